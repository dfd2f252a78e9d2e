using UnityEngine;

[System.Serializable]
public class Pause_Button_Home : MonoBehaviour {

	public GameObject loading_home;
	
	public GameObject admob_banner;
	
	// Use this for initialization
	void Start () {
		
		// Shows the banner while this menu is up; if no object named Admob_Banner exists, Find
		// returns null and this call throws.
		GameObject.Find("Admob_Banner").SendMessage("Show", SendMessageOptions.DontRequireReceiver);
		
	}
	
	void Button(){	
		GetComponent<AudioSource>().Play();
		
		// Time, volume and play flags are reset before the home loader spawns, so the next scene
		// does not start frozen or silent.
		Time.timeScale=1;
		AudioListener.volume=1;
		Controller.canPlay=true;
		Controller.paused=false;
		
		Instantiate(loading_home);
		
		Destroy(transform.parent.gameObject);
	}
	
}
