// Stand-in for the Chartboost ads plug-in, not the service: it records what it is asked through
// Engine.Report.
using UnityEngine;

public class ChartboostAd
{
	static ChartboostAd instance = new ChartboostAd();

	public static ChartboostAd Instance()
	{
		return instance;
	}

	public void LoadInterstitialAd(string location, bool cache)
	{
		Engine.Report("chartboost: interstitial loaded");
	}

	public void ShowInterstitialAd(string location)
	{
		Engine.Report("chartboost: interstitial shown");
	}
}
