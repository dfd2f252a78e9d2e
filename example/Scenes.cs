/*
 * Builds each scene in code. Register maps scene names to builder methods; Engine.Load removes the
 * objects that are not kept and then calls the builder for that name. Builders make scene objects
 * with Make, which GameObject.Find sees and each frame runs, and templates with Prefab, which stay
 * out of the scene until Instantiate copies them with their children. They then wire the made
 * objects into one another's fields. Build adds an AudioSource and the scripts to every object and
 * fills their still-empty GameObject, AudioClip and AnimationClip fields with placeholders.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

// The engine's part that its scene files would play: each scene's objects with the scripts on them,
// and the prefabs for their fields. A prefab that is only art is a blank placeholder named after
// its field.
public static class Scenes
{
	public static void Register()
	{
		// These keys are the names that Engine.Load and Application.LoadLevel look up; "level" is
		// lower case.
		Engine.Scenes["Splash"] = Splash;
		Engine.Scenes["MainMenu"] = MainMenu;
		Engine.Scenes["Selection"] = Selection;
		Engine.Scenes["level"] = Level;
		Engine.Scenes["Race"] = Race;
	}

	static void Splash()
	{
		Make("Controller", null, typeof(Controller));
		Make("GPGS", null, typeof(GPGS));
	}

	static void MainMenu()
	{
		// Every scene but Splash gets the three ad objects, so scripts can find them by name.
		Ads();
		Make("Config_Button_Music", null, typeof(Config_Button_Music));
		Make("MainMenu_Button_Quit", null, typeof(MainMenu_Button_Quit));
		Make("Button_Video", null, typeof(Button_Video));
		Make("Button_RemoveAds", null, typeof(Button_RemoveAds));
		Make("IAB_removeads", null, typeof(IAB_removeads));
		// A prefab, so it waits out of the scene; its two children are copied with it when it is
		// instantiated.
		GameObject question = Prefab("question_WatchMovie", null);
		// The placeholder that Build put in reward is replaced here by a prefab that carries
		// moto_unlock.
		Prefab("Question_WatchMovie_Button_Yes", question.transform, typeof(Question_WatchMovie_Button_Yes))
			.GetComponent<Question_WatchMovie_Button_Yes>().reward = Prefab("reward", null, typeof(moto_unlock));
		Prefab("Question_WatchMovie", question.transform, typeof(Question_WatchMovie));
		// The question field is set after Build, so it holds this prefab and not a placeholder.
		Make("Button_FreeCoins", null, typeof(Button_FreeCoins)).GetComponent<Button_FreeCoins>().question_WatchMovie = question;
		// The buy question stands in the menu: nothing in these scripts spawns it.
		BuyQuestion(false);
		Make("Admob_Show", null, typeof(Admob_Show));
		Make("ChartBoost_Load", null, typeof(ChartBoost_Load));
		Make("ChartBoost_Show", null, typeof(ChartBoost_Show));
		Make("HeyZap_Suit", null, typeof(HeyZap_Suit));
	}

	static void Selection()
	{
		Ads();
		// Sized 9 and 5 so that index i matches the field Player_0i; index 0 stays null.
		GameObject[] motos = new GameObject[9];
		GameObject[] holderMotos = new GameObject[5];
		for (int i = 1; i <= 8; i++)
			motos[i] = Prefab("Moto_0" + i, null, typeof(Moto_Selection));
		for (int i = 1; i <= 4; i++)
			holderMotos[i] = Prefab("Player_Moto_0" + i, null, typeof(Player_Moto_Selection));
		Make("Player_Moto_Holder", null, typeof(Player_Moto_Holder));
		// Both arrow buttons share the same eight previews, so both point at one set of prefabs.
		Previews(Make("Selection_Button_Right", null, typeof(Selection_Button_Right)).GetComponent<Selection_Button_Right>(), motos, 8);
		Previews(Make("Selection_Button_Left", null, typeof(Selection_Button_Left)).GetComponent<Selection_Button_Left>(), motos, 8);
		// leftRight1 takes the four holder bikes, not the eight selection bikes.
		Previews(Make("leftRight1", null, typeof(leftRight1)).GetComponent<leftRight1>(), holderMotos, 4);
		// Here the buy question is a prefab, unlike the main menu's, which stands in the scene.
		Make("Selection_Button_BuyNow", null, typeof(Selection_Button_BuyNow)).GetComponent<Selection_Button_BuyNow>().question = BuyQuestion(true);
		Make("Selection_Info_totalAmount", null, typeof(GUIText), typeof(Selection_Info_totalAmount));
		Make("Button_item_a", null, typeof(Image), typeof(Button_item_a));
		// With a GUITexture on it, Host.Tap leaves the tap to HitTest instead of sending a
		// message.
		Make("Selection_Button_Home", null, typeof(GUITexture), typeof(Selection_Button_Home));
		Make("Selection_Button_Play_BKP", null, typeof(GUITexture), typeof(Selection_Button_Play_BKP));
	}

	static void Level()
	{
		Ads();
		// One question prefab shared by every level's buy button.
		GameObject question = BuyQuestion(true);
		for (int i = 1; i <= 8; i++)
		{
			// Suffixing the level number keeps each object's name distinct for GameObject.Find.
			Make("Location_Button_Select_" + i, null, typeof(Location_Button_Select)).GetComponent<Location_Button_Select>().level = i;
			Make("Location_Info_Price_" + i, null, typeof(Location_Info_Price)).GetComponent<Location_Info_Price>().level = i;
			// Buy buttons for levels 2 to 8; unlock buttons only for 2 to 4.
			if (i >= 2)
			{
				Location_Button_BuyNow1 buy = Make("Location_Button_BuyNow1_" + i, null, typeof(Location_Button_BuyNow1)).GetComponent<Location_Button_BuyNow1>();
				buy.level = i;
				buy.question = question;
			}
			if (i >= 2 && i <= 4)
				Make("Location_Button_Unlock_" + i, null, typeof(Location_Button_Unlock)).GetComponent<Location_Button_Unlock>().level = i;
		}
		Make("Selector_Location", null, typeof(Selector_Location));
		Make("Location_Selection", null, typeof(Location_Selection));
		Make("Location_BuyNow", null, typeof(GUITexture), typeof(Location_BuyNow))
			.GetComponent<Location_BuyNow>().rewardedVideo = Prefab("rewardedVideo", null, typeof(level_unlock));
		Make("Location_Button_Next_GUI", null, typeof(Location_Button_Next_GUI));
		Make("Location_Button_Play", null, typeof(Location_Button_Play));
		Make("Location_Button_Home", null, typeof(GUITexture), typeof(Location_Button_Home));
		Make("Location_Button_WatchAMovie", null, typeof(Location_Button_WatchAMovie));
		Make("Location_Button_Left", null, typeof(Location_Button_Left));
	}

	static void Race()
	{
		Ads();
		// Score table and continue menu are prefabs whose buttons are their children; both
		// Continue and its No button hold the same score table.
		GameObject scoreTable = Prefab("scoretable", null);
		Prefab("ScoreTable_Button_Home", scoreTable.transform, typeof(GUITexture), typeof(ScoreTable_Button_Home));
		Prefab("ScoreTable_Button_Restart", scoreTable.transform, typeof(ScoreTable_Button_Restart));
		Prefab("ScoreTable_Button_Ranking", scoreTable.transform, typeof(ScoreTable_Button_Ranking));
		GameObject menuContinue = Prefab("menu_continue", null, typeof(Continue));
		menuContinue.GetComponent<Continue>().scoretable = scoreTable;
		Prefab("Continue_Button_Yes", menuContinue.transform, typeof(Continue_Button_Yes));
		Prefab("Continue_Button_No", menuContinue.transform, typeof(Continue_Button_No)).GetComponent<Continue_Button_No>().scoretable = scoreTable;
		// Zero-based here: bikes[0] is Player_Moto_01.
		GameObject[] bikes = new GameObject[8];
		for (int i = 0; i < 8; i++)
		{
			bikes[i] = Prefab("Player_Moto_0" + (i + 1), null, typeof(Animation), typeof(Player_Moto), typeof(Player_Rotation));
			// Each bike prefab points at the same continue menu.
			bikes[i].GetComponent<Player_Moto>().menu_continue = menuContinue;
			Prefab("Brake_Light", bikes[i].transform, typeof(Brake_Light));
			Prefab("Shadow", bikes[i].transform, typeof(Shadow));
		}
		Make("Fuel_Controller", null, typeof(Fuel_Controller));
		// The Player is a scene object; its four children below sit under it, as Host's object
		// list shows.
		GameObject playerObject = Make("Player", null, typeof(Player), typeof(Player_Emitter));
		Player player = playerObject.GetComponent<Player>();
		player.player = bikes;
		player.starEffect = Prefab("starEffect", null, typeof(FuelGUI_Star));
		player.message_Fuel_Add = Prefab("message_Fuel_Add", null, typeof(Fuel_Add_Message));
		Make("PlayerShadow", playerObject.transform, typeof(Renderer), typeof(PlayerShadow));
		Make("LockAngles", playerObject.transform, typeof(LockAngles));
		Make("ViewPoint", playerObject.transform, typeof(ViewPoint));
		Make("CameraPoint", playerObject.transform, typeof(CameraPoint));
		// The pause panel is one prefab shared by Pause and Question_Buy.
		GameObject pause = Prefab("pause", null);
		Prefab("Pause_Button_Play", pause.transform, typeof(Pause_Button_Play));
		Prefab("Pause_Button_Home", pause.transform, typeof(Pause_Button_Home));
		Make("Pause", null, typeof(Pause)).GetComponent<Pause>().pause = pause;
		Make("Question_Buy", null, typeof(Question_Buy)).GetComponent<Question_Buy>().pause = pause;
	}

	static void Ads()
	{
		foreach (string name in new[] { "HeyZap_Ads", "Ads_Initialize", "Admob_Banner" })
			Make(name, null, typeof(Ads_Plugin));
	}

	static GameObject BuyQuestion(bool prefab)
	{
		// In the main menu the question is made in the scene; elsewhere it is a prefab to
		// instantiate.
		GameObject question = prefab ? Prefab("question", null) : Make("question", null);
		if (prefab)
			Prefab("Question_Buy_Button_Yes", question.transform, typeof(Question_Buy_Button_Yes));
		else
			Make("Question_Buy_Button_Yes", question.transform, typeof(Question_Buy_Button_Yes));
		return question;
	}

	// Sets the preview fields Player_01 to Player_0N of a selection button.
	static void Previews(Component button, GameObject[] previews, int count)
	{
		// Field Player_0i gets previews[i], so count must stay below the array's length.
		for (int i = 1; i <= count; i++)
			button.GetType().GetField("Player_0" + i).SetValue(button, previews[i]);
	}

	static GameObject Make(string name, Transform parent, params Type[] types)
	{
		// new GameObject adds the object to Engine.Objects.
		return Build(new GameObject(name), parent, types);
	}

	static GameObject Prefab(string name, Transform parent, params Type[] types)
	{
		// Engine.Prefab does not add the object to Engine.Objects, so frames never run its
		// scripts.
		return Build(Engine.Prefab(name), parent, types);
	}

	// Puts the object under its parent with an AudioSource and the scripts, and fills each empty
	// prefab, sound or clip field with a blank placeholder named after the field.
	static GameObject Build(GameObject go, Transform parent, Type[] types)
	{
		go.transform.parent = parent;
		// Every built object gets an AudioSource ahead of its scripts.
		go.AddComponent(typeof(AudioSource));
		foreach (Type type in types)
		{
			Component c = go.AddComponent(type);
			// Only public fields that are still null get a placeholder; fields the caller sets
			// after Build replace it.
			foreach (var field in type.GetFields())
				if (field.GetValue(c) == null)
				{
					// A fresh blank prefab named after the field, so Instantiate makes
					// "fieldname(Clone)".
					if (field.FieldType == typeof(GameObject))
						field.SetValue(c, Engine.Prefab(field.Name));
					if (field.FieldType == typeof(AudioClip))
						field.SetValue(c, new AudioClip { name = field.Name });
					if (field.FieldType == typeof(AnimationClip))
						field.SetValue(c, new AnimationClip { name = field.Name });
				}
		}
		return go;
	}
}
