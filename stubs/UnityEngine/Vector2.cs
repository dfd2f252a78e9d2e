// Stand-in for the engine (UnityEngine API), not the engine itself: a point on the screen.
namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;
	}
}
