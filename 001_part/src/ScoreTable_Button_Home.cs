using UnityEngine;

[System.Serializable]
public class ScoreTable_Button_Home : MonoBehaviour {

	public GameObject Loading;
	
	public GameObject admob_banner;
	
	// Use this for initialization
	void Start () {
		
		// Same banner lookup as the pause menu; a missing Admob_Banner object throws here.
		GameObject.Find("Admob_Banner").SendMessage("Show", SendMessageOptions.DontRequireReceiver);
		
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonUp(0) && GetComponent<GUITexture>().HitTest(Input.mousePosition)){
		    // Blocks play before the loader appears.
		    Controller.canPlay=false;
		    Instantiate(Loading);
		}
	}
	
	void OnMouseDown(){
	   Controller.canPlay=false;
	   Instantiate(Loading);
	   // Stops Update, so the release of the same click does not spawn a second loader.
	   enabled=false;
	}
}
