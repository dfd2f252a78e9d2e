/*
 * Shows the score table either after a ten-second continue window or, if the shared counter is
 * already at least 1, at once, and then removes itself.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Continue : MonoBehaviour
{
	[NonSerialized]
	public static int continue_number;

	public GameObject scoretable;

	public IEnumerator Start ()
	{
		// The counter stays at 1 during the wait, so a second Continue that starts in that window
		// goes straight to the score table.
		if (continue_number == 0) {
			continue_number++;
			yield return new WaitForSeconds (10);
			continue_number = 0;
			Instantiate (scoretable);
			Destroy (gameObject);
		} else if (continue_number >= 1) {
			continue_number = 0;
			Instantiate (scoretable);
			Destroy (gameObject);
		}
	}
}
