// Stand-in for the engine (UnityEngine API), not the engine itself: the base of the game's scripts.
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		// Runs the routine at once up to its first yield; the frame loop runs the rest.
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Start(this, routine);
		}
	}
}
