/*
 * Activates Google Play Games once and keeps this object across scene loads, then signs the user
 * in and reports the saved "score" preference before opening that leaderboard.
 */
using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

public class GPGS : MonoBehaviour {

    public int score;

    void Start () {
        DontDestroyOnLoad(transform.gameObject);
        
        PlayGamesPlatform.DebugLogEnabled = true;
        PlayGamesPlatform.Activate ();
    }

    void Login () {

        Social.localUser.Authenticate ((bool success) => {
            if (!success)
                return;
        });
    }

    void ShowLeaderBoard () {
        // Gives 0 when no "score" key has been saved yet.
        score = PlayerPrefs.GetInt ("score");
        Social.ReportScore (score, "YOUR_LEADERBOARD_ID", (bool success) => {
            if (!success)
                return;
        });
        PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_LEADERBOARD_ID");
    }

}
