// Stand-in for the engine (UnityEngine API), not the engine itself: place, angles and scale. A plain
// stand-in: a child follows its parent's position and its angles add to the parent's, and a parent's
// angles or scale do not move its children.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		Transform up;

		internal List<Transform> children = new List<Transform>();

		public Vector3 localPosition;

		public Quaternion localRotation = Quaternion.identity;

		public Vector3 localScale = new Vector3(1, 1, 1);

		public Transform parent
		{
			get { return up; }
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				Set(value, this);
				position = p;
				rotation = r;
			}
		}

		public Vector3 position
		{
			get { return up == null ? localPosition : up.position + localPosition; }
			set { localPosition = up == null ? value : value - up.position; }
		}

		public Quaternion rotation
		{
			get { return up == null ? localRotation : new Quaternion(up.rotation.angles + localRotation.angles); }
			set { localRotation = up == null ? value : new Quaternion(value.angles - up.rotation.angles); }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		// Puts this under the new parent with the local values of the source.
		internal void Set(Transform newParent, Transform source)
		{
			if (up != null)
				up.children.Remove(this);
			up = newParent;
			if (up != null)
				up.children.Add(this);
			localPosition = source.localPosition;
			localRotation = source.localRotation;
			localScale = source.localScale;
		}
	}
}
