// Stand-in for the engine (UnityEngine API), not the engine itself: a part of a GameObject.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		static Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		public GameObject gameObject;

		internal bool started;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}

		public void SendMessage(string methodName, SendMessageOptions options)
		{
			gameObject.SendMessage(methodName, options);
		}

		internal Component Clone()
		{
			Component c = (Component)MemberwiseClone();
			c.started = false;
			return c;
		}

		// Runs the method if this component has it; one that returns IEnumerator runs as a
		// coroutine. As in the engine, an exception is reported and the frame goes on.
		internal bool Call(string methodName)
		{
			MethodInfo m;
			if (!methods.TryGetValue((GetType(), methodName), out m))
			{
				for (Type t = GetType(); m == null && t != null; t = t.BaseType)
					m = t.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				methods[(GetType(), methodName)] = m;
			}
			if (m == null)
				return false;
			try
			{
				IEnumerator routine = m.Invoke(this, null) as IEnumerator;
				if (routine != null)
					((MonoBehaviour)this).StartCoroutine(routine);
			}
			catch (TargetInvocationException e)
			{
				Engine.Report("error: " + e.InnerException.GetType().Name + " in " + GetType().Name + "." + methodName + ": " + e.InnerException.Message);
			}
			return true;
		}
	}
}
