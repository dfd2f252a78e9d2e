/*
 * Waits one second after start, then asks the Chartboost singleton to load an interstitial ad.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class ChartBoost_Load : MonoBehaviour
{
    public IEnumerator Start()
    {
        yield return new WaitForSeconds(1);
        ChartboostAd.Instance().LoadInterstitialAd(null, true);
    }
}
