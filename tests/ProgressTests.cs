/*
 * Saves progress during play, then Relaunch resets the static fields but keeps the same prefs
 * file, and loading the splash must read the progress back.
 */
using Xunit;

public class ProgressTests : GameTest
{
	[Fact]
	public void Progress_saved_by_the_quit_button_comes_back_at_the_next_launch()
	{
		Do("load Splash", "wait 6");
		Controller.Player03 = 1;
		Controller.level03 = 1;
		Controller.totalAmount = 4321;
		Do("tap MainMenu_Button_Quit");
		Relaunch();
		Do("load Splash");
		Assert.Equal(1, Controller.Player03);
		Assert.Equal(1, Controller.level03);
		Assert.Equal(4321, Controller.totalAmount);
	}

	[Fact]
	public void A_level_7_bought_with_coins_is_unlocked_after_a_relaunch()
	{
		Controller.totalAmount = 20000;
		Do("load level", "tap Location_Button_BuyNow1_7");
		Relaunch();
		Do("load Splash");
		// Level 7 costs 16000, so 20000 coins leave 4000, and level 8 stays locked.
		Assert.Equal((1, 4000f), (Controller.level07, Controller.totalAmount));
		Assert.Equal(0, Controller.level08);
	}
}
