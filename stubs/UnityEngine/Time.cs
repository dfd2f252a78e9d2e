// Stand-in for the engine (UnityEngine API), not the engine itself: the frame's time.
namespace UnityEngine
{
	public static class Time
	{
		// The frame's time times timeScale, set by the frame loop.
		public static float deltaTime;

		public static float timeScale = 1;
	}
}
