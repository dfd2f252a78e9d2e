/*
 * Like Question_WatchMovie, except that Button also spawns the reward prefab before clearing the
 * question flag and destroying its parent.
 */
using UnityEngine;

[System.Serializable]
public class Question_WatchMovie_Button_Yes : MonoBehaviour {

	public GameObject unityAds;
	public GameObject reward;
	
	void Button(){
		
		Instantiate(unityAds);
		Instantiate(reward);
		
		Controller.showingQuestion=false;
		
		Destroy(transform.parent.gameObject);
		
	}
}
