/*
 * Shows a Chartboost interstitial 0.4 seconds after start, then one second later loads the next
 * one so it is ready.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class ChartBoost_Show : MonoBehaviour
{
    public IEnumerator Start()
    {
        yield return new WaitForSeconds(0.4f);
        ChartboostAd.Instance().ShowInterstitialAd(null);
		
        yield return new WaitForSeconds(1);
        ChartboostAd.Instance().LoadInterstitialAd(null, true);
    }
}
