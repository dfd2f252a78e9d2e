// Stand-in for the engine (UnityEngine API), not the engine itself: the screen, with no display.
namespace UnityEngine
{
	public static class Screen
	{
		public static int width = 1920;

		public static int height = 1080;

		public static ScreenOrientation orientation = ScreenOrientation.Portrait;

		public static int sleepTimeout;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}
}
