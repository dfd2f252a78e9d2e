/*
 * Button spawns the unityAds prefab, clears Controller.showingQuestion so the guarded buttons
 * respond again, and destroys its parent.
 */
using UnityEngine;

[System.Serializable]
public class Question_WatchMovie : MonoBehaviour {


	public GameObject unityAds;
	
	void Button(){
		
		Instantiate(unityAds);
		
		Controller.showingQuestion=false;
		
		Destroy(transform.parent.gameObject);
		
	}
}
