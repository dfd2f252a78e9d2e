// Stand-in for the engine (UnityEngine API), not the engine itself: one finger on the screen.
namespace UnityEngine
{
	public struct Touch
	{
		public TouchPhase phase;

		public Vector2 position;
	}
}
