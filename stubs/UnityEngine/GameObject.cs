// Stand-in for the engine (UnityEngine API), not the engine itself: an object of the scene, or a
// prefab when the host makes it with Engine.Prefab.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();

		internal bool destroyed;

		internal bool kept;

		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			AddComponent(typeof(Transform));
			if (inScene)
				Engine.Objects.Add(this);
		}

		public Transform transform
		{
			get { return (Transform)components[0]; }
		}

		internal bool Kept
		{
			get { return kept || transform.parent != null && transform.parent.gameObject.Kept; }
		}

		/// <summary>
		/// Compares the whole name with each listed object and gives the first; Unity also reads a
		/// name with '/' as a path through the hierarchy, which this stub does not.
		/// </summary>
		public static GameObject Find(string name)
		{
			return Engine.Objects.Find(go => go.name == name);
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(type.IsInstanceOfType);
		}

		public T[] GetComponents<T>()
		{
			return components.OfType<T>().ToArray();
		}

		// Calls the method of that name on each component, whatever its access.
		public void SendMessage(string methodName, SendMessageOptions options)
		{
			bool received = false;
			foreach (Component c in components.ToArray())
				received |= c.Call(methodName);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Engine.Report("error: SendMessage " + methodName + " has no receiver on " + name);
		}

		internal GameObject Copy(string copyName, Transform parent)
		{
			GameObject copy = new GameObject(copyName);
			copy.transform.Set(parent, transform);
			foreach (Component c in components.Skip(1))
			{
				Component k = c.Clone();
				k.gameObject = copy;
				copy.components.Add(k);
			}
			foreach (Transform child in transform.children)
				child.gameObject.Copy(child.name, copy.transform);
			return copy;
		}

		internal void MarkDestroyed()
		{
			destroyed = true;
			foreach (Transform child in transform.children)
				child.gameObject.MarkDestroyed();
		}

		internal void Remove()
		{
			MarkDestroyed();
			Engine.Objects.Remove(this);
			if (transform.parent != null)
				transform.parent.children.Remove(transform);
			foreach (Transform child in transform.children.ToArray())
				child.gameObject.Remove();
		}
	}
}
