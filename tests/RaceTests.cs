/*
 * Loads the race scene and drives the bike with pedals, tilt, the mouse and messages sent to named
 * objects. It checks positions, speeds, angles and the engine's report lines.
 * Player.accelerateSpeed, Controller's flags and Transform positions are read between waits, so
 * the expected ranges allow for the frame step. Steering and crashes take effect only after the go
 * command.
 */
using UnityEngine;
using Xunit;

public class RaceTests : GameTest
{
	static Transform Find(string name)
	{
		return GameObject.Find(name).transform;
	}

	[Fact]
	public void Race_spawns_the_selected_bike_under_the_player_with_its_engine_sound()
	{
		Controller.Player = 5;
		// Bike 5 plays crossMoto. The bike object is made after one 0.02 s frame and sits at local
		// z 0.12 under Player.
		Assert.Contains("sound: Player plays crossMoto\nmade Player_Moto_05(Clone)", Do("load Race", "wait 0.02"));
		Assert.Same(Find("Player"), Find("Player_Moto").parent);
		Assert.Equal("(0, 0, 0.12)", Find("Player_Moto").localPosition.ToString());
		Assert.True(Get<Animation>("Player_Moto").isPlaying);
		Controller.Player = 7;
		// Bikes 7 and 8 play the customMoto and superMoto sounds instead.
		Assert.Contains("plays customMoto", Do("load Race"));
		Controller.Player = 8;
		Assert.Contains("plays superMoto", Do("load Race"));
	}

	[Fact]
	public void Bike_rides_at_10_accelerates_to_40_and_beyond_slows_back_and_brakes_to_2()
	{
		Do("load Race", "wait 1");
		// The bike starts at 10 units a second, so after 1 s the player is at about z 10.
		Assert.InRange(Find("Player").position.z, 10, 10.4);
		Do("pedal accelerate on", "wait 1");
		// Holding accelerate brings the speed to about 18 after 1 s and to about 42.5 after 5 s.
		// Releasing it for 5 s brings the speed back to about 10.
		Assert.InRange(Player.accelerateSpeed, 17.9, 18.2);
		Do("wait 4");
		Assert.InRange(Player.accelerateSpeed, 42.4, 42.7);
		Do("pedal accelerate off", "wait 5");
		Assert.InRange(Player.accelerateSpeed, 9.8, 10.2);
		// While braking, the brake light's x scale goes from 0.01 to 0.03, and half a second of
		// brake drops the speed to between 1 and 2.
		Assert.Equal(0.01f, Find("Brake_Light").localScale.x);
		Do("pedal brake on", "wait 0.5");
		Assert.InRange(Player.accelerateSpeed, 1, 2);
		Assert.Equal(0.03f, Find("Brake_Light").localScale.x);
	}

	[Fact]
	public void Tilt_or_the_mouse_steer_and_lean_the_player_within_the_four_lanes_once_the_race_starts()
	{
		Do("load Race", "tilt 1", "wait 0.5");
		// Before go, the tilt moves nothing.
		Assert.Equal(0, Find("Player").position.x);
		Do("go", "wait 0.1");
		Assert.InRange(Find("Player").position.x, 1.4, 1.6);
		// Tilting right leans the player to a negative angle. eulerAngles wraps angles into 0 to
		// 360, so that angle reads as 270 to 359.
		Assert.InRange(Find("Player").eulerAngles.z, 270, 359);
		Do("wait 1", "tilt 0", "wait 0.02");
		// Steering stops at the lane edges: x 2.2 on the right and -2.94 on the left.
		Assert.Equal(2.2f, Find("Player").position.x);
		Do("mouse -1", "wait 0.1");
		Assert.InRange(Find("Player").position.x, 1, 1.6);
		Assert.InRange(Find("Player").eulerAngles.z, 1, 90);
		Do("wait 1", "mouse 0", "wait 0.02");
		Assert.Equal(-2.94f, Find("Player").position.x);
	}

	[Fact]
	public void Turning_and_braking_lean_the_bike_up_to_12_and_it_comes_back()
	{
		Do("load Race", "pedal right on", "wait 0.5");
		Player_Rotation bike = Get<Player_Rotation>("Player_Moto");
		// rotateAngle stays 0 until go, and turning right then raises it to about 12, seen as a z
		// angle of 330 to 340. Releasing the turn and braking moves the lean from rotateAngle over
		// to brakingAngle.
		Assert.Equal(0, bike.rotateAngle);
		Do("go", "wait 1");
		Assert.InRange(bike.rotateAngle, 12, 12.4);
		Assert.InRange(Find("Player_Moto").eulerAngles.z, 330, 340);
		Do("pedal right off", "pedal brake on", "wait 1");
		Assert.InRange(bike.rotateAngle, -0.4, 0.4);
		Assert.InRange(bike.brakingAngle, 12, 12.4);
		Do("pedal brake off", "wait 1");
		Assert.InRange(bike.brakingAngle, -0.4, 0.4);
	}

	[Fact]
	public void Pickups_score_with_sound_message_and_star_and_fuel_refills_the_gauge()
	{
		Controller.times = 2;
		Do("load Race", "wait 0.02");
		// With times at 2, a coin gives 20 points, plays a sound, shows a score message and makes
		// a star under the player. The star is gone within 0.1 s.
		Assert.Equal("sound: Player plays once scoreAudio\nmade message_Score_S(Clone)\nmade starEffect(Clone)\n", Do("send Player Coins"));
		Assert.Equal(20, Controller.score);
		Assert.Same(Find("Player"), Find("starEffect(Clone)").parent);
		Assert.Contains("destroyed starEffect(Clone)", Do("wait 0.1"));
		Assert.Contains("once timeAudio\nmade message_Score_G(Clone)", Do("send Player Coins_G"));
		Assert.Equal("made message_Score_G(Clone)\nsound: Player plays once overTakeSound\n", Do("send Player OverTake"));
		// A gold coin and an overtake together bring the score from 20 to 420.
		Assert.Equal(420, Controller.score);
		// The gauge is first moved away from its full place, so the fuel pickup can be seen
		// refilling it to -12.2. The fuel message is made at the player's z and is gone within 0.6
		// s.
		Get<Fuel_Controller>("Fuel_Controller").xPositionPortrait = -100;
		Assert.Contains("once timeAudio\nmade message_Fuel_Add(Clone)", Do("send Player Fuel", "wait 0.02"));
		Assert.Equal(-12.2f, Get<Fuel_Controller>("Fuel_Controller").xPositionPortrait);
		Assert.Equal(Find("Player").position.z, Find("message_Fuel_Add(Clone)").position.z);
		Assert.Contains("destroyed message_Fuel_Add(Clone)", Do("wait 0.6"));
	}

	[Fact]
	public void Fuel_drains_while_playing_and_past_empty_stops_the_race()
	{
		Do("load Race", "wait 1");
		Fuel_Controller fuel = Get<Fuel_Controller>("Fuel_Controller");
		Assert.Equal(-12.2f, fuel.xPositionPortrait);
		// A full gauge lasts more than 280 s of play but less than 281 s. The no-fuel message
		// follows within another 0.5 s, and the bike then slows to about 2.
		Do("go", "wait 280");
		Assert.True(Controller.canPlay);
		Assert.DoesNotContain("message_NoFuel", Do("wait 1"));
		Assert.False(Controller.canPlay || Controller.fuel);
		Assert.Contains("made message_NoFuel(Clone)", Do("wait 0.5"));
		Do("wait 2");
		Assert.InRange(Player.accelerateSpeed, 1.9, 2);
	}

	[Fact]
	public void Crash_shows_the_continue_menu_and_Yes_rides_on_with_a_new_bike()
	{
		Do("load Race", "wait 0.02");
		// A crash before go is ignored.
		Assert.Equal("", Do("send Player_Moto Crash"));
		Do("go");
		// The crash stops the engine sound, plays the crash sound, effect and fall animation, and
		// removes the brake light, in this order. A second crash message is then ignored.
		Assert.Equal("sound: Player stops\nsound: Player_Moto plays once crashSound\nmade crashEffect(Clone)\nanimation: Player_Moto plays playerFall\ndestroyed Brake_Light\n", Do("send Player_Moto Crash"));
		Assert.True(Controller.crashed);
		Assert.DoesNotContain("crashSound", Do("send Player_Moto Crash"));
		Assert.False(Get<Renderer>("PlayerShadow").enabled);
		// One second later the continue menu shows and the bike is removed. After another second
		// the view point is within 0.14 of local z 10.
		Assert.Contains("made menu_continue(Clone)\ndestroyed Player_Moto", Do("wait 1"));
		Do("wait 1");
		Assert.Equal(10, Find("ViewPoint").localPosition.z, 0.14);
		// Yes makes an ad object and a fresh bike 01, with speed 10 and play resumed. A second
		// crash then brings the score table straight after the continue menu.
		Assert.Contains("made unityAds(Clone)\nmade Player_Moto_01(Clone)", Do("tap Continue_Button_Yes"));
		Assert.Null(GameObject.Find("menu_continue(Clone)"));
		Assert.Equal((10f, true, false), (Player.accelerateSpeed, Controller.canPlay, Controller.crashed));
		Assert.Contains("made menu_continue(Clone)\ndestroyed Player_Moto\nmade scoretable(Clone)", Do("send Player_Moto Crash", "wait 1"));
	}

	[Fact]
	public void Continue_menu_shows_the_score_table_after_10_s_the_first_time()
	{
		Do("load Race", "go", "wait 0.02", "send Player_Moto Crash", "wait 1");
		// Left alone, the continue menu gives way to the score table between 9.9 and 10.1 s after
		// it appeared, and continue_number is 0 afterwards.
		Assert.DoesNotContain("scoretable", Do("wait 9.9"));
		Assert.Contains("made scoretable(Clone)\ndestroyed menu_continue(Clone)", Do("wait 0.2"));
		Assert.Equal(0, Continue.continue_number);
	}

	[Fact]
	public void Escape_or_leaving_the_app_pauses_and_the_pause_menu_plays_on_or_goes_home()
	{
		Do("load Race", "wait 0.02");
		// The app-pause message reports nothing at first. Only after the pause menu has been
		// opened and closed once does the same message open it.
		Assert.Equal("", Do("send Question_Buy OnApplicationPause"));
		Assert.Equal("made pause(Clone)\nads: Admob_Banner shown\n", Do("key Escape"));
		// Pausing mutes the listener and stops time and play, so the player's z stays put while
		// paused.
		Assert.Equal((0f, 0f, false, true), (AudioListener.volume, Time.timeScale, Controller.canPlay, Controller.paused));
		float z = Find("Player").position.z;
		Do("wait 1");
		Assert.Equal(z, Find("Player").position.z);
		Assert.Equal("ads: Admob_Banner hidden\nsound: Pause_Button_Play plays\ndestroyed pause(Clone)\n", Do("tap Pause_Button_Play"));
		Assert.Equal((1f, 1f, true, false), (AudioListener.volume, Time.timeScale, Controller.canPlay, Controller.paused));
		Assert.Contains("made pause(Clone)", Do("send Question_Buy OnApplicationPause"));
		Assert.Equal((0f, false, true), (Time.timeScale, Controller.canPlay, Controller.paused));
		// Escape while already paused makes no second pause menu. Home then loads the home screen
		// and restores volume, time and play.
		Assert.DoesNotContain("made pause", Do("key Escape"));
		Assert.Equal("sound: Pause_Button_Home plays\nmade loading_home(Clone)\ndestroyed pause(Clone)\n", Do("tap Pause_Button_Home"));
		Assert.Equal((1f, 1f, true, false), (AudioListener.volume, Time.timeScale, Controller.canPlay, Controller.paused));
	}

	[Fact]
	public void Continue_No_shows_the_score_table_whose_buttons_restart_rank_and_go_home()
	{
		Do("load Race", "go", "wait 0.02", "send Player_Moto Crash", "wait 1.02");
		// continue_number is 1 while the continue menu shows, and No shows the score table and
		// resets it to 0.
		Assert.Equal(1, Continue.continue_number);
		Assert.Contains("made scoretable(Clone)\ndestroyed menu_continue(Clone)\nads: Admob_Banner shown", Do("tap Continue_Button_No"));
		Assert.Equal(0, Continue.continue_number);
		AudioListener.volume = 0;
		// Restart turns the listener back up to 1 even though the test muted it. Each Ranking tap
		// makes one more postscore, and Home leaves canPlay false.
		Assert.Equal("sound: ScoreTable_Button_Restart plays\nmade loading(Clone)\n", Do("tap ScoreTable_Button_Restart"));
		Assert.Equal(1, AudioListener.volume);
		Assert.Equal("made postscore(Clone)\nmade postscore(Clone)\n", Do("tap ScoreTable_Button_Ranking", "tap ScoreTable_Button_Ranking"));
		Assert.Equal("made Loading(Clone)\n", Do("tap ScoreTable_Button_Home"));
		Assert.False(Controller.canPlay);
	}
}
