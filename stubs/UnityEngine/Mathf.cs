// Stand-in for the engine (UnityEngine API), not the engine itself: math helpers.
namespace UnityEngine
{
	public static class Mathf
	{
		public static float Lerp(float a, float b, float t)
		{
			t = t < 0 ? 0 : t > 1 ? 1 : t;
			return a + (b - a) * t;
		}
	}
}
