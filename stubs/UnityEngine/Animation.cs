// Stand-in for the engine (UnityEngine API), not the engine itself: an animation player that reports
// what it plays.
namespace UnityEngine
{
	public class Animation : Behaviour
	{
		public bool isPlaying;

		public void Play()
		{
			Play("its animation");
		}

		public void Play(string animation)
		{
			isPlaying = true;
			Engine.Report("animation: " + name + " plays " + animation);
		}
	}
}
