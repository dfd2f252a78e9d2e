// Stand-in for the engine (UnityEngine API), not the engine itself: the base of every engine object,
// with Instantiate, Destroy and DontDestroyOnLoad.
namespace UnityEngine
{
	public class Object
	{
		string own;

		public virtual string name
		{
			get { return own; }
			set { own = value; }
		}

		// Copies the prefab, its children and its components' field values into the scene.
		public static GameObject Instantiate(GameObject original)
		{
			GameObject copy = original.Copy(original.name + "(Clone)", null);
			Engine.Report("made " + copy.name);
			return copy;
		}

		// The object and its children go at the end of the frame; their coroutines stop now.
		public static void Destroy(GameObject obj)
		{
			if (obj == null || obj.destroyed)
				return;
			obj.MarkDestroyed();
			Engine.Report("destroyed " + obj.name);
		}

		public static void DontDestroyOnLoad(GameObject target)
		{
			target.kept = true;
		}
	}
}
