/*
 * Button spawns the loading prefab only while Controller.showingQuestion is false.
 */
using UnityEngine;

[System.Serializable]
public class Location_Button_Play : MonoBehaviour {

	public GameObject loading;
	
	void Button(){
		if(Controller.showingQuestion==false)
			Instantiate(loading);
	}
}
