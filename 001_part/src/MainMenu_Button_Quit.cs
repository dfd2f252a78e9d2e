/*
 * Saves coins, unlock, level and game-mode flags, the music setting and the rate value to
 * PlayerPrefs, then quits. Escape takes the same path after a one-second delay, and neither path
 * runs while a question is showing.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class MainMenu_Button_Quit : MonoBehaviour
{
	public bool can_quit;

	/// <summary>
	/// can_quit stays false for one second after start, so Escape is ignored during that time.
	/// Clicks on the button are not gated by it.
	/// </summary>
	public IEnumerator Start ()
	{
		yield return new WaitForSeconds (1);
		can_quit = true;
	}

	public void Button ()
	{
		if (! Controller.showingQuestion) {
			GetComponent <AudioSource>().Play ();
			// The float total is truncated when stored, so 123.9 coins are saved as 123.
			PlayerPrefs.SetInt ("TotalAmount", (int)Controller.totalAmount);
			// PlayerPrefs keys are case-sensitive, so the mixed spellings here (Player01 beside
			// player03, Level01 beside level02) must stay identical to the keys
			// Selection_Button_BuyNow writes and to the keys used when loading.
			PlayerPrefs.SetInt ("Player01", Controller.Player01);
			PlayerPrefs.SetInt ("Player02", Controller.Player02);
			PlayerPrefs.SetInt ("player03", Controller.Player03);
			PlayerPrefs.SetInt ("player04", Controller.Player04);
			PlayerPrefs.SetInt ("player05", Controller.Player05);
			PlayerPrefs.SetInt ("player06", Controller.Player06);
			PlayerPrefs.SetInt ("player07", Controller.Player07);
			PlayerPrefs.SetInt ("player08", Controller.Player08);
			PlayerPrefs.SetInt ("Level01", Controller.level01);
			PlayerPrefs.SetInt ("level02", Controller.level02);
			PlayerPrefs.SetInt ("level03", Controller.level03);
			PlayerPrefs.SetInt ("level04", Controller.level04);
			PlayerPrefs.SetInt ("level05", Controller.level05);
			PlayerPrefs.SetInt ("level06", Controller.level06);
			PlayerPrefs.SetInt ("level07", Controller.level07);
			PlayerPrefs.SetInt ("level08", Controller.level08);
			PlayerPrefs.SetInt ("gameMode02", Controller.gameMode02);
			PlayerPrefs.SetInt ("gameMode03", Controller.gameMode03);
			PlayerPrefs.SetInt ("gameMode04", Controller.gameMode04);
			PlayerPrefs.SetString ("Music", Controller.music);
			PlayerPrefs.SetInt ("Rate", Controller.rate);
			Application.Quit ();
		}
	}

	public void Update ()
	{
		if (Input.GetKeyDown (KeyCode.Escape) && ! Controller.showingQuestion && can_quit == true) {
			Button ();
		}
	}
}
