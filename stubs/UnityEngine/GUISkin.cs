// Stand-in for the engine (UnityEngine API), not the engine itself: a GUI skin, with no look.
namespace UnityEngine
{
	public class GUISkin : Object
	{
	}
}
