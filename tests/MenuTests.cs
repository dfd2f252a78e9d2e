/*
 * Drives the main menu once the splash has handed over. Each test taps buttons, presses keys or
 * waits, then checks the saved prefs, Controller's static fields and the report lines the engine
 * gives back. Several tests set Controller.showingQuestion, directly or through the free-coins
 * button, to check that a showing question blocks other buttons.
 */
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	readonly string launched;

	public MenuTests()
	{
		// The splash hands over at 6 s, so 6.1 s ends with the main menu loaded. The report is
		// kept because the leaderboard test looks in it for the activation made at launch.
		launched = Do("load Splash", "wait 6.1");
	}

	[Fact]
	public void Music_button_turns_the_music_off_and_on()
	{
		Assert.Equal("ON", Controller.music);
		Assert.Contains("sound: Controller stops", Do("tap Config_Button_Music"));
		Assert.Equal("OFF", Controller.music);
		Assert.False(Get<AudioSource>("Controller").isPlaying);
		Do("tap Config_Button_Music");
		Assert.Equal("ON", Controller.music);
		Assert.True(Get<AudioSource>("Controller").isPlaying);
	}

	[Fact]
	public void Quit_saves_the_progress_and_quits_but_not_while_a_question_shows_or_within_1_s()
	{
		Controller.totalAmount = 1234.9f;
		Controller.gameMode03 = 1;
		Controller.Player04 = 1;
		Controller.level08 = 1;
		Controller.rate = 3;
		// This Escape comes less than 1 s after the menu loaded, so it must not quit.
		Do("key Escape");
		Assert.False(Engine.Quit);
		// The question is opened and 1 s passes, so the quit tap fails only because the question
		// shows.
		Do("tap Button_FreeCoins");
		Do("wait 1");
		Assert.Equal("", Do("tap MainMenu_Button_Quit"));
		Controller.showingQuestion = false;
		string done = Do("key Escape");
		Assert.Contains("sound: MainMenu_Button_Quit plays", done);
		Assert.True(Engine.Quit);
		// 1234.9 coins come back as 1234: only the whole part is saved.
		Assert.Equal((1234, 1, 1, 1, "ON", 3), (PlayerPrefs.GetInt("TotalAmount"), PlayerPrefs.GetInt("player04"), PlayerPrefs.GetInt("level08"), PlayerPrefs.GetInt("gameMode03"), PlayerPrefs.GetString("Music"), PlayerPrefs.GetInt("Rate")));
	}

	[Fact]
	public void Video_button_asks_for_a_video_and_adds_5000_coins_1_s_later()
	{
		string asked = Do("tap Button_Video");
		Assert.Contains("sound: Button_Video plays", asked);
		Assert.Contains("ads: HeyZap_Ads shows a video", asked);
		Assert.Equal(0, Controller.totalAmount);
		Do("wait 1");
		Assert.Equal(5000, Controller.totalAmount);
		Assert.Equal(5000, PlayerPrefs.GetInt("TotalAmount"));
		Do("tap Button_FreeCoins");
		// While the free-coins question shows, the video button neither sounds nor asks for a
		// video.
		Assert.DoesNotContain("Button_Video", Do("tap Button_Video", "wait 1"));
	}

	[Fact]
	public void Free_coins_open_the_watch_movie_question_and_its_buttons_close_it()
	{
		Assert.Contains("destroyed Button_FreeCoins", Do("tap Button_FreeCoins"));
		Assert.True(Controller.showingQuestion);
		string yes = Do("tap Question_WatchMovie_Button_Yes");
		// Yes on the question makes the ad object and then the reward object before the question
		// goes, and Player03 becomes 1.
		Assert.Contains("made unityAds(Clone)\nmade reward(Clone)\ndestroyed question_WatchMovie(Clone)", yes);
		Assert.False(Controller.showingQuestion);
		Assert.Equal(1, Controller.Player03);
		Do("load MainMenu", "tap Button_FreeCoins");
		// Tapping the question's own body also closes it, with no reward made between the ad and
		// the destroy.
		Assert.Contains("made unityAds(Clone)\ndestroyed question_WatchMovie(Clone)", Do("tap Question_WatchMovie"));
		Assert.False(Controller.showingQuestion);
		Controller.showingQuestion = true;
		Assert.Contains("made unityAds(Clone)\ndestroyed question", Do("tap Question_Buy_Button_Yes"));
		Assert.False(Controller.showingQuestion);
	}

	[Fact]
	public void Remove_ads_clicks_unless_a_question_shows_and_the_flag_is_set_twice()
	{
		Controller.ads = 0;
		Do("load MainMenu");
		// Loading the menu sets ads to 1. The test clears it, and 1 s later it is set again.
		Assert.Equal(1, Controller.ads);
		Controller.ads = 0;
		Do("wait 1");
		Assert.Equal(1, Controller.ads);
		Assert.Contains("sound: Button_RemoveAds plays", Do("tap Button_RemoveAds"));
		Do("tap Button_FreeCoins");
		Assert.Equal("", Do("tap Button_RemoveAds"));
	}

	[Fact]
	public void Ads_show_and_load_on_their_timers()
	{
		string start = Do("load MainMenu");
		Assert.Contains("ads: Ads_Initialize shown", start);
		Assert.Contains("heyzap: mediation test suite shown", start);
		Assert.DoesNotContain("chartboost", start);
		// The waits add up. The interstitial shows at 0.4 s, loads along with a load object at 1.0
		// s, and loads again at 1.4 s.
		Assert.Equal("chartboost: interstitial shown\n", Do("wait 0.4"));
		Assert.Equal("made load(Clone)\nchartboost: interstitial loaded\n", Do("wait 0.6"));
		Assert.Equal("chartboost: interstitial loaded\n", Do("wait 0.4"));
	}

	[Fact]
	public void Leaderboard_signs_in_and_reports_the_saved_score()
	{
		Assert.True(PlayGamesPlatform.DebugLogEnabled);
		Assert.Contains("play games: activated", launched);
		Do("load MainMenu");
		Assert.NotNull(GameObject.Find("GPGS"));
		Assert.Contains("sign-in: asked", Do("send GPGS Login"));
		// With no score pref the reported score is 0, and the report comes before the board is
		// shown.
		Assert.Equal("leaderboard: score 0 reported to YOUR_LEADERBOARD_ID\nplay games: leaderboard YOUR_LEADERBOARD_ID shown\n", Do("send GPGS ShowLeaderBoard"));
		PlayerPrefs.SetInt("score", 77);
		Assert.Contains("score 77 reported", Do("send GPGS ShowLeaderBoard"));
	}
}
