/*
 * Pauses the game on Escape or from OnApplicationPause, and every frame forces Time.timeScale to 0
 * or 1 from Controller.paused. This overrides any other timeScale change while the object exists.
 */
using UnityEngine;

[System.Serializable]
public class Question_Buy : MonoBehaviour {

	
	public GameObject pause;
	
	// Update is called once per frame
	void Update () {
		
		const bool yes=true;
	
		// Unlike Pause, this also requires Controller.canPlay to be true, so Escape does nothing
		// here while play is blocked.
		if(Input.GetKeyUp(KeyCode.Escape))
			if(Controller.paused==false && Controller.canPlay==yes){
				Instantiate(pause);	
				AudioListener.volume=0;
				Controller.canPlay=false;
				Controller.paused=true;	
				Time.timeScale=0;
			}
			
			
		//pausando parcialmente el juego
		if(Controller.paused==yes){
			Time.timeScale=0;
		}else{
			Time.timeScale=1;
		}
			
	}
	
	void OnApplicationPause(){
		
		const bool yes=true;
		
		if(Controller.paused==false && Controller.canPlay==yes){
			Time.timeScale=0;
			AudioListener.volume=0;
			Controller.canPlay=false;
			Controller.paused=true;				
			Instantiate(pause);			
		}
	}
}
