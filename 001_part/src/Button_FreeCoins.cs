/*
 * Button spawns the question_WatchMovie prompt, sets Controller.showingQuestion to true and then
 * destroys its own GameObject.
 */
using UnityEngine;

[System.Serializable]
public class Button_FreeCoins : MonoBehaviour {

	public GameObject question_WatchMovie;
	
	void Button(){
		
		Instantiate(question_WatchMovie);
		Controller.showingQuestion=true;
		
		Destroy(gameObject);
		
	}
}
