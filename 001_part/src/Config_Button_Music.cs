/*
 * Toggles the shared music setting between "ON" and "OFF" on click, tells the object named
 * Controller to switch music on or off, and saves the choice under the Music preference.
 */
using System;
using UnityEngine;

[Serializable]
public class Config_Button_Music : MonoBehaviour
{
	public GameObject controller;

	public void Start ()
	{
		controller = GameObject.Find ("Controller");
	}

	public void Button ()
	{
		GetComponent <AudioSource>().Play ();
		// Any value other than "ON", including an unset one, switches music on.
		if (Controller.music == "ON") {
			Controller.music = "OFF";
			controller.SendMessage ("MusicOff", SendMessageOptions.DontRequireReceiver);
		} else {
			Controller.music = "ON";
			controller.SendMessage ("MusicOn", SendMessageOptions.DontRequireReceiver);
		}
		PlayerPrefs.SetString ("Music", Controller.music);
	}
}
