// Stand-in for the engine (UnityEngine API), not the engine itself: the immediate-mode GUI, drawn
// nowhere. A button is pressed in the OnGUI of the object that the host's tap falls on.
namespace UnityEngine
{
	public static class GUI
	{
		public static int depth;

		public static GUISkin skin;

		public static Matrix4x4 matrix;

		public static bool Button(Rect position, string text)
		{
			return Button(position, text, null);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			return Engine.drawing != null && Engine.drawing == Engine.Target;
		}

		public static void Box(Rect position, string text, GUIStyle style)
		{
		}
	}
}
