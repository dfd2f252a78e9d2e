/*
 * Starts from the splash scene with prefs written beforehand, and checks what it reads, how it
 * sets up the screen, and when it hands over to the main menu.
 */
using UnityEngine;
using Xunit;

public class SplashTests : GameTest
{
	[Fact]
	public void Splash_reads_the_saves_sets_the_music_and_loads_the_main_menu_after_6_s()
	{
		PlayerPrefs.SetInt("TotalAmount", 1234);
		PlayerPrefs.SetInt("player05", 1);
		PlayerPrefs.SetInt("level04", 1);
		PlayerPrefs.SetString("Music", "OFF");
		PlayerPrefs.SetInt("Rate", 2);
		// At 5.97 s the splash still shows and the saves have been read. Music OFF keeps the music
		// silent, the screen is 480 by 800 and sleepTimeout is -1. 0.02 s later the main menu is
		// loaded and Controller is still there.
		Do("load Splash", "wait 5.97");
		Assert.Equal(new object[] { 1234f, 1, 1, "OFF", 2 }, new object[] { Controller.totalAmount, Controller.Player05, Controller.level04, Controller.music, Controller.rate });
		Assert.False(Get<AudioSource>("Controller").isPlaying);
		Assert.Equal((480, 800, -1), (Screen.width, Screen.height, Screen.sleepTimeout));
		Assert.Equal("Splash", Application.loadedLevelName);
		Do("wait 0.02");
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.NotNull(GameObject.Find("Controller"));
	}

	[Fact]
	public void The_start_goes_from_the_splash_to_the_main_menu()
	{
		string shown = Do("load Splash", "wait 7", "show");
		Assert.Contains("scene MainMenu loaded", shown);
		// The show report lists the objects with Controller first.
		Assert.Matches("objects: Controller, .*Config_Button_Music", shown);
	}
}
