// Stand-in for the engine (UnityEngine API), not the engine itself: a sound, known by its name.
namespace UnityEngine
{
	public class AudioClip : Object
	{
	}
}
