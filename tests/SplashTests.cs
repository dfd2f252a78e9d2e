using UnityEngine;
using Xunit;

public class SplashTests : GameTest
{
	[Fact]
	public void Splash_reads_the_coins_starts_the_music_and_loads_the_main_menu_after_6_s()
	{
		PlayerPrefs.SetInt("TotalAmount", 1234);
		GameObject controller = new GameObject("Controller");
		controller.AddComponent(typeof(AudioSource));
		controller.AddComponent(typeof(Controller));
		Do("wait 5.98");
		Assert.Null(Application.loadedLevelName);
		Do("wait 0.02");
		Assert.Equal(1234, Controller.totalAmount);
		Assert.True(controller.GetComponent<AudioSource>().isPlaying);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.Same(controller, GameObject.Find("Controller"));
	}

	[Fact]
	public void The_start_goes_from_the_splash_to_the_main_menu()
	{
		string shown = Do("load Splash", "wait 7", "show");
		Assert.Contains("scene MainMenu loaded", shown);
		Assert.Matches("objects: Controller, .*Config_Button_Music", shown);
	}
}
