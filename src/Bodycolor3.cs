/*
 * Saved choices under keys starting with "4" are read once in Start. One bodyrenk material goes to
 * body, and tekerlekrenk then tints tekerlek elements 0 to 2 from the loaded fields. No later call
 * rereads PlayerPrefs, so new saves show only when Start runs again.
 */
using UnityEngine;

public class Bodycolor3 : MonoBehaviour {
	
	/// <summary>
	/// The order must mirror the chain in Start, from mavi4 at index 0 to acikmavi4 at index 8.
	/// </summary>
	public Material[] bodyrenk;
	/// <summary>
	/// Three entries are written whenever a tek flag is 1. Extra elements are untouched.
	/// </summary>
	public GameObject[] tekerlek;
	public GameObject body;
	
	public int mavi4;
	public int kirmizi4;
	public int siyah4;
	public int yesil4;
	public int beyaz4;
	public int mor4;
	public int sari4;
	public int acikkirmizi4;
	public int acikmavi4;
	
	public int beyaztek4;
	public int kirmizitek4;
	public int mavitek4;
	public int saritek4;
	public int yesiltek4;
	public int acikmavitek4;

	// Use this for initialization
	void Start () {
        // PlayerPrefs.GetInt falls back to 0 when the key is absent, leaving that choice
        // unselected.
        mavi4 = PlayerPrefs.GetInt("4mavi");
        kirmizi4 = PlayerPrefs.GetInt("4kirmizi");
        siyah4 = PlayerPrefs.GetInt("4siyah");
        yesil4 = PlayerPrefs.GetInt("4yesil");
        beyaz4 = PlayerPrefs.GetInt("4beyaz");
        mor4 = PlayerPrefs.GetInt("4mor");
        sari4 = PlayerPrefs.GetInt("4sarı");
        acikkirmizi4 = PlayerPrefs.GetInt("4acikkirmizi");
        acikmavi4 = PlayerPrefs.GetInt("4acikmavi");
        beyaztek4 = PlayerPrefs.GetInt("4beyaztek");
        kirmizitek4 = PlayerPrefs.GetInt("4kirmizitek");
        mavitek4 = PlayerPrefs.GetInt("4mavitek");
        saritek4 = PlayerPrefs.GetInt("4saritek");
        yesiltek4 = PlayerPrefs.GetInt("4yesiltek");
        acikmavitek4 = PlayerPrefs.GetInt("4acikmavitek");
		
		// The earliest flag holding exactly 1 wins. For example, yesil4 and acikmavi4 both 1 give
		// bodyrenk[3]. With none at 1, the material is left unchanged.
		if(mavi4==1){
			body.renderer.material = bodyrenk[0];
		} else if(kirmizi4==1){
			body.renderer.material = bodyrenk[1];
		} else if(siyah4==1){
			body.renderer.material = bodyrenk[2];
		} else if(yesil4==1){
			body.renderer.material = bodyrenk[3];
		} else if(beyaz4==1){
			body.renderer.material = bodyrenk[4];
		} else if(mor4==1){
			body.renderer.material = bodyrenk[5];
		} else if(sari4==1){
			body.renderer.material = bodyrenk[6];
		} else if(acikkirmizi4==1){
			body.renderer.material = bodyrenk[7];
		} else if(acikmavi4==1){
			body.renderer.material = bodyrenk[8];
		}
		tekerlekrenk();
	}
	
	void tekerlekrenk () {
		// This uses the same priority rule: white, red, blue, yellow, green, then cyan. If no flag
		// is 1, the colors are left alone.
		if(beyaztek4==1){
			tekerlek[0].renderer.material.color = Color.white;
			tekerlek[1].renderer.material.color = Color.white;
			tekerlek[2].renderer.material.color = Color.white;
		} else if(kirmizitek4==1){
			tekerlek[0].renderer.material.color = Color.red;
			tekerlek[1].renderer.material.color = Color.red;
			tekerlek[2].renderer.material.color = Color.red;
		} else if(mavitek4==1){
			tekerlek[0].renderer.material.color = Color.blue;
			tekerlek[1].renderer.material.color = Color.blue;
			tekerlek[2].renderer.material.color = Color.blue;
		} else if(saritek4==1){
			tekerlek[0].renderer.material.color = Color.yellow;
			tekerlek[1].renderer.material.color = Color.yellow;
			tekerlek[2].renderer.material.color = Color.yellow;
		} else if(yesiltek4==1){
			tekerlek[0].renderer.material.color = Color.green;
			tekerlek[1].renderer.material.color = Color.green;
			tekerlek[2].renderer.material.color = Color.green;
		} else if(acikmavitek4==1){
			tekerlek[0].renderer.material.color = Color.cyan;
			tekerlek[1].renderer.material.color = Color.cyan;
			tekerlek[2].renderer.material.color = Color.cyan;
		}
	}

	
	// Update is called once per frame
	void Update () {
	
	}
}
