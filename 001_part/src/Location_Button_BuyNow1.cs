/*
 * A Unity component that shows a "buy" button for one level while that level is locked, and
 * unlocks the level when the button is pressed. Each frame, Update copies the level's flag from
 * Controller into buttonActive, and OnGUI draws the button only while that flag says the level is
 * locked. Pressing the button calls Button. Button either spends the in-game balance to unlock the
 * level or starts a store purchase through GoogleIAB. In both cases it writes the level's flag to
 * PlayerPrefs, so an unlock also hides the button from the next Update onward.
 */
using System;

[System.Serializable]
public class Location_Button_BuyNow1 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Reference resolution that all the position and size fields are written against. OnGUI scales
	/// from this size to the real screen.
	/// </summary>
	public System.Single native_width;
	public System.Single native_height;
	public System.Single xPositionPortrait;
	public System.Single yPositionPortrait;
	public System.Single xSizePortrait;
	public System.Single ySizePortrait;
	public System.Single xPositionLandScape;
	public System.Single yPositionLandScape;
	public System.Single xSizeLandScape;
	public System.Single ySizeLandScape;
	public UnityEngine.GUISkin guiSkin;
	public UnityEngine.GUIStyle style_1;
	public System.Int32  depth;
	/// <summary>
	/// False means the level is locked, and only then is the button drawn. Update overwrites this
	/// every frame from Controller, so setting it in the Inspector has no lasting effect.
	/// </summary>
	public System.Boolean buttonActive;
	/// <summary>
	/// Selects which Controller flag, price and store product this component uses. Update handles 1
	/// through 8, and Button handles 2 through 8, so level 1 never triggers a purchase.
	/// </summary>
	public System.Int32  level;
	public UnityEngine.AudioClip buy;
	public UnityEngine.GameObject question;
	public UnityEngine.AudioClip cant;
	public Location_Button_BuyNow1()
	{
		this.native_width = 1920f;
		this.native_height = 1080f;
		this.xPositionPortrait = 1f;
		this.yPositionPortrait = 1f;
		this.xSizePortrait = 1f;
		this.ySizePortrait = 1f;
		this.xPositionLandScape = 1f;
		this.yPositionLandScape = 1f;
		this.xSizeLandScape = 1f;
		this.ySizeLandScape = 1f;
		this.depth = 1;
		this.buttonActive = true;
		this.level = 1;
	}

	public virtual void OnGUI()
	{
		UnityEngine.GUI.depth = this.depth;
		UnityEngine.GUI.skin  = this.guiSkin;
		// Per-axis scale from the reference size to the screen. For example, on a 1280x720 screen
		// both factors are 1280/1920 and 720/1080, which is about 0.667. A rect at x=960 then
		// lands at pixel 640.
		System.Single num     = (float) UnityEngine.Screen.width / this.native_width;
		System.Single num2    = (float) UnityEngine.Screen.height / this.native_height;
		UnityEngine.GUI.matrix = UnityEngine.Matrix4x4.TRS(new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity, new UnityEngine.Vector3(num, num2, 1f));
		// The button is drawn only for a locked level.
		if (!this.buttonActive)
		{
			// A screen width of exactly 800 pixels, or either landscape orientation, selects the
			// landscape rect. Every other case falls back to the portrait rect.
			if (UnityEngine.Screen.width == 800 || UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight || UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight)
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.xPositionLandScape, this.yPositionLandScape, this.xSizeLandScape, this.ySizeLandScape), "", this.style_1))
				{
					this.Button();
				}
			}
			else if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.xPositionPortrait, this.yPositionPortrait, this.xSizePortrait, this.ySizePortrait), "", this.style_1))
			{
				this.Button();
			}
		}
	}

	public virtual void Update()
	{
		// Only the values 1 (unlocked) and 0 (locked) change buttonActive. Any other flag value
		// leaves the previous state in place. A level outside 1 to 8 keeps whatever value
		// buttonActive already had.
		if (this.level == 1)
		{
			if (Controller.level01 == 1)
			{
				this.buttonActive = true;
			}
			if (Controller.level01 == 0)
			{
				this.buttonActive = false;
			}
		}
		if (this.level == 2)
		{
			if (Controller.level02 == 1)
			{
				this.buttonActive = true;
			}
			if (Controller.level02 == 0)
			{
				this.buttonActive = false;
			}
		}
		if (this.level == 3)
		{
			if (Controller.level03 == 1)
			{
				this.buttonActive = true;
			}
			if (Controller.level03 == 0)
			{
				this.buttonActive = false;
			}
		}
		if (this.level == 4)
		{
			if (Controller.level04 == 1)
			{
				this.buttonActive = true;
			}
			if (Controller.level04 == 0)
			{
				this.buttonActive = false;
			}
		}
		if (this.level == 5)
		{
			if (Controller.level05 == 1)
			{
				this.buttonActive = true;
			}
			if (Controller.level05 == 0)
			{
				this.buttonActive = false;
			}
		}
		if (this.level == 6)
		{
			if (Controller.level06 == 1)
			{
				this.buttonActive = true;
			}
			if (Controller.level06 == 0)
			{
				this.buttonActive = false;
			}
		}
		if (this.level == 7)
		{
			if (Controller.level07 == 1)
			{
				this.buttonActive = true;
			}
			if (Controller.level07 == 0)
			{
				this.buttonActive = false;
			}
		}
		if (this.level == 8)
		{
			if (Controller.level08 == 1)
			{
				this.buttonActive = true;
			}
			if (Controller.level08 == 0)
			{
				this.buttonActive = false;
			}
		}
	}

	public virtual void Button()
	{
		// Each branch below follows the same pattern for its level. If the balance is strictly
		// greater than the price, the code deducts the price, sets the level's flag to 1, saves
		// the new balance and plays the buy sound. Otherwise it starts a store purchase for the
		// product named after the level. For example, a balance of 500 and a price of 300 leaves
		// 200 and unlocks the level, while a balance equal to the price goes to the store instead.
		if (this.level == 2)
		{
			if (Controller.totalAmount > Controller.level02Price)
			{
				Controller.totalAmount = Controller.totalAmount - Controller.level02Price;
				Controller.level02 = 1;
				UnityEngine.PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
				this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.buy);
			}
			else
			{
				// The store purchase is only started here. This method does not change
				// Controller.level02 on this path.
				GoogleIAB.Instance().Purchase("level02");
			}
			// Runs on both paths. After a store request it saves the flag's current, unchanged
			// value.
			UnityEngine.PlayerPrefs.SetInt("level02", Controller.level02);
		}
		if (this.level == 3)
		{
			if (Controller.totalAmount > Controller.level03Price)
			{
				Controller.totalAmount = Controller.totalAmount - Controller.level03Price;
				Controller.level03 = 1;
				UnityEngine.PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
				this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.buy);
			}
			else
			{
				GoogleIAB.Instance().Purchase("level03");
			}
			UnityEngine.PlayerPrefs.SetInt("level03", Controller.level03);
		}
		if (this.level == 4)
		{
			if (Controller.totalAmount > Controller.level04Price)
			{
				Controller.totalAmount = Controller.totalAmount - Controller.level04Price;
				Controller.level04 = 1;
				UnityEngine.PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
				this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.buy);
			}
			else
			{
				GoogleIAB.Instance().Purchase("level04");
			}
			UnityEngine.PlayerPrefs.SetInt("level04", Controller.level04);
		}
		if (this.level == 5)
		{
			if (Controller.totalAmount > Controller.level05Price)
			{
				Controller.totalAmount = Controller.totalAmount - Controller.level05Price;
				Controller.level05 = 1;
				UnityEngine.PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
				this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.buy);
			}
			else
			{
				GoogleIAB.Instance().Purchase("level05");
			}
			UnityEngine.PlayerPrefs.SetInt("level05", Controller.level05);
		}
		if (this.level == 6)
		{
			if (Controller.totalAmount > Controller.level06Price)
			{
				Controller.totalAmount = Controller.totalAmount - Controller.level06Price;
				Controller.level06 = 1;
				UnityEngine.PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
				this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.buy);
			}
			else
			{
				GoogleIAB.Instance().Purchase("level06");
			}
			UnityEngine.PlayerPrefs.SetInt("level06", Controller.level06);
		}
		if (this.level == 7)
		{
			if (Controller.totalAmount > Controller.level07Price)
			{
				Controller.totalAmount = Controller.totalAmount - Controller.level07Price;
				Controller.level07 = 1;
				UnityEngine.PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
				this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.buy);
			}
			else
			{
				GoogleIAB.Instance().Purchase("level07");
			}
			UnityEngine.PlayerPrefs.SetInt("level07", Controller.level07);
		}
		if (this.level == 8)
		{
			if (Controller.totalAmount > Controller.level08Price)
			{
				Controller.totalAmount = Controller.totalAmount - Controller.level08Price;
				Controller.level08 = 1;
				UnityEngine.PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
				this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.buy);
			}
			else
			{
				GoogleIAB.Instance().Purchase("level08");
			}
			UnityEngine.PlayerPrefs.SetInt("level08", Controller.level08);
		}
	}
}
