// Stand-in for the engine's social API (UnityEngine.SocialPlatforms), not the sign-in service: the
// player's account, which never signs in here. The empty GameCenter namespace is named by GPGS.cs.
using System;

namespace UnityEngine.SocialPlatforms
{
	public class LocalUser
	{
		public void Authenticate(Action<bool> callback)
		{
			Engine.Report("sign-in: asked, no account signs in here");
			callback(false);
		}
	}
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
}
