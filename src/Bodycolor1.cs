/*
 * Start loads fifteen PlayerPrefs flags whose keys begin with "2" and applies them. It picks one
 * bodyrenk material for body, then calls tekerlekrenk to tint tekerlek elements 0 to 2 from the
 * same stored fields. Both steps happen once, so later saves are not reflected here.
 */
using UnityEngine;

public class Bodycolor1 : MonoBehaviour {
	
	/// <summary>
	/// Body flags map to indexes by their test order, from mavi2 at 0 to acikmavi2 at 8.
	/// </summary>
	public Material[] bodyrenk;
	/// <summary>
	/// At least three elements are needed when any tek flag is 1, since indexes 0, 1 and 2 are
	/// written.
	/// </summary>
	public GameObject[] tekerlek;
	public GameObject body;
	
	public int mavi2;
	public int kirmizi2;
	public int siyah2;
	public int yesil2;
	public int beyaz2;
	public int mor2;
	public int sari2;
	public int acikkirmizi2;
	public int acikmavi2;
	
	public int beyaztek2;
	public int kirmizitek2;
	public int mavitek2;
	public int saritek2;
	public int yesiltek2;
	public int acikmavitek2;

	// Use this for initialization
	void Start () {
        // A key that was never saved reads as 0, which matches no branch below.
        mavi2 = PlayerPrefs.GetInt("2mavi");
        kirmizi2 = PlayerPrefs.GetInt("2kirmizi");
        siyah2 = PlayerPrefs.GetInt("2siyah");
        yesil2 = PlayerPrefs.GetInt("2yesil");
        beyaz2 = PlayerPrefs.GetInt("2beyaz");
        mor2 = PlayerPrefs.GetInt("2mor");
        sari2 = PlayerPrefs.GetInt("2sarı");
        acikkirmizi2 = PlayerPrefs.GetInt("2acikkirmizi");
        acikmavi2 = PlayerPrefs.GetInt("2acikmavi");
        beyaztek2 = PlayerPrefs.GetInt("2beyaztek");
        kirmizitek2 = PlayerPrefs.GetInt("2kirmizitek");
        mavitek2 = PlayerPrefs.GetInt("2mavitek");
        saritek2 = PlayerPrefs.GetInt("2saritek");
        yesiltek2 = PlayerPrefs.GetInt("2yesiltek");
        acikmavitek2 = PlayerPrefs.GetInt("2acikmavitek");
		
		// The value must be exactly 1, so a stored 2 is ignored. When several flags are 1, the
		// earliest wins: mavi2 and mor2 both set give bodyrenk[0].
		if(mavi2==1){
			body.renderer.material = bodyrenk[0];
		} else if(kirmizi2==1){
			body.renderer.material = bodyrenk[1];
		} else if(siyah2==1){
			body.renderer.material = bodyrenk[2];
		} else if(yesil2==1){
			body.renderer.material = bodyrenk[3];
		} else if(beyaz2==1){
			body.renderer.material = bodyrenk[4];
		} else if(mor2==1){
			body.renderer.material = bodyrenk[5];
		} else if(sari2==1){
			body.renderer.material = bodyrenk[6];
		} else if(acikkirmizi2==1){
			body.renderer.material = bodyrenk[7];
		} else if(acikmavi2==1){
			body.renderer.material = bodyrenk[8];
		}
		tekerlekrenk();
	}

	
	void tekerlekrenk () {
		// The first tek flag equal to 1 picks the color. With none set, no material color is
		// changed.
		if(beyaztek2==1){
			tekerlek[0].renderer.material.color = Color.white;
			tekerlek[1].renderer.material.color = Color.white;
			tekerlek[2].renderer.material.color = Color.white;
		} else if(kirmizitek2==1){
			tekerlek[0].renderer.material.color = Color.red;
			tekerlek[1].renderer.material.color = Color.red;
			tekerlek[2].renderer.material.color = Color.red;
		} else if(mavitek2==1){
			tekerlek[0].renderer.material.color = Color.blue;
			tekerlek[1].renderer.material.color = Color.blue;
			tekerlek[2].renderer.material.color = Color.blue;
		} else if(saritek2==1){
			tekerlek[0].renderer.material.color = Color.yellow;
			tekerlek[1].renderer.material.color = Color.yellow;
			tekerlek[2].renderer.material.color = Color.yellow;
		} else if(yesiltek2==1){
			tekerlek[0].renderer.material.color = Color.green;
			tekerlek[1].renderer.material.color = Color.green;
			tekerlek[2].renderer.material.color = Color.green;
		} else if(acikmavitek2==1){
			tekerlek[0].renderer.material.color = Color.cyan;
			tekerlek[1].renderer.material.color = Color.cyan;
			tekerlek[2].renderer.material.color = Color.cyan;
		}
	}

	
	// Update is called once per frame
	void Update () {
	
	}
}
