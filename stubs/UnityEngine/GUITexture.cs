// Stand-in for the engine (UnityEngine API), not the engine itself: a screen image that a click or
// touch can fall on.
namespace UnityEngine
{
	public class GUITexture : Behaviour
	{
		// True where this frame's tap falls on this object.
		public bool HitTest(Vector3 screenPosition)
		{
			return Engine.Target == gameObject;
		}
	}
}
