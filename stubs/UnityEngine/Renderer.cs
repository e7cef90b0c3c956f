// Stands in for the Unity engine (not the engine itself): a renderer's material and colours,
// with only the members that the game's scripts, the example and the tests call.
using System.Globalization;

namespace UnityEngine {

	public class Renderer : Component {

		Material current;
		bool ownCopy;

		// Getting material first gives this renderer its own copy, so a change made through it
		// leaves the shared asset, and every other renderer using it, alone.
		public Material material {
			get {
				if (!ownCopy) {
					current = new Material { name = current.name, color = current.color };
					ownCopy = true;
				}
				return current;
			}
			set {
				current = value;
				ownCopy = false;
			}
		}

		// The material in use, read without making a copy.
		public Material sharedMaterial {
			get { return current; }
		}
	}

	public class Material {
		public string name;
		public Color color;
	}

	public struct Color {

		public float r, g, b, a;

		public Color (float r, float g, float b, float a = 1f) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white { get { return new Color(1f, 1f, 1f); } }
		public static Color red { get { return new Color(1f, 0f, 0f); } }
		public static Color blue { get { return new Color(0f, 0f, 1f); } }
		public static Color yellow { get { return new Color(1f, 1f, 0f); } }
		public static Color green { get { return new Color(0f, 1f, 0f); } }
		public static Color cyan { get { return new Color(0f, 1f, 1f); } }

		public override string ToString () {
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
		}
	}
}
