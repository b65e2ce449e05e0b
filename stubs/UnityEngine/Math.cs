// Stand-in for the Unity engine: vectors and rotations, handed on to System.Numerics.
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 forward => new Vector3(0, 0, 1);
		public static Vector3 operator +(Vector3 a, Vector3 b) => (N.Vector3)a + (N.Vector3)b;
		public static Vector3 operator -(Vector3 a, Vector3 b) => (N.Vector3)a - (N.Vector3)b;
		public static Vector3 operator *(Vector3 a, float d) => (N.Vector3)a * d;
		public static implicit operator N.Vector3(Vector3 v) => new N.Vector3(v.x, v.y, v.z);
		public static implicit operator Vector3(N.Vector3 v) => new Vector3(v.X, v.Y, v.Z);
	}

	/// <summary>
	/// Unity's conventions: Euler applies Z, then X, then Y; a * b applies b first.
	/// </summary>
	public struct Quaternion
	{
		N.Quaternion q;

		Quaternion(N.Quaternion q)
		{
			this.q = q;
		}

		public static Quaternion Euler(float x, float y, float z)
		{
			const float radians = System.MathF.PI / 180f;
			return new Quaternion(N.Quaternion.CreateFromYawPitchRoll(y * radians, x * radians, z * radians));
		}

		/// <summary>
		/// Unity's LookRotation is public and its upwards argument defaults to Vector3.up; this one
		/// is internal and needs upwards.
		/// </summary>
		internal static Quaternion LookRotation(Vector3 forward, Vector3 upwards)
		{
			N.Matrix4x4 axes = N.Matrix4x4.CreateWorld(N.Vector3.Zero, -(N.Vector3)forward, upwards);
			return new Quaternion(N.Quaternion.CreateFromRotationMatrix(axes));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(a.q * b.q);
		public static Vector3 operator *(Quaternion rotation, Vector3 point) => N.Vector3.Transform(point, rotation.q);
	}
}
