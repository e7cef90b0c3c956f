/*
 * PlayerPrefs flags with keys beginning "5" are loaded once in Start. They select one bodyrenk
 * material for body, then tekerlekrenk sets a Color on the first three tekerlek objects from the
 * same fields. Values saved after Start are not applied by this component.
 */
using UnityEngine;

public class Bodycolor4 : MonoBehaviour {
	
	/// <summary>
	/// Index order follows the flag tests in Start, from mavi5 at 0 to acikmavi5 at 8.
	/// </summary>
	public Material[] bodyrenk;
	/// <summary>
	/// Slots 0 to 2 are recolored, so at least three entries must exist once any tek flag is 1.
	/// </summary>
	public GameObject[] tekerlek;
	public GameObject body;
	
	public int mavi5;
	public int kirmizi5;
	public int siyah5;
	public int yesil5;
	public int beyaz5;
	public int mor5;
	public int sari5;
	public int acikkirmizi5;
	public int acikmavi5;
	
	public int beyaztek5;
	public int kirmizitek5;
	public int mavitek5;
	public int saritek5;
	public int yesiltek5;
	public int acikmavitek5;

	// Use this for initialization
	void Start () {
        // A key that was never written reads as 0, which counts as not selected.
        mavi5 = PlayerPrefs.GetInt("5mavi");
        kirmizi5 = PlayerPrefs.GetInt("5kirmizi");
        siyah5 = PlayerPrefs.GetInt("5siyah");
        yesil5 = PlayerPrefs.GetInt("5yesil");
        beyaz5 = PlayerPrefs.GetInt("5beyaz");
        mor5 = PlayerPrefs.GetInt("5mor");
        sari5 = PlayerPrefs.GetInt("5sarı");
        acikkirmizi5 = PlayerPrefs.GetInt("5acikkirmizi");
        acikmavi5 = PlayerPrefs.GetInt("5acikmavi");
        beyaztek5 = PlayerPrefs.GetInt("5beyaztek");
        kirmizitek5 = PlayerPrefs.GetInt("5kirmizitek");
        mavitek5 = PlayerPrefs.GetInt("5mavitek");
        saritek5 = PlayerPrefs.GetInt("5saritek");
        yesiltek5 = PlayerPrefs.GetInt("5yesiltek");
        acikmavitek5 = PlayerPrefs.GetInt("5acikmavitek");
		
		// Only exactly 1 selects, and the first match wins. For example, beyaz5 and acikkirmizi5
		// both 1 give bodyrenk[4].
		if(mavi5==1){
			body.renderer.material = bodyrenk[0];
		} else if(kirmizi5==1){
			body.renderer.material = bodyrenk[1];
		} else if(siyah5==1){
			body.renderer.material = bodyrenk[2];
		} else if(yesil5==1){
			body.renderer.material = bodyrenk[3];
		} else if(beyaz5==1){
			body.renderer.material = bodyrenk[4];
		} else if(mor5==1){
			body.renderer.material = bodyrenk[5];
		} else if(sari5==1){
			body.renderer.material = bodyrenk[6];
		} else if(acikkirmizi5==1){
			body.renderer.material = bodyrenk[7];
		} else if(acikmavi5==1){
			body.renderer.material = bodyrenk[8];
		}
		tekerlekrenk();
	}

	
	void tekerlekrenk () {
		// The first tek flag at 1 picks the color. Without one, the current colors remain.
		if(beyaztek5==1){
			tekerlek[0].renderer.material.color = Color.white;
			tekerlek[1].renderer.material.color = Color.white;
			tekerlek[2].renderer.material.color = Color.white;
		} else if(kirmizitek5==1){
			tekerlek[0].renderer.material.color = Color.red;
			tekerlek[1].renderer.material.color = Color.red;
			tekerlek[2].renderer.material.color = Color.red;
		} else if(mavitek5==1){
			tekerlek[0].renderer.material.color = Color.blue;
			tekerlek[1].renderer.material.color = Color.blue;
			tekerlek[2].renderer.material.color = Color.blue;
		} else if(saritek5==1){
			tekerlek[0].renderer.material.color = Color.yellow;
			tekerlek[1].renderer.material.color = Color.yellow;
			tekerlek[2].renderer.material.color = Color.yellow;
		} else if(yesiltek5==1){
			tekerlek[0].renderer.material.color = Color.green;
			tekerlek[1].renderer.material.color = Color.green;
			tekerlek[2].renderer.material.color = Color.green;
		} else if(acikmavitek5==1){
			tekerlek[0].renderer.material.color = Color.cyan;
			tekerlek[1].renderer.material.color = Color.cyan;
			tekerlek[2].renderer.material.color = Color.cyan;
		}
	}

	
	// Update is called once per frame
	void Update () {
	
	}
}
