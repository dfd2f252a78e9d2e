// Stand-in for the engine's social API (UnityEngine.Social), not the service: sign-in and the
// leaderboard. No account signs in here; a score reported is recorded through Engine.Report.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public static class Social
	{
		public static LocalUser localUser = new LocalUser();

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			Engine.Report("leaderboard: score " + score + " reported to " + board);
			callback(false);
		}
	}
}
