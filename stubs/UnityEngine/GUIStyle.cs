// Stand-in for the engine (UnityEngine API), not the engine itself: a GUI style, with no look.
namespace UnityEngine
{
	public class GUIStyle
	{
	}
}
