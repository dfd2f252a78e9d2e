using UnityEngine;

[System.Serializable]
public class Selection_Info_totalAmount : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Refreshed every frame and shown as a whole number.
		GetComponent<GUIText>().text=Controller.totalAmount.ToString("F0");		
		
	}
}
