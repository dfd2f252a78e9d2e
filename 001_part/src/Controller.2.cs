/*
 * Three Unity components share state through static fields on Controller and save it with
 * PlayerPrefs. IAB_removeads sets Controller.ads when it starts. Location_Button_Unlock spends
 * totalAmount to unlock level 2, 3 or 4, and when funds are short it shows a video through the ads
 * object and still unlocks. Button_item_a does the same for the character selected by
 * Controller.Player. The Update methods poll these statics every frame to remove or hide buttons
 * once the matching flag is 1.
 */
using System;

[Serializable]
public class IAB_removeads : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Runs as a coroutine: ads is set to 1 at once and again after one second, so any other value
	/// written to it in that interval is overwritten.
	/// </summary>
	public virtual System.Collections.IEnumerator Start()
	{
		Controller.ads = 1;
		yield return new UnityEngine.WaitForSeconds(1f);
		Controller.ads = 1;
		yield break;
	}
	public virtual void Main() { }
}
[Serializable]
public class Location_Button_Unlock : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Selects which branch Button and Update use; only 2, 3 and 4 have an effect, so the default
	/// of 1 does nothing.
	/// </summary>
	public int level;
	public Location_Button_Unlock() : base() { level = 1; }
	public virtual void Button()
	{
		// The sound plays on every press, before any branch, even when level is outside 2 to 4.
		this.GetComponent<UnityEngine.AudioSource>()
			.Play();
		if (level == 2)
		{
			// The comparison is strict: with totalAmount exactly equal to the price, nothing is
			// deducted and the video path is taken.
			if (Controller.totalAmount > Controller.level02Price)
			{
				Controller.totalAmount -= Controller.level02Price;
				Controller.level02 = 1;
				// The cast to int drops any fraction, e.g. 150.7 is stored as 150, while the
				// in-memory total keeps the fraction.
				UnityEngine.PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
			}
			else
			{
				// Find returns null when no object has this name, and the call then throws;
				// RequireReceiver logs an error if no script on the object has Video_Show.
				UnityEngine.GameObject.Find("HeyZap_Ads").SendMessage("Video_Show", UnityEngine.SendMessageOptions.RequireReceiver);
				Controller.level02 = 1;
			}
			// The unlock flag is written on both paths; the reduced totalAmount only where it is paid.
			UnityEngine.PlayerPrefs.SetInt("level02", Controller.level02);
		}
		if (level == 3)
		{
			if (Controller.totalAmount > Controller.level03Price)
			{
				Controller.totalAmount -= Controller.level03Price;
				Controller.level03 = 1;
				UnityEngine.PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
			}
			else
			{
				UnityEngine.GameObject.Find("HeyZap_Ads").SendMessage("Video_Show", UnityEngine.SendMessageOptions.RequireReceiver);
				Controller.level03 = 1;
			}
			UnityEngine.PlayerPrefs.SetInt("level03", Controller.level03);
		}
		if (level == 4)
		{
			if (Controller.totalAmount > Controller.level04Price)
			{
				Controller.totalAmount -= Controller.level04Price;
				Controller.level04 = 1;
				UnityEngine.PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
			}
			else
			{
				UnityEngine.GameObject.Find("HeyZap_Ads").SendMessage("Video_Show", UnityEngine.SendMessageOptions.RequireReceiver);
				Controller.level04 = 1;
			}
			UnityEngine.PlayerPrefs.SetInt("level04", Controller.level04);
		}
	}
	/// <summary>
	/// Polled every frame; once this level's flag is 1, whether set by Button or elsewhere, the
	/// button object is destroyed.
	/// </summary>
	public virtual void Update()
	{
		if (level == 2 && Controller.level02 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (level == 3 && Controller.level03 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		if (level == 4 && Controller.level04 == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}
	public virtual void Main() { }
}
[Serializable]
public class Button_item_a : UnityEngine.MonoBehaviour
{
	public int item_a;
	public UnityEngine.GameObject audio_controller;
	/// <summary>
	/// Cost in the same units as totalAmount; the constructor sets 20000, but a serialized
	/// inspector value replaces it.
	/// </summary>
	public float price;
	public Button_item_a() : base()
	{
		item_a = 1;
		price = 20000;
	}
	public virtual void Set()
	{
		// Unlike the level buttons this uses >=, so with totalAmount 20000 and price 20000 the
		// item is paid and the total becomes 0.
		if (Controller.totalAmount >= price)
		{
			Controller.totalAmount -= price;
			UnityEngine.PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
		}
		else
		{
			UnityEngine.GameObject.Find("HeyZap_Ads").SendMessage("Video_Show", UnityEngine.SendMessageOptions.RequireReceiver);
		}
		// The flag is set for the selected Player on both paths, paid or not; Player values
		// outside 1 to 8 change nothing.
		if (Controller.Player == 1)
		{
			Controller.Player01 = 1;
			UnityEngine.PlayerPrefs.SetInt("Player01", Controller.Player01);
		}
		if (Controller.Player == 2)
		{
			Controller.Player02 = 1;
			UnityEngine.PlayerPrefs.SetInt("Player02", Controller.Player02);
		}
		if (Controller.Player == 3)
		{
			Controller.Player03 = 1;
			UnityEngine.PlayerPrefs.SetInt("player03", Controller.Player03);
		}
		if (Controller.Player == 4)
		{
			Controller.Player04 = 1;
			UnityEngine.PlayerPrefs.SetInt("player04", Controller.Player04);
		}
		if (Controller.Player == 5)
		{
			Controller.Player05 = 1;
			UnityEngine.PlayerPrefs.SetInt("player05", Controller.Player05);
		}
		if (Controller.Player == 6)
		{
			Controller.Player06 = 1;
			UnityEngine.PlayerPrefs.SetInt("player06", Controller.Player06);
		}
		if (Controller.Player == 7)
		{
			Controller.Player07 = 1;
			UnityEngine.PlayerPrefs.SetInt("player07", Controller.Player07);
		}
		if (Controller.Player == 8)
		{
			Controller.Player08 = 1;
			UnityEngine.PlayerPrefs.SetInt("player08", Controller.Player08);
		}
	}
	/// <summary>
	/// The Image stays visible while the selected character's flag is 0 and is hidden once it is 1;
	/// any other flag value, or Player outside 1 to 8, leaves it as it was.
	/// </summary>
	public virtual void Update()
	{
		if (Controller.Player == 1 && Controller.Player01 == 0)
		{
			this.GetComponent<UnityEngine.UI.Image>()
				.enabled = true;
		}
		if (Controller.Player == 1 && Controller.Player01 == 1)
		{
			this.GetComponent<UnityEngine.UI.Image>()
				.enabled = false;
		}
		if (Controller.Player == 2 && Controller.Player02 == 0)
		{
			this.GetComponent<UnityEngine.UI.Image>()
				.enabled = true;
		}
		if (Controller.Player == 2 && Controller.Player02 == 1)
		{
			this.GetComponent<UnityEngine.UI.Image>()
				.enabled = false;
		}
		if (Controller.Player == 3 && Controller.Player03 == 0)
		{
			this.GetComponent<UnityEngine.UI.Image>()
				.enabled = true;
		}
		if (Controller.Player == 3 && Controller.Player03 == 1)
		{
			this.GetComponent<UnityEngine.UI.Image>()
				.enabled = false;
		}
		if (Controller.Player == 4 && Controller.Player04 == 0)
		{
			this.GetComponent<UnityEngine.UI.Image>()
				.enabled = true;
		}
		if (Controller.Player == 4 && Controller.Player04 == 1)
		{
			this.GetComponent<UnityEngine.UI.Image>()
				.enabled = false;
		}
		if (Controller.Player == 5 && Controller.Player05 == 0)
		{
			this.GetComponent<UnityEngine.UI.Image>()
				.enabled = true;
		}
		if (Controller.Player == 5 && Controller.Player05 == 1)
		{
			this.GetComponent<UnityEngine.UI.Image>()
				.enabled = false;
		}
		if (Controller.Player == 6 && Controller.Player06 == 0)
		{
			this.GetComponent<UnityEngine.UI.Image>()
				.enabled = true;
		}
		if (Controller.Player == 6 && Controller.Player06 == 1)
		{
			this.GetComponent<UnityEngine.UI.Image>()
				.enabled = false;
		}
		if (Controller.Player == 7 && Controller.Player07 == 0)
		{
			this.GetComponent<UnityEngine.UI.Image>()
				.enabled = true;
		}
		if (Controller.Player == 7 && Controller.Player07 == 1)
		{
			this.GetComponent<UnityEngine.UI.Image>()
				.enabled = false;
		}
		if (Controller.Player == 8 && Controller.Player08 == 0)
		{
			this.GetComponent<UnityEngine.UI.Image>()
				.enabled = true;
		}
		if (Controller.Player == 8 && Controller.Player08 == 1)
		{
			this.GetComponent<UnityEngine.UI.Image>()
				.enabled = false;
		}
	}
	public virtual void Main() { }
}
