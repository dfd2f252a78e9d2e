/*
 * Button spawns the unityAds prefab, clears Controller.showingQuestion and destroys the parent
 * prompt object.
 */
using UnityEngine;

[System.Serializable]
public class Question_Buy_Button_Yes : MonoBehaviour {

	public GameObject unityAds;
	
	void Button(){
		
		Instantiate(unityAds);
		
		Controller.showingQuestion=false;
		
		Destroy(transform.parent.gameObject);
		
	}
}
