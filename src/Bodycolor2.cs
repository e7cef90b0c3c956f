/*
 * Startup reads fifteen saved integers under keys prefixed "3". It applies one bodyrenk material
 * to body, then calls tekerlekrenk, which colors three tekerlek objects from those same fields.
 * Nothing runs after Start, so changes saved later are not picked up by this component.
 */
using UnityEngine;

public class Bodycolor2 : MonoBehaviour {
	
	/// <summary>
	/// The position of each material must line up with the flag order in Start, from mavi3 at index
	/// 0 to acikmavi3 at index 8.
	/// </summary>
	public Material[] bodyrenk;
	/// <summary>
	/// Only slots 0 to 2 are written, so the array needs at least three entries once a tek flag is
	/// set.
	/// </summary>
	public GameObject[] tekerlek;
	public GameObject body;
	
	public int mavi3;
	public int kirmizi3;
	public int siyah3;
	public int yesil3;
	public int beyaz3;
	public int mor3;
	public int sari3;
	public int acikkirmizi3;
	public int acikmavi3;
	
	public int beyaztek3;
	public int kirmizitek3;
	public int mavitek3;
	public int saritek3;
	public int yesiltek3;
	public int acikmavitek3;

	// Use this for initialization
	void Start () {
        // Missing keys give 0, so a fresh install leaves body and tekerlek as placed in the scene.
        mavi3 = PlayerPrefs.GetInt("3mavi");
        kirmizi3 = PlayerPrefs.GetInt("3kirmizi");
        siyah3 = PlayerPrefs.GetInt("3siyah");
        yesil3 = PlayerPrefs.GetInt("3yesil");
        beyaz3 = PlayerPrefs.GetInt("3beyaz");
        mor3 = PlayerPrefs.GetInt("3mor");
        sari3 = PlayerPrefs.GetInt("3sarı");
        acikkirmizi3 = PlayerPrefs.GetInt("3acikkirmizi");
        acikmavi3 = PlayerPrefs.GetInt("3acikmavi");
        beyaztek3 = PlayerPrefs.GetInt("3beyaztek");
        kirmizitek3 = PlayerPrefs.GetInt("3kirmizitek");
        mavitek3 = PlayerPrefs.GetInt("3mavitek");
        saritek3 = PlayerPrefs.GetInt("3saritek");
        yesiltek3 = PlayerPrefs.GetInt("3yesiltek");
        acikmavitek3 = PlayerPrefs.GetInt("3acikmavitek");
		
		
		// Only 1 counts as selected, and earlier tests take priority. For example, siyah3 and
		// sari3 both 1 yield bodyrenk[2].
		if(mavi3==1){
			body.renderer.material = bodyrenk[0];
		} else if(kirmizi3==1){
			body.renderer.material = bodyrenk[1];
		} else if(siyah3==1){
			body.renderer.material = bodyrenk[2];
		} else if(yesil3==1){
			body.renderer.material = bodyrenk[3];
		} else if(beyaz3==1){
			body.renderer.material = bodyrenk[4];
		} else if(mor3==1){
			body.renderer.material = bodyrenk[5];
		} else if(sari3==1){
			body.renderer.material = bodyrenk[6];
		} else if(acikkirmizi3==1){
			body.renderer.material = bodyrenk[7];
		} else if(acikmavi3==1){
			body.renderer.material = bodyrenk[8];
		}
		tekerlekrenk();
	}

	
	void tekerlekrenk () {
		// The first flag equal to 1 decides the color, with white checked first and cyan last.
		if(beyaztek3==1){
			tekerlek[0].renderer.material.color = Color.white;
			tekerlek[1].renderer.material.color = Color.white;
			tekerlek[2].renderer.material.color = Color.white;
		} else if(kirmizitek3==1){
			tekerlek[0].renderer.material.color = Color.red;
			tekerlek[1].renderer.material.color = Color.red;
			tekerlek[2].renderer.material.color = Color.red;
		} else if(mavitek3==1){
			tekerlek[0].renderer.material.color = Color.blue;
			tekerlek[1].renderer.material.color = Color.blue;
			tekerlek[2].renderer.material.color = Color.blue;
		} else if(saritek3==1){
			tekerlek[0].renderer.material.color = Color.yellow;
			tekerlek[1].renderer.material.color = Color.yellow;
			tekerlek[2].renderer.material.color = Color.yellow;
		} else if(yesiltek3==1){
			tekerlek[0].renderer.material.color = Color.green;
			tekerlek[1].renderer.material.color = Color.green;
			tekerlek[2].renderer.material.color = Color.green;
		} else if(acikmavitek3==1){
			tekerlek[0].renderer.material.color = Color.cyan;
			tekerlek[1].renderer.material.color = Color.cyan;
			tekerlek[2].renderer.material.color = Color.cyan;
		}
	}

	
	// Update is called once per frame
	void Update () {
	
	}
}
