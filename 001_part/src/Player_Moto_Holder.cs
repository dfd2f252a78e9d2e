/*
 * Declares a public counter and some private floats, and its Update body is empty.
 */
using UnityEngine;

[System.Serializable]
public class Player_Moto_Holder : MonoBehaviour {

	public float counter=0;
	
	float h;
	float v;
	
	float horozontalSpeed=2;
	float verticalSpeed=2;
	
	void Update () {
		
	}
}
