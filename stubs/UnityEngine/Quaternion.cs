// Stand-in for the engine (UnityEngine API), not the engine itself: a rotation. A plain stand-in
// that keeps the Euler angles it was made from.
namespace UnityEngine
{
	public struct Quaternion
	{
		internal Vector3 angles;

		internal Quaternion(Vector3 angles)
		{
			this.angles = angles;
		}

		public static Quaternion identity
		{
			get { return new Quaternion(); }
		}

		// Each angle in 0 to 360, as the engine gives them.
		public Vector3 eulerAngles
		{
			get { return new Vector3(Wrap(angles.x), Wrap(angles.y), Wrap(angles.z)); }
		}

		public static Quaternion Euler(Vector3 euler)
		{
			return new Quaternion(euler);
		}

		static float Wrap(float a)
		{
			a %= 360;
			return a < 0 ? a + 360 : a;
		}
	}
}
