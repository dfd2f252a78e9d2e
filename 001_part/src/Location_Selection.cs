using UnityEngine;

[System.Serializable]
public class Location_Selection : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		// Removes the previous object named "level" before taking that name, so one such object
		// remains.
		Destroy(GameObject.Find("level"));
		
		//cambiando el  nombre del objeto para que cumpla con las reglas del destroy object
		transform.name="level";
		
	}
}
