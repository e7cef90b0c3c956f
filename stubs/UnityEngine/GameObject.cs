// Stands in for the Unity engine (not the engine itself): scene objects and their components,
// with only the members that the game's scripts, the example and the tests call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class GameObject {

		public string name;
		public string tag = "Untagged";
		public readonly Transform transform = new Transform();
		readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject (string name) {
			this.name = name;
		}

		public bool activeSelf {
			get { return active; }
		}

		public void SetActive (bool value) {
			active = value;
		}

		// The Unity 4 shortcut to this object's Renderer; null when it has none.
		public Renderer renderer {
			get { return components.OfType<Renderer>().FirstOrDefault(); }
		}

		public Component AddComponent (Type componentType) {
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent(typeof(T));
		}

		// Calls the method of that name, public or not, on every component that has one, as the
		// engine delivers Awake, Start and trigger messages.
		public void SendMessage (string methodName, object value = null) {
			foreach (Component component in components.ToArray()) {
				MethodInfo method = component.GetType().GetMethod(methodName,
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Component {

		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public string tag {
			get { return gameObject.tag; }
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Transform {
		public Vector3 position;
	}

	public class Collider : Component {
	}

	public class TextMesh : Component {
		public string text;
	}
}
