// Stand-in for the engine (UnityEngine API), not the engine itself: what draws an object; nothing
// is drawn here.
namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled = true;
	}
}
