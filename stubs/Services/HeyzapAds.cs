// Stand-in for the Heyzap ads plug-in, not the service: it records what it is asked through
// Engine.Report.
using UnityEngine;

namespace Heyzap
{
	public static class HeyzapAds
	{
		public static void ShowMediationTestSuite()
		{
			Engine.Report("heyzap: mediation test suite shown");
		}
	}
}
