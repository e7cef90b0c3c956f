// Stands in for the Unity engine (not the engine itself): a point in the scene, with only the
// members that the game's scripts, the example and the tests call.
using System;

namespace UnityEngine {

	public struct Vector3 {

		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static float Distance (Vector3 a, Vector3 b) {
			float dx = a.x - b.x, dy = a.y - b.y, dz = a.z - b.z;
			return (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
		}
	}
}
