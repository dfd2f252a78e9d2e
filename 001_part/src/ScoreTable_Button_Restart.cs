/*
 * Button plays the click sound, sets audio volume back to 1 and spawns the loading prefab.
 */
using UnityEngine;

[System.Serializable]
public class ScoreTable_Button_Restart : MonoBehaviour {

	public GameObject loading;
	
	void Button(){
		GetComponent<AudioSource>().Play();
		AudioListener.volume=1;
		Instantiate(loading);
	}
}
