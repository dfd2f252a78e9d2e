/*
 * Draws one IMGUI button with no text, positioned in a 1920x1080 design space and scaled to the
 * real screen, with separate portrait and landscape rectangles. A press plays the AudioSource and
 * spawns the loading prefab. The press is ignored while Controller.showingQuestion is true, which
 * Button_FreeCoins sets while its prompt is open.
 */
using UnityEngine;

[System.Serializable]
public class Location_Button_Next_GUI : MonoBehaviour {
   
	//great resolution 
	public float native_width=1920;
	public float native_height=1080;
	
	//Item 1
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
	
	public bool buttonActive=true;
	
	public GameObject loading;
	
	void OnGUI() {
		
		const bool yes=true;
		GUI.depth=depth;
		GUI.skin = guiSkin;
		
		
		// Screen.width is an int but native_width is a float, so this is float division. For
		// example, a 960-pixel-wide screen gives 0.5, and a rectangle at x 100 lands at pixel 50.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1)); 
		
		if(buttonActive==yes){
			
			// A width of exactly 800 selects the landscape rectangle whatever orientation is
			// reported.
			if(Screen.width==800||Screen.orientation==ScreenOrientation.Landscape||Screen.orientation==ScreenOrientation.LandscapeLeft||Screen.orientation==ScreenOrientation.LandscapeRight) {		
				if (GUI.Button (new Rect (xPositionLandScape,yPositionLandScape, xSizeLandScape , ySizeLandScape),string.Empty,style_1)){
				
					Button();
				}
			}
			else{
			
				if (GUI.Button (new Rect (xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),string.Empty,style_1)){	
					Button();
				}
			}
		}
	}
	
	void Button(){
		if(Controller.showingQuestion==false){
			GetComponent<AudioSource>().Play();
			Instantiate(loading);
		}
	}
}
