using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The scene the engine would load, with blank placeholder art: five painted cars, the nitrous
/// indicator, the UI control, a close-call zone and the player. Messages reach the scripts by name,
/// as the engine sends them.
/// </summary>
public class Scene {

	// One paint script a car, slot 1 to 5.
	public static readonly Type[] Slots = { typeof(Bodycolor), typeof(Bodycolor1), typeof(Bodycolor2), typeof(Bodycolor3), typeof(Bodycolor4) };
	// Body materials in the scripts' branch order, bodyrenk[0] to bodyrenk[8].
	public static readonly string[] BodyColours = { "mavi", "kirmizi", "siyah", "yesil", "beyaz", "mor", "sari", "acikkirmizi", "acikmavi" };

	public readonly Material sceneMaterial = new Material { name = "scene", color = new Color(0.5f, 0.5f, 0.5f) };
	// Each car's body, then its three wheels.
	public readonly List<GameObject[]> cars = new List<GameObject[]>();
	public readonly TextMesh nitrousText;
	public readonly GameObject coinAwardMessage;
	public readonly GameObject zone;
	public readonly Collider player;
	readonly List<GameObject> objects = new List<GameObject>();

	public Scene () {
		foreach (Type slot in Slots) {
			GameObject[] parts = { Part("body"), Part("wheel"), Part("wheel"), Part("wheel") };
			cars.Add(parts);
			dynamic paint = Add(slot.Name).AddComponent(slot);
			paint.body = parts[0];
			paint.tekerlek = new[] { parts[1], parts[2], parts[3] };
			paint.bodyrenk = Array.ConvertAll(BodyColours, colour => new Material { name = colour });
		}
		nitrousText = Add("nitrous text").AddComponent<TextMesh>();
		Add("nitrous indicator").AddComponent<NitrousIndicator>().nitrousText = nitrousText;
		coinAwardMessage = Add("coin award message");
		coinAwardMessage.SetActive(false);
		Add("ui control").AddComponent<UIControl>().coinAwardMessage = coinAwardMessage;
		zone = Add("close call");
		zone.AddComponent<CloseCall>();
		GameObject playerObject = Add("player");
		playerObject.tag = "Player";
		player = playerObject.AddComponent<Collider>();
	}

	GameObject Add (string name) {
		GameObject gameObject = new GameObject(name);
		objects.Add(gameObject);
		return gameObject;
	}

	GameObject Part (string name) {
		GameObject part = Add(name);
		part.AddComponent<Renderer>().material = sceneMaterial;
		return part;
	}

	// Awake goes to every object before Start goes to any.
	public void Play () {
		foreach (GameObject gameObject in objects)
			gameObject.SendMessage("Awake");
		foreach (GameObject gameObject in objects)
			gameObject.SendMessage("Start");
	}

	// The player enters the close-call zone at one point and leaves it at another.
	public void Pass (Vector3 entry, Vector3 exit) {
		player.transform.position = entry;
		zone.SendMessage("OnTriggerEnter", player);
		player.transform.position = exit;
		zone.SendMessage("OnTriggerExit", player);
	}
}
