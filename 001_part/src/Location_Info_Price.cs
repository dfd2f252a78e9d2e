/*
 * Draws a non-interactive box showing a number: the price for the level chosen by level, or
 * Controller.totalAmount when level is outside 1 to 8. Scaling and the choice between the portrait
 * and landscape rectangles work as in the other 1920x1080 GUI scripts.
 */
using UnityEngine;

[System.Serializable]
public class Location_Info_Price : MonoBehaviour {
   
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
	
	public string text;
	
	public int level=1;
	
	void OnGUI() {
		
		// The public text field is rewritten on every OnGUI call, so a value typed in the
		// Inspector never shows. This total is the fallback that the level checks below overwrite.
		// "F0" formats the number with no decimal places.
		text=Controller.totalAmount.ToString("F0");
			
		GUI.depth=depth;
		GUI.skin = guiSkin;
		
		
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1)); 
		
		
		if(level==1)
		 text=Controller.level01Price.ToString("F0");
		
		if(level==2)
		 text=Controller.level02Price.ToString("F0");

		if(level==3)
		 text=Controller.level03Price.ToString("F0");

		if(level==4)
		 text=Controller.level04Price.ToString("F0");

		if(level==5)
		 text=Controller.level05Price.ToString("F0");

		if(level==6)
		 text=Controller.level06Price.ToString("F0");

		if(level==7)
		 text=Controller.level07Price.ToString("F0");

		if(level==8)
		 text=Controller.level08Price.ToString("F0");
		
		
		if(Screen.width==800||Screen.orientation==ScreenOrientation.Landscape||Screen.orientation==ScreenOrientation.LandscapeLeft||Screen.orientation==ScreenOrientation.LandscapeRight) {		
			GUI.Box (new Rect (xPositionLandScape,yPositionLandScape, xSizeLandScape , ySizeLandScape),text,style_1);
		}
		else{
			GUI.Box (new Rect (xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),text,style_1);	
		}
	}	
}
