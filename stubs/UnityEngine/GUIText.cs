// Stand-in for the engine (UnityEngine API), not the engine itself: a text on the screen.
namespace UnityEngine
{
	public class GUIText : Behaviour
	{
		public string text;
	}
}
