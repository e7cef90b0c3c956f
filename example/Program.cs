/*
 * Every argument is read before the scene exists, so a bad one stops the run before anything is
 * printed: an argument with no '=' returns exit code 1, and a preference value that is not an
 * integer makes int.Parse throw. All preferences are written before the scene is built.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

// Saves KEY=VALUE choices, starts the scene, prints each car slot, then drives the player
// through the close-call zone once for every pass=X,Y,Z:X,Y,Z, in order.
List<string> passes = new List<string>();
foreach (string arg in args) {
	// Splitting at the first '=' only, so "pass=3,0,4:3,0,40" gives "pass" and "3,0,4:3,0,40".
	string[] pair = arg.Split('=', 2);
	if (pair.Length < 2) {
		Console.Error.WriteLine("usage: dotnet run --project example -- [KEY=VALUE ...] [pass=X,Y,Z:X,Y,Z ...]");
		return 1;
	}
	if (pair[0] == "pass")
		passes.Add(pair[1]);
	else
		PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
}

Scene scene = new Scene();
scene.Play();
for (int i = 0; i < Scene.Slots.Length; i++) {
	GameObject[] car = scene.cars[i];
	Console.WriteLine("slot {0} {1}: body {2}, wheels {3} {4} {5}", i + 1, Scene.Slots[i].Name,
		car[0].renderer.sharedMaterial.name, car[1].renderer.sharedMaterial.color,
		car[2].renderer.sharedMaterial.color, car[3].renderer.sharedMaterial.color);
}
for (int i = 0; i < passes.Count; i++) {
	string[] points = passes[i].Split(':');
	scene.Pass(Point(points[0]), Point(points[1]));
	Console.WriteLine("pass {0}: nitrous {1}, coin award message {2}", i + 1, scene.nitrousText.text,
		scene.coinAwardMessage.activeSelf ? "shown" : "not shown");
}
return 0;

static Vector3 Point (string text) {
	// Invariant culture keeps '.' as the decimal point whatever the machine's locale; at least
	// three comma-separated numbers are needed, and any beyond three are ignored.
	float[] xyz = Array.ConvertAll(text.Split(','), part => float.Parse(part, CultureInfo.InvariantCulture));
	return new Vector3(xyz[0], xyz[1], xyz[2]);
}
