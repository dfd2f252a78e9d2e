/*
 * Button resumes from pause: it hides the banner, restores volume and time scale, resets
 * Controller's play and pause flags, and destroys its parent object.
 */
using UnityEngine;

[System.Serializable]
public class Pause_Button_Play : MonoBehaviour {

	void Button(){		
		GameObject.Find("Admob_Banner").SendMessage("Hide", SendMessageOptions.DontRequireReceiver);		
		GetComponent<AudioSource>().Play();
		
		AudioListener.volume=1;
		
		Time.timeScale=1;
		Controller.canPlay=true;
		Controller.paused=false;
		
		Destroy(transform.parent.gameObject);
	}
}
