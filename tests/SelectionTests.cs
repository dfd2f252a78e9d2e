/*
 * Covers the bike selection and level screens: stepping through bikes, buying bikes and levels
 * with coins, the store or a video, and which buttons stay inert while a question shows. Count
 * counts the engine objects with a given name, to check that a new preview or a duplicate screen
 * object leaves only one.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SelectionTests : GameTest
{
	static int Count(string name)
	{
		return Engine.Objects.Count(o => o.name == name);
	}

	[Fact]
	public void Bike_buttons_step_through_the_bikes_and_each_preview_replaces_the_last()
	{
		Controller.Player = 7;
		Assert.Contains("made Moto_07(Clone)", Do("load Selection"));
		// Each step makes the next preview before the old Moto is destroyed. Bike 8 is the last
		// and bike 1 the first; a further tap past either end does nothing.
		Assert.Equal("sound: Selection_Button_Right plays\nmade Moto_08(Clone)\ndestroyed Moto\n", Do("tap Selection_Button_Right"));
		Assert.Equal("", Do("tap Selection_Button_Right"));
		Assert.Equal(8, Controller.Player);
		Assert.Equal(1, Count("Moto"));
		Controller.Player = 2;
		Assert.Contains("made Moto_01(Clone)", Do("tap Selection_Button_Left"));
		Assert.Equal("", Do("tap Selection_Button_Left"));
		Controller.showingQuestion = true;
		// While a question shows, the arrow does nothing.
		Assert.Equal("", Do("tap Selection_Button_Right"));
		Assert.Equal(1, Controller.Player);
		Controller.Player = 3;
		// From bike 3, leftRight1 makes the preview for bike 4. After a second tap and a frame the
		// choice is still 4, with one preview held under Player_Moto_Holder.
		Assert.Contains("made Player_Moto_04(Clone)", Do("tap leftRight1"));
		Do("tap leftRight1", "wait 0.02");
		Assert.Equal(4, Controller.Player);
		Assert.Equal(1, Count("Player_Moto_Selection"));
		Assert.Equal("Player_Moto_Holder", GameObject.Find("Player_Moto_Selection").transform.parent.name);
	}

	[Fact]
	public void Buy_button_pays_with_more_coins_than_the_price_else_asks_the_store()
	{
		Controller.Player = 3;
		Controller.totalAmount = 18000;
		Do("load Selection");
		// With 18000 coins the store is asked for bike 3, and since it goes unpaid, player03 stays
		// 0. With 20000.4 coins the price of 18000 is paid and 2000 is saved. Once a bike is
		// bought, its button does nothing.
		Assert.Equal("store: purchase moto03 asked, unpaid\npref saved player03=0\n", Do("tap Selection_Button_BuyNow"));
		Assert.Equal(0, Controller.Player03);
		Controller.totalAmount = 20000.4f;
		Assert.Equal("pref saved TotalAmount=2000\nsound: Selection_Button_BuyNow plays once buy\npref saved player03=1\n", Do("tap Selection_Button_BuyNow"));
		Assert.Equal(1, Controller.Player03);
		Assert.Equal("", Do("tap Selection_Button_BuyNow"));
		Assert.Equal("2000", Get<GUIText>("Selection_Info_totalAmount").text);
	}

	[Fact]
	public void Item_button_unlocks_the_bike_for_its_price_else_for_a_video()
	{
		Controller.Player = 5;
		Controller.totalAmount = 20000;
		Do("load Selection");
		Assert.True(Get<Image>("Button_item_a").enabled);
		// The item button takes the 20000 coins for bike 5 and hides itself. With no coins left,
		// bike 6 is unlocked by a video.
		Assert.Equal("pref saved TotalAmount=0\npref saved player05=1\n", Do("send Button_item_a Set"));
		Assert.Equal(1, Controller.Player05);
		Assert.False(Get<Image>("Button_item_a").enabled);
		Controller.Player = 6;
		Assert.Equal("ads: HeyZap_Ads shows a video\npref saved player06=1\n", Do("send Button_item_a Set"));
		Assert.Equal(1, Controller.Player06);
	}

	[Fact]
	public void Play_button_stands_aside_for_a_locked_bike_and_loads_the_levels_and_home_loads_the_menu()
	{
		Do("load Selection");
		// The play button sits at x 0.5 for an unlocked bike and moves to x 4 a frame after a
		// locked one, bike 3, is chosen. A tap still loads the level scene.
		Assert.Equal(0.5f, GameObject.Find("Selection_Button_Play_BKP").transform.position.x);
		Controller.Player = 3;
		Do("wait 0.02");
		Assert.Equal(4f, GameObject.Find("Selection_Button_Play_BKP").transform.position.x);
		Assert.Contains("sound: Selection_Button_Play_BKP plays\nscene level loaded", Do("tap Selection_Button_Play_BKP"));
		Assert.Contains("sound: Selection_Button_Home plays\nscene MainMenu loaded", Do("load Selection", "tap Selection_Button_Home"));
	}

	[Fact]
	public void Level_buttons_select_only_unlocked_levels_and_the_marker_and_prices_follow()
	{
		Do("load level");
		// Level 3 is locked, so selecting it only plays the sound and the level stays 1.
		Assert.Equal("sound: Location_Button_Select_3 plays\n", Do("tap Location_Button_Select_3"));
		Assert.Equal(1, Controller.level);
		Controller.level02 = 1;
		Do("tap Location_Button_Select_2");
		Assert.Equal(2, Controller.level);
		// Once level 2 is unlocked and chosen, the marker moves to x 406.04, and level 3's price
		// reads 12000.
		Assert.Equal(406.04f, Get<Selector_Location>("Selector_Location").xPositionPortrait);
		Assert.Equal("12000", Get<Location_Info_Price>("Location_Info_Price_3").text);
		Object.Instantiate(GameObject.Find("level"));
		// A second level object is destroyed on the next frame, leaving one.
		Assert.Contains("destroyed level", Do("wait 0.02"));
		Assert.Equal(1, Count("level"));
	}

	[Fact]
	public void Level_buy_buttons_pay_with_coins_above_the_price_else_ask_the_store_or_a_video()
	{
		Controller.totalAmount = 16000;
		Do("load level");
		// 16000 coins only equal level 5's price, so the store is asked. 16001 coins pay for it
		// and leave 1.
		Assert.Equal("store: purchase level05 asked, unpaid\npref saved level05=0\n", Do("tap Location_Button_BuyNow1_5"));
		Controller.totalAmount = 16001;
		Assert.Equal("pref saved TotalAmount=1\nsound: Location_Button_BuyNow1_5 plays once buy\npref saved level05=1\n", Do("tap Location_Button_BuyNow1_5"));
		Assert.Equal((1, 1f), (Controller.level05, Controller.totalAmount));
		Assert.Equal("", Do("tap Location_Button_BuyNow1_5"));
		// With no coins, Unlock shows a video, unlocks level 2 and removes its button. With 12001
		// coins level 3 is paid for, leaving 1.
		Assert.Equal("sound: Location_Button_Unlock_2 plays\nads: HeyZap_Ads shows a video\npref saved level02=1\ndestroyed Location_Button_Unlock_2\n", Do("tap Location_Button_Unlock_2"));
		Controller.totalAmount = 12001;
		Assert.Contains("pref saved TotalAmount=1\npref saved level03=1\ndestroyed Location_Button_Unlock_3", Do("tap Location_Button_Unlock_3"));
		Assert.Equal((1, 1, 1f), (Controller.level02, Controller.level03, Controller.totalAmount));
	}

	[Fact]
	public void Level_buy_touch_pays_for_the_selected_level_else_a_rewarded_video_unlocks_one()
	{
		Controller.level = 4;
		Do("load level");
		// With level 4 chosen and no coins, the touch makes a rewarded video, which after a frame
		// has unlocked level 3 and not level 4. With 16001 coins level 4 is bought, leaving 1, and
		// a further touch does nothing.
		Assert.Contains("made rewardedVideo(Clone)", Do("tap Location_BuyNow"));
		Do("wait 0.02");
		Assert.Equal((0, 1), (Controller.level04, Controller.level03));
		Controller.totalAmount = 16001;
		Do("tap Location_BuyNow", "wait 0.02");
		Assert.Equal((1, 1f), (Controller.level04, Controller.totalAmount));
		Assert.Equal("", Do("tap Location_BuyNow"));
	}

	[Fact]
	public void Level_screen_buttons_load_or_go_home_but_not_while_a_question_shows()
	{
		Do("load level");
		Assert.Equal("sound: Location_Button_Next_GUI plays\nmade loading(Clone)\n", Do("tap Location_Button_Next_GUI"));
		Assert.Equal("made loading(Clone)\n", Do("tap Location_Button_Play"));
		// The watch-movie button only sounds. While a question shows, Next and Play do nothing,
		// but Home still loads the menu.
		Assert.Equal("sound: Location_Button_WatchAMovie plays\n", Do("tap Location_Button_WatchAMovie"));
		Controller.showingQuestion = true;
		Assert.Equal("", Do("tap Location_Button_Next_GUI", "tap Location_Button_Play"));
		Assert.Contains("sound: Location_Button_Home plays\nscene MainMenu loaded", Do("tap Location_Button_Home"));
	}
}
