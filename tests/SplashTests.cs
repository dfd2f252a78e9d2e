using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SplashTests
{
	[Fact]
	public void Splash_reads_the_coins_starts_the_music_and_loads_the_main_menu_after_6_s()
	{
		Engine.Reset();
		PlayerPrefs.path = Path.GetTempFileName();
		PlayerPrefs.SetInt("TotalAmount", 1234);
		Engine.Scenes["MainMenu"] = delegate { };
		GameObject controller = new GameObject("Controller");
		controller.AddComponent(typeof(AudioSource));
		controller.AddComponent(typeof(Controller));
		for (int i = 0; i < 359; i++)
			Engine.Frame();
		Assert.Null(Application.loadedLevelName);
		Engine.Frame();
		Assert.Equal(1234, Controller.totalAmount);
		Assert.True(controller.GetComponent<AudioSource>().isPlaying);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.Same(controller, GameObject.Find("Controller"));
	}
}
