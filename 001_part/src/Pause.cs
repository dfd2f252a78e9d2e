/*
 * When Escape is released and the game is not already paused, spawns the pause prefab, mutes
 * audio, sets the pause flags and freezes time.
 */
using UnityEngine;

[System.Serializable]
public class Pause : MonoBehaviour {

	public GameObject pause;

	// Update is called once per frame
	void Update () {
	
		if(Input.GetKeyUp(KeyCode.Escape))
			if(Controller.paused==false){
				Instantiate(pause);	
				AudioListener.volume=0;
				Controller.canPlay=false;
				Controller.paused=true;	
				Time.timeScale=0;				
			}
	
	}
}
