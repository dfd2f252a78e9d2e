// Stand-in for the engine (UnityEngine API), not the engine itself: scene loads and quitting. A load
// takes place at the end of the frame, with the scene that the host registered under that name.
namespace UnityEngine
{
	public static class Application
	{
		public static string loadedLevelName;

		public static void LoadLevel(string name)
		{
			Engine.pendingLevel = name;
		}

		public static void Quit()
		{
			Engine.Quit = true;
			Engine.Report("quit");
		}
	}
}
