/*
 * Draws a skinned marker button in 1920x1080 GUI units scaled to the screen and moves it each
 * frame to a fixed spot chosen by Controller.level. Update sets separate portrait and landscape
 * positions for levels 1 to 4, and any other level keeps the last positions set. OnGUI chooses
 * between the landscape and portrait rects with the same width and orientation test as the buy
 * button.
 */
using System;
using UnityEngine;

[Serializable]
public class Selector_Location : MonoBehaviour
{
	public float native_width;

	public float native_height;

	public float xPositionPortrait;

	public float yPositionPortrait;

	public float xSizePortrait;

	public float ySizePortrait;

	public float xPositionLandScape;

	public float yPositionLandScape;

	public float xSizeLandScape;

	public float ySizeLandScape;

	public GUISkin guiSkin;

	public GUIStyle style_1;

	public int depth;

	public bool button;

	public Selector_Location ()
	{
		native_width = 1920;
		native_height = 1080;
		xPositionPortrait = 1f;
		yPositionPortrait = 1f;
		xSizePortrait = 1f;
		ySizePortrait = 1f;
		xPositionLandScape = 1f;
		yPositionLandScape = 1f;
		xSizeLandScape = 1f;
		ySizeLandScape = 1f;
		depth = 1;
		button = true;
	}

	public void OnGUI ()
	{
		// The marker is drawn only while button is true, which the constructor sets and no code
		// here changes.
		bool flag = true;
		GUI.depth = depth;
		GUI.skin = guiSkin;
		Single num = Screen.width / native_width;
		Single num2 = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (num, num2, 1));
		if (button == flag) {
			if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) {
				if (GUI.Button (new Rect (xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), string.Empty, style_1)) {
				}
			} else {
				if (GUI.Button (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), string.Empty, style_1)) {
				}
			}
		}
	}

	public void Update ()
	{
		// Only the positions change, and the sizes keep their configured values. At level 3 the
		// portrait marker moves to y 599 while the landscape marker stays at y 137.6 and moves to
		// x 403.92.
		if (Controller.level == 1) {
			xPositionPortrait = 15.99f;
			yPositionPortrait = 128.93f;
			xPositionLandScape = 12.25f;
			yPositionLandScape = 137.6f;
		}
		if (Controller.level == 2) {
			xPositionPortrait = 406.04f;
			yPositionPortrait = 128.93f;
			xPositionLandScape = 208.37f;
			yPositionLandScape = 137.6f;
		}
		if (Controller.level == 3) {
			xPositionPortrait = 15.99f;
			yPositionPortrait = 599;
			xPositionLandScape = 403.92f;
			yPositionLandScape = 137.6f;
		}
		if (Controller.level == 4) {
			xPositionPortrait = 406.04f;
			yPositionPortrait = 599;
			xPositionLandScape = 600.25f;
			yPositionLandScape = 599;
		}
	}
}
