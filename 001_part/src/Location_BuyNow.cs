/*
 * Shows a buy button while Controller's flag for the current level is 0, and spends
 * Controller.totalAmount to set that flag to 1. Update shows or hides the button from
 * Controller.level and its flag. OnGUI draws the button scaled from the 1920x1080 design space
 * and, when it is pressed, sends Button to this GameObject. Button buys levels 2 to 4, or spawns
 * the rewardedVideo prefab when the coins fall short.
 */
using UnityEngine;

[System.Serializable]
public class Location_BuyNow : MonoBehaviour {

	public GameObject rewardedVideo;

	//great resolution 
	public float native_width=1920;
	public float native_height=1080;
	
	//Script
	public float xPositionPortrait=1;
	public float yPositionPortrait=1;
	public float xSizePortrait=1;
	public float ySizePortrait=1;

	public float xPositionLandScape=1;
	public float yPositionLandScape=1;
	public float xSizeLandScape=1;
	public float ySizeLandScape=1;

	public GUISkin guiSkin;
	public GUIStyle style_1;//normal
	
	public int depth=1;
	
	public bool button=true;		
	
	void OnGUI() {
		
		const bool yes=true;
		GUI.depth=depth;
		GUI.skin = guiSkin;
		
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1)); 
	
		if(button==yes){
			if(Screen.width==800||Screen.orientation==ScreenOrientation.Landscape||Screen.orientation==ScreenOrientation.LandscapeLeft||Screen.orientation==ScreenOrientation.LandscapeRight) {	
				if (GUI.Button (new Rect (xPositionLandScape,yPositionLandScape, xSizeLandScape , ySizeLandScape),string.Empty,style_1)){
					// SendMessage reaches this class's own Button and any other Button method on
					// the same GameObject. DontRequireReceiver stops an error being raised when
					// there is no receiver.
					SendMessage("Button", SendMessageOptions.DontRequireReceiver);
				}
			}
			else{			
				if (GUI.Button (new Rect (xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),string.Empty,style_1)){	
					SendMessage("Button", SendMessageOptions.DontRequireReceiver);
				}
			}	
		}
	}	
		
	// Update is called once per frame
	void Update () {
	
		// Each pair sets button to false for a flag of 1 and to true for a flag of 0. Levels above
		// 4, or other flag values, leave button as it was.
		if(Controller.level==1 && Controller.level01==1)
			button=false;
			
		if(Controller.level==1 && Controller.level01==0)
			button=true;
			
			
		if(Controller.level==2 && Controller.level02==1)
			button=false;
			
		if(Controller.level==2 && Controller.level02==0)
			button=true;
			
		
		
		
		
		if(Controller.level==3 && Controller.level03==1)
			button=false;
			
		if(Controller.level==3 && Controller.level03==0)
			button=true;
			
		
		
		
		if(Controller.level==4 && Controller.level04==1)
			button=false;
			
		if(Controller.level==4 && Controller.level04==0)
			button=true;
	}
	
	void Button(){
				
		// On top of the GUI press, this needs exactly one touch that has just ended inside the
		// GUITexture's screen rectangle, so a mouse-only press buys nothing.
		if(Input.touchCount==1){ 
			Touch mytouch=Input.touches[0] ;
			
			if(mytouch.phase==TouchPhase.Ended && GetComponent<GUITexture>().HitTest(mytouch.position)){	
		 	
					
				if(Controller.level==2)		
					if(Controller.totalAmount>Controller.level02Price){		
						Controller.totalAmount-=Controller.level02Price;
						Controller.level02=1;
					}
					else
						Instantiate(rewardedVideo);
						
						
				if(Controller.level==3)		
					if(Controller.totalAmount>Controller.level03Price){
						Controller.totalAmount-=Controller.level03Price;
						Controller.level03=1;
					}
					else
						Instantiate(rewardedVideo);
						
						
				if(Controller.level==4)		
					if(Controller.totalAmount>Controller.level04Price){
						Controller.totalAmount-=Controller.level04Price;
						Controller.level04=1;
					}
					else
						Instantiate(rewardedVideo);

				}
		}
		
		
	}
}
