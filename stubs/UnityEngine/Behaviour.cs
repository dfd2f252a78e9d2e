// Stand-in for the engine (UnityEngine API), not the engine itself: a component that can be enabled.
namespace UnityEngine
{
	public class Behaviour : Component
	{
		public bool enabled = true;
	}
}
