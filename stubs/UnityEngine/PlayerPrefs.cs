// Stands in for the Unity engine (not the engine itself): saved preferences, kept in memory for
// the run, with only the members that the game's scripts, the example and the tests call.
using System.Collections.Generic;

namespace UnityEngine {

	public static class PlayerPrefs {

		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		// 0 for a key that was never set.
		public static int GetInt (string key) {
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}

		public static void DeleteAll () {
			ints.Clear();
		}
	}
}
