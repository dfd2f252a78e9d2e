// Stand-in for the engine (UnityEngine API), not the engine itself: the host's side of it. It owns
// the frame loop, the scenes that a host registers, the tap that a host aims at an object, and one
// hook, Report, for what the engine does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameTime = 1f / 60;

		public static Action<string> Report = delegate { };

		public static Dictionary<string, Action> Scenes = new Dictionary<string, Action>();

		public static List<GameObject> Objects = new List<GameObject>();

		// The object that this frame's tap falls on: its GUI buttons and GUITexture answer it.
		public static GameObject Target;

		public static bool Quit;

		internal static GameObject drawing;

		internal static string pendingLevel;

		static List<Routine> routines = new List<Routine>();

		public static void Reset()
		{
			Objects.Clear();
			routines.Clear();
			Target = null;
			Quit = false;
			pendingLevel = null;
			Application.loadedLevelName = null;
			Time.timeScale = 1;
			AudioListener.volume = 1;
			Input.acceleration = new Vector3();
			Input.mouseX = 0;
			Input.Clear();
			Screen.width = 1920;
			Screen.height = 1080;
			Screen.sleepTimeout = 0;
		}

		public static GameObject Prefab(string name)
		{
			return new GameObject(name, false);
		}

		public static void Load(string name)
		{
			foreach (GameObject go in Objects.ToArray())
				if (!go.Kept)
					go.Remove();
			Application.loadedLevelName = name;
			Scenes[name]();
			Report("scene " + name + " loaded");
		}

		public static void Frame()
		{
			Time.deltaTime = FrameTime * Time.timeScale;
			foreach (Component c in Live())
				if (!c.started && !c.gameObject.destroyed)
				{
					c.started = true;
					c.Call("Start");
				}
			foreach (Component c in Live())
				if (c.started && !c.gameObject.destroyed)
					c.Call("Update");
			foreach (Routine r in routines.ToArray())
				if (r.owner.gameObject.destroyed || !r.Step())
					routines.Remove(r);
			foreach (Component c in Live())
				if (c.started && !c.gameObject.destroyed)
				{
					drawing = c.gameObject;
					c.Call("OnGUI");
				}
			drawing = null;
			foreach (GameObject go in Objects.ToArray())
				if (go.destroyed)
					go.Remove();
			Target = null;
			Input.Clear();
			if (pendingLevel != null)
			{
				string name = pendingLevel;
				pendingLevel = null;
				Load(name);
			}
		}

		internal static void Start(MonoBehaviour owner, IEnumerator routine)
		{
			Routine r = new Routine { owner = owner, it = routine };
			if (r.Next())
				routines.Add(r);
		}

		static List<Component> Live()
		{
			return Objects.SelectMany(go => go.components).ToList();
		}

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator it;
			float wait;

			// WaitForSeconds counts in scaled time, so a timeScale of 0 holds it.
			public bool Step()
			{
				wait -= Time.deltaTime;
				return wait > 0.001f || Next();
			}

			public bool Next()
			{
				if (!it.MoveNext())
					return false;
				wait = it.Current is WaitForSeconds w ? w.seconds : 0;
				return true;
			}
		}
	}
}
