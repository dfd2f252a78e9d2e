// Stand-in for the engine (UnityEngine API), not the engine itself: a coroutine's pause, in scaled
// time.
namespace UnityEngine
{
	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
