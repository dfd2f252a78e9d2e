/*
 * Declines the continue offer by resetting the shared counter, showing the score table and
 * destroying the parent panel.
 */
using System;
using UnityEngine;

[Serializable]
public class Continue_Button_No : MonoBehaviour
{
	public GameObject scoretable;

	public void Button ()
	{
		Continue.continue_number = 0;
		Instantiate (scoretable);
		Destroy (transform.parent.gameObject);
	}
}
