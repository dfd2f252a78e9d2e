// Stand-in for the Google Play Games plug-in, not the service: it records what it is asked through
// Engine.Report. The empty BasicApi namespace is named by GPGS.cs.
using UnityEngine;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		public static bool DebugLogEnabled;

		public static PlayGamesPlatform Instance = new PlayGamesPlatform();

		public static void Activate()
		{
			Engine.Report("play games: activated");
		}

		public void ShowLeaderboardUI(string board)
		{
			Engine.Report("play games: leaderboard " + board + " shown");
		}
	}
}

namespace GooglePlayGames.BasicApi
{
}
