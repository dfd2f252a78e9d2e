// Stand-in for the engine (UnityEngine API), not the engine itself: an animation, known by its name.
namespace UnityEngine
{
	public class AnimationClip : Object
	{
	}
}
