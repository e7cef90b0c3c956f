/*
 * xUnit builds the class anew for each test, so every test gets a fresh Scene, with the static
 * nitrous count reset to zero before Play wakes the scripts. Entry sits at (3,0,4) and exits lie
 * along z, so their distance from entry is simple to read.
 */
using UnityEngine;
using Xunit;

public class CloseCallTests {

	readonly Scene scene = new Scene();
	readonly Vector3 entry = new Vector3(3f, 0f, 4f);

	public CloseCallTests () {
		NitrousIndicator.NitrousCount = 0;
		scene.Play();
	}

	[Fact]
	public void EnteringGrantsOneNitrousAndShowsIt () {
		scene.Pass(entry, entry);

		Assert.Equal(1, NitrousIndicator.NitrousCount);
		Assert.Equal("1", scene.nitrousText.text);
		Assert.False(scene.coinAwardMessage.activeSelf);
	}

	[Fact]
	public void NitrousStopsAtOneHundred () {
		NitrousIndicator.NitrousCount = 99;
		scene.Pass(entry, entry);
		scene.Pass(entry, entry);

		Assert.Equal(100, NitrousIndicator.NitrousCount);
		Assert.Equal("100", scene.nitrousText.text);
	}

	[Fact]
	public void ColliderWithoutPlayerTagChangesNothing () {
		scene.player.gameObject.tag = "Enemy";
		scene.Pass(entry, new Vector3(3f, 0f, 40f));

		Assert.Equal(0, NitrousIndicator.NitrousCount);
		Assert.Null(scene.nitrousText.text);
		Assert.False(scene.coinAwardMessage.activeSelf);
	}

	/// <summary>
	/// Exit z 24 lies exactly 20 units from entry z 4, which must not award; 24.5 lies 20.5 away
	/// and does.
	/// </summary>
	[Theory]
	[InlineData(24f, false)]
	[InlineData(24.5f, true)]
	public void CoinAwardMessageOnlyBeyondTwentyUnitsFromEntry (float exitZ, bool shown) {
		scene.Pass(entry, new Vector3(3f, 0f, exitZ));

		Assert.Equal(shown, scene.coinAwardMessage.activeSelf);
	}
}
