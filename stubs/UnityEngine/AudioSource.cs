// Stand-in for the engine (UnityEngine API), not the engine itself: a sound player that reports
// what it plays instead of playing it.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public float pitch = 1;

		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
			Engine.Report("sound: " + name + " plays" + (clip == null ? "" : " " + clip.name));
		}

		public void Stop()
		{
			if (isPlaying)
				Engine.Report("sound: " + name + " stops");
			isPlaying = false;
		}

		public void PlayOneShot(AudioClip clip)
		{
			Engine.Report("sound: " + name + " plays once " + clip.name);
		}
	}
}
