global using Vector3d = Ranger.Vector3;

using System;

namespace Ranger {
	/// <summary>
	/// A vector in double precision, for world positions beyond the engine's floats. Vector3d is the same type.
	/// </summary>
	public struct Vector3 {
		public double x;
		public double y;
		public double z;

		public Vector3(double x, double y, double z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public double magnitude {
			get { return Math.Sqrt(x * x + y * y + z * z); }
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b) {
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static implicit operator Vector3(UnityEngine.Vector3 v) {
			return new Vector3(v.x, v.y, v.z);
		}

		/// <summary>
		/// Rounds to the engine's floats.
		/// </summary>
		public static implicit operator UnityEngine.Vector3(Vector3 v) {
			return new UnityEngine.Vector3((float)v.x, (float)v.y, (float)v.z);
		}
	}
}
