// Stand-in for the engine (UnityEngine API), not the engine itself: the GUI's scale. There is no
// renderer here, so it keeps nothing.
namespace UnityEngine
{
	public struct Matrix4x4
	{
		public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale)
		{
			return new Matrix4x4();
		}
	}
}
