using UnityEngine;
using Xunit;

// PlayerPrefs and the scripts' Static fields are shared, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CarPaintTests {

	public CarPaintTests () {
		PlayerPrefs.DeleteAll();
	}

	static Scene Play (params string[] savedFlags) {
		foreach (string key in savedFlags)
			PlayerPrefs.SetInt(key, 1);
		Scene scene = new Scene();
		scene.Play();
		return scene;
	}

	// The scene's own look is the material named "scene", grey.
	static void AssertCar (Scene scene, int slot, string body, Color wheels) {
		GameObject[] car = scene.cars[slot - 1];
		Assert.Equal(body, car[0].renderer.sharedMaterial.name);
		for (int wheel = 1; wheel <= 3; wheel++)
			Assert.Equal(wheels, car[wheel].renderer.sharedMaterial.color);
	}

	static readonly Color grey = new Color(0.5f, 0.5f, 0.5f);

	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(3)]
	[InlineData(4)]
	[InlineData(5)]
	public void EachSlotPaintsFromItsOwnSavedFlags (int slot) {
		Scene scene = Play(slot + "yesil", slot + "kirmizitek");

		for (int other = 1; other <= 5; other++) {
			if (other == slot)
				AssertCar(scene, other, "yesil", Color.red);
			else
				AssertCar(scene, other, "scene", grey);
		}
		// The wheels were tinted on their own copies; the shared scene material is unchanged.
		Assert.Equal(grey, scene.sceneMaterial.color);
	}

	[Fact]
	public void OnlyTheFirstFlagEqualToOneCounts () {
		PlayerPrefs.SetInt("1mavi", 2);
		PlayerPrefs.SetInt("1beyaztek", 2);
		PlayerPrefs.SetInt("2kirmizi", 2);
		PlayerPrefs.SetInt("2mavitek", -1);
		Scene scene = Play("1siyah", "1mor", "1saritek", "1yesiltek");

		AssertCar(scene, 1, "siyah", Color.yellow);
		AssertCar(scene, 2, "scene", grey);
	}

	[Fact]
	public void YellowBodyKeyIsSpelledWithDotlessI () {
		Scene scene = Play("1sari", "2sarı");

		AssertCar(scene, 1, "scene", grey);
		AssertCar(scene, 2, "sari", grey);
	}
}
