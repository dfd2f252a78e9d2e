using UnityEngine;

using Heyzap;

public class HeyZap_Suit : MonoBehaviour {

    // Use this for initialization
    void Start() {
        // Opens the test screen on every launch.
        HeyzapAds.ShowMediationTestSuite();
    }

}
