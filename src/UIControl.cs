using UnityEngine;

/// <summary>
/// The game's on-screen messages; CloseCall asks the instance woken last to show the coin award.
/// </summary>
public class UIControl : MonoBehaviour {
	
	public static UIControl Static;
	
	public GameObject coinAwardMessage;
	
	void Awake () {
		Static = this;
	}
	
	public void showCoinAwardMessage () {
		coinAwardMessage.SetActive(true);
	}
}
