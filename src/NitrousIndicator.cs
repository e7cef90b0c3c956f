using UnityEngine;

/// <summary>
/// Holds the player's nitrous count and shows it in the scene's text; CloseCall raises the count
/// and asks the instance woken last to redraw it.
/// </summary>
public class NitrousIndicator : MonoBehaviour {
	
	public static int NitrousCount;
	public static NitrousIndicator Static;
	
	public TextMesh nitrousText;
	
	void Awake () {
		Static = this;
	}
	
	public void UpdateNitrousDisplay () {
		nitrousText.text = NitrousCount.ToString();
	}
}
