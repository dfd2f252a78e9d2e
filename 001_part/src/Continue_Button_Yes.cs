/*
 * Accepts the continue offer: it spawns the ads object, restarts the player's emitter, clears the
 * crash and time-out flags, resets acceleration to 10 and removes the parent panel.
 */
using System;
using UnityEngine;

[Serializable]
public class Continue_Button_Yes : MonoBehaviour
{
	public GameObject unityAds;

	public GameObject player;

	public void Start ()
	{
		// An object named Player must exist when Start runs; if it does not, the SendMessage call
		// in Button fails on a null reference.
		player = GameObject.Find ("Player");
	}

	public void Button ()
	{
		Instantiate (unityAds);
		player.SendMessage ("Player_Emitter", SendMessageOptions.DontRequireReceiver);
		Controller.canPlay = true;
		Controller.crashed = false;
		Controller.timesUp = false;
		Player.accelerateSpeed = 10f;
		Destroy (transform.parent.gameObject);
	}
}
