// Stand-in for the engine (UnityEngine API), not the engine itself: the input that the host gives.
// Keys, the mouse button's release and touches last one frame; tilt and the Mouse X axis stay.
namespace UnityEngine
{
	public static class Input
	{
		public static KeyCode keyDown;

		public static KeyCode keyUp;

		public static bool mouseUp;

		public static float mouseX;

		public static Vector3 mousePosition;

		public static Vector3 acceleration;

		public static Touch[] touches = new Touch[0];

		public static int touchCount
		{
			get { return touches.Length; }
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return key == keyDown;
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return key == keyUp;
		}

		public static bool GetMouseButtonUp(int button)
		{
			return button == 0 && mouseUp;
		}

		public static float GetAxis(string axisName)
		{
			return axisName == "Mouse X" ? mouseX : 0;
		}

		internal static void Clear()
		{
			keyDown = KeyCode.None;
			keyUp = KeyCode.None;
			mouseUp = false;
			touches = new Touch[0];
		}
	}
}
