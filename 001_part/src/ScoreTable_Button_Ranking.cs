/*
 * Each Button call spawns another copy of the postscore prefab.
 */
using UnityEngine;

[System.Serializable]
public class ScoreTable_Button_Ranking : MonoBehaviour {

	public GameObject postscore;
	
	void Button(){
		
		Instantiate(postscore);
		
	}
}
