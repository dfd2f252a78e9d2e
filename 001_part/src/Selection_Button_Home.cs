/*
 * Loads the MainMenu scene with a click sound, either when the left mouse button is released over
 * the GUITexture (checked in Update) or when it is pressed over the object (OnMouseDown).
 */
using UnityEngine;

[System.Serializable]
public class Selection_Button_Home : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		
		if(Input.GetMouseButtonUp(0) && GetComponent<GUITexture>().HitTest(Input.mousePosition)){
			GetComponent<AudioSource>().Play();
			Application.LoadLevel("MainMenu");
		}
		
	}
	
	void OnMouseDown(){
		GetComponent<AudioSource>().Play();
		Application.LoadLevel("MainMenu");
	}
}
