/*
 * Button plays the click sound and makes this component's level the current Controller.level, but
 * only when Controller's matching flag (level01 to level08) equals 1.
 */
using UnityEngine;

[System.Serializable]
public class Location_Button_Select : MonoBehaviour {

	public int level=1;
	
	void Button(){
		
		GetComponent<AudioSource>().Play();
		// For example, level 3 with Controller.level03 at 0 leaves Controller.level unchanged,
		// though the sound still plays. Values outside 1 to 8 change nothing.
		if(level==1)
			if(Controller.level01==1)
				Controller.level=1;
				
		if(level==2)
			if(Controller.level02==1)
				Controller.level=2;
		
		if(level==3)
			if(Controller.level03==1)
				Controller.level=3;
		
		if(level==4)
			if(Controller.level04==1)
				Controller.level=4;
				
		if(level==5)
			if(Controller.level05==1)
				Controller.level=5;
				
		if(level==6)
			if(Controller.level06==1)
				Controller.level=6;
				
		if(level==7)
			if(Controller.level07==1)
				Controller.level=7;
		
		if(level==8)
			if(Controller.level08==1)
				Controller.level=8;
		
	}
	
	
}
