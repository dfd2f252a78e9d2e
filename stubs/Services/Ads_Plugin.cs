// Stand-in for the ad plug-ins' scene objects ("HeyZap_Ads", "Ads_Initialize", "Admob_Banner"), not
// the ad services: it records what it is asked through Engine.Report.
using UnityEngine;

public class Ads_Plugin : MonoBehaviour
{
	void Video_Show()
	{
		Engine.Report("ads: " + name + " shows a video");
	}

	void Show()
	{
		Engine.Report("ads: " + name + " shown");
	}

	void Hide()
	{
		Engine.Report("ads: " + name + " hidden");
	}
}
