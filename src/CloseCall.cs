/*
 * When a collider tagged with "Player" enters, NitrousIndicator.NitrousCount rises by one, up to
 * 100.
 */
using UnityEngine;

public class CloseCall : MonoBehaviour {
	
	Vector3 entrancePoint;
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter(Collider inc){
		if( inc.tag.Contains("Player") ){
			entrancePoint = inc.transform.position;
			if( NitrousIndicator.NitrousCount < 100 )
				NitrousIndicator.NitrousCount++;
			NitrousIndicator.Static.UpdateNitrousDisplay();
		}
	}
	
	void OnTriggerExit(Collider inc){
		if( inc.tag.Contains("Player") ){
			float dist = Vector3.Distance(inc.transform.position, entrancePoint);
			// Leaving more than 20 units from the entry point shows the coin message.
			if( dist > 20.0f ){
				UIControl.Static.showCoinAwardMessage();
			}
		}
	}
}
