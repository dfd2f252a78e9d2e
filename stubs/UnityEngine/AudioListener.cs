// Stand-in for the engine (UnityEngine API), not the engine itself: the master volume.
namespace UnityEngine
{
	public static class AudioListener
	{
		public static float volume = 1;
	}
}
