/*
 * Draws a scaled, skinned buy button for the selected vehicle slot while that slot is locked. A
 * click either spends coins to unlock the slot or starts an in-app billing request. Update reads
 * Controller.Player and the matching PlayerNN flag each frame to set buttonActive. OnGUI draws the
 * button only while buttonActive is false, and Button changes the static Controller fields and
 * writes them to PlayerPrefs. The button therefore disappears on the frame after Update sees the
 * flag become 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Selection_Button_BuyNow : MonoBehaviour
{
	/// <summary>
	/// These are reference dimensions in GUI units. The position and size fields below use the same
	/// units and are scaled to the real screen in OnGUI.
	/// </summary>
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

	public bool buttonActive;

	public AudioClip buy;

	public GameObject question;

	public AudioClip cant;

	/// <summary>
	/// These defaults apply to new components. Values saved on the component in the scene replace
	/// them when it loads.
	/// </summary>
	public Selection_Button_BuyNow ()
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
		buttonActive = true;
	}

	public void OnGUI ()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		// Screen.width is an int and native_width is a float, so this is float division. On a
		// 960x540 screen both factors are 0.5, and a rect at x 400 draws at pixel 200.
		Single num = Screen.width / native_width;
		Single num2 = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (num, num2, 1));
		// The button is drawn only while the selected slot is locked (buttonActive false), so an
		// unlocked slot shows no button.
		if (! buttonActive) {
			// A width of 800 or either landscape orientation selects the landscape rect; any other
			// case uses the portrait rect.
			if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) {
				if (GUI.Button (new Rect (xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), string.Empty, style_1)) {
					Button ();
				}
			} else {
				if (GUI.Button (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), string.Empty, style_1)) {
					Button ();
				}
			}
		}
	}

	public void Update ()
	{
		// Each branch copies the selected slot's unlock flag: 1 sets buttonActive to true and 0
		// sets it to false. Any other flag value, or a Player value outside 1 to 8, leaves the
		// previous state unchanged.
		if (Controller.Player == 1) {
			if (Controller.Player01 == 1) {
				buttonActive = true;
			}
			if (Controller.Player01 == 0) {
				buttonActive = false;
			}
		}
		if (Controller.Player == 2) {
			if (Controller.Player02 == 1) {
				buttonActive = true;
			}
			if (Controller.Player02 == 0) {
				buttonActive = false;
			}
		}
		if (Controller.Player == 3) {
			if (Controller.Player03 == 1) {
				buttonActive = true;
			}
			if (Controller.Player03 == 0) {
				buttonActive = false;
			}
		}
		if (Controller.Player == 4) {
			if (Controller.Player04 == 1) {
				buttonActive = true;
			}
			if (Controller.Player04 == 0) {
				buttonActive = false;
			}
		}
		if (Controller.Player == 5) {
			if (Controller.Player05 == 1) {
				buttonActive = true;
			}
			if (Controller.Player05 == 0) {
				buttonActive = false;
			}
		}
		if (Controller.Player == 6) {
			if (Controller.Player06 == 1) {
				buttonActive = true;
			}
			if (Controller.Player06 == 0) {
				buttonActive = false;
			}
		}
		if (Controller.Player == 7) {
			if (Controller.Player07 == 1) {
				buttonActive = true;
			}
			if (Controller.Player07 == 0) {
				buttonActive = false;
			}
		}
		if (Controller.Player == 8) {
			if (Controller.Player08 == 1) {
				buttonActive = true;
			}
			if (Controller.Player08 == 0) {
				buttonActive = false;
			}
		}
	}

	/// <summary>
	/// Only slots 3 to 8 have branches here, so with Controller.Player at 1, 2 or any other value a
	/// click changes nothing.
	/// </summary>
	public void Button ()
	{
		if (Controller.Player == 3) {
			// The check is strictly greater than the price. With 500 coins and a price of 500 the
			// billing request runs instead; with 600 coins the total drops to 100 and the slot
			// unlocks.
			if (Controller.totalAmount > Controller.Player03Price) {
				Controller.totalAmount = Controller.totalAmount - Controller.Player03Price;
				Controller.Player03 = 1;
				// The coin total is stored as a truncated int under the same key
				// MainMenu_Button_Quit writes.
				PlayerPrefs.SetInt ("TotalAmount", (int)Controller.totalAmount);
				GetComponent <AudioSource>().PlayOneShot (buy);
			} else {
				// This only starts the billing request and does not change the unlock flag, so the
				// save below writes the slot's current value.
				GoogleIAB.Instance ().Purchase ("moto03");
			}
			// This write runs on both branches, so the stored flag matches the static field after
			// any click for this slot.
			PlayerPrefs.SetInt ("player03", Controller.Player03);
		}
		// Slots 4 to 8 repeat the slot-3 steps, each with its own price, flag, key and product id.
		if (Controller.Player == 4) {
			if (Controller.totalAmount > Controller.Player04Price) {
				Controller.totalAmount = Controller.totalAmount - Controller.Player04Price;
				Controller.Player04 = 1;
				PlayerPrefs.SetInt ("TotalAmount", (int)Controller.totalAmount);
				GetComponent <AudioSource>().PlayOneShot (buy);
				PlayerPrefs.SetInt ("player04", Controller.Player04);
			} else {
				GoogleIAB.Instance ().Purchase ("moto04");
			}
			PlayerPrefs.SetInt ("player04", Controller.Player04);
		}
		if (Controller.Player == 5) {
			if (Controller.totalAmount > Controller.Player05Price) {
				Controller.totalAmount = Controller.totalAmount - Controller.Player05Price;
				Controller.Player05 = 1;
				PlayerPrefs.SetInt ("TotalAmount", (int)Controller.totalAmount);
				GetComponent <AudioSource>().PlayOneShot (buy);
				PlayerPrefs.SetInt ("player05", Controller.Player05);
			} else {
				GoogleIAB.Instance ().Purchase ("moto05");
			}
			PlayerPrefs.SetInt ("player05", Controller.Player05);
		}
		if (Controller.Player == 6) {
			if (Controller.totalAmount > Controller.Player06Price) {
				Controller.totalAmount = Controller.totalAmount - Controller.Player06Price;
				Controller.Player06 = 1;
				PlayerPrefs.SetInt ("TotalAmount", (int)Controller.totalAmount);
				GetComponent <AudioSource>().PlayOneShot (buy);
				PlayerPrefs.SetInt ("player06", Controller.Player06);
			} else {
				GoogleIAB.Instance ().Purchase ("moto06");
			}
			PlayerPrefs.SetInt ("player06", Controller.Player06);
		}
		if (Controller.Player == 7) {
			if (Controller.totalAmount > Controller.Player07Price) {
				Controller.totalAmount = Controller.totalAmount - Controller.Player07Price;
				Controller.Player07 = 1;
				PlayerPrefs.SetInt ("TotalAmount", (int)Controller.totalAmount);
				GetComponent <AudioSource>().PlayOneShot (buy);
				PlayerPrefs.SetInt ("player07", Controller.Player07);
			} else {
				GoogleIAB.Instance ().Purchase ("moto07");
			}
			PlayerPrefs.SetInt ("player07", Controller.Player07);
		}
		if (Controller.Player == 8) {
			if (Controller.totalAmount > Controller.Player08Price) {
				Controller.totalAmount = Controller.totalAmount - Controller.Player08Price;
				Controller.Player08 = 1;
				PlayerPrefs.SetInt ("TotalAmount", (int)Controller.totalAmount);
				GetComponent <AudioSource>().PlayOneShot (buy);
				PlayerPrefs.SetInt ("player08", Controller.Player08);
			} else {
				GoogleIAB.Instance ().Purchase ("moto08");
			}
			PlayerPrefs.SetInt ("player08", Controller.Player08);
		}
	}
}
