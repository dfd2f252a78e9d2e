// Stand-in for the engine (UnityEngine API), not the engine itself: a UI image.
namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
	}
}
