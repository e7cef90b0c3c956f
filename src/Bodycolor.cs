/*
 * Start applies color choices saved in PlayerPrefs under keys beginning with "1". It reads fifteen
 * integer flags into the fields, gives body one of the bodyrenk materials, then calls
 * tekerlekrenk, which reads the same fields to set a fixed Color on the first three tekerlek
 * objects. Both steps run once, so values saved later are not applied by this component.
 */
using UnityEngine;

public class Bodycolor : MonoBehaviour {
	
	/// <summary>
	/// Indexed in the order Start tests the body flags, from mavi1 at 0 to acikmavi1 at 8. The
	/// index for a flag that is set must exist in this array.
	/// </summary>
	public Material[] bodyrenk;
	/// <summary>
	/// tekerlekrenk colors only elements 0 to 2, so at least three entries are needed once any tek
	/// flag is 1. Further entries keep their own color.
	/// </summary>
	public GameObject[] tekerlek;
	public GameObject body;
	
	public int mavi1;
	public int kirmizi1;
	public int siyah1;
	public int yesil1;
	public int beyaz1;
	public int mor1;
	public int sari1;
	public int acikkirmizi1;
	public int acikmavi1;
	
	public int beyaztek1;
	public int kirmizitek1;
	public int mavitek1;
	public int saritek1;
	public int yesiltek1;
	public int acikmavitek1;

	// Use this for initialization
	void Start () {
        // GetInt returns 0 for a key that was never saved, so an unsaved choice counts as not
        // selected.
        mavi1 = PlayerPrefs.GetInt("1mavi");
        kirmizi1 = PlayerPrefs.GetInt("1kirmizi");
        siyah1 = PlayerPrefs.GetInt("1siyah");
        yesil1 = PlayerPrefs.GetInt("1yesil");
        beyaz1 = PlayerPrefs.GetInt("1beyaz");
        mor1 = PlayerPrefs.GetInt("1mor");
        sari1 = PlayerPrefs.GetInt("1sarı");
        acikkirmizi1 = PlayerPrefs.GetInt("1acikkirmizi");
        acikmavi1 = PlayerPrefs.GetInt("1acikmavi");
        beyaztek1 = PlayerPrefs.GetInt("1beyaztek");
        kirmizitek1 = PlayerPrefs.GetInt("1kirmizitek");
        mavitek1 = PlayerPrefs.GetInt("1mavitek");
        saritek1 = PlayerPrefs.GetInt("1saritek");
        yesiltek1 = PlayerPrefs.GetInt("1yesiltek");
        acikmavitek1 = PlayerPrefs.GetInt("1acikmavitek");
 
        // Only the value 1 selects, and the first match in this order wins. For example, with
        // kirmizi1 and beyaz1 both 1, body gets bodyrenk[1]. If no flag is 1, body keeps its
        // current material.
        if (mavi1 == 1)
        {
            body.renderer.material = bodyrenk[0];
        }
        else if (kirmizi1 == 1)
        {
            body.renderer.material = bodyrenk[1];
        }
        else if (siyah1 == 1)
        {
            body.renderer.material = bodyrenk[2];
        }
        else if (yesil1 == 1)
        {
            body.renderer.material = bodyrenk[3];
        }
        else if (beyaz1 == 1)
        {
            body.renderer.material = bodyrenk[4];
        }
        else if (mor1 == 1)
        {
            body.renderer.material = bodyrenk[5];
        }
        else if (sari1 == 1)
        {
            body.renderer.material = bodyrenk[6];
        }
        else if (acikkirmizi1 == 1)
        {
            body.renderer.material = bodyrenk[7];
        }
        else if (acikmavi1 == 1)
        {
            body.renderer.material = bodyrenk[8];
        }
        tekerlekrenk();
	}

	
	void tekerlekrenk () {
		// This uses the same first-match rule, with white tested before red. If no tek flag is 1,
		// the tekerlek colors stay as they are.
		if(beyaztek1==1){
			tekerlek[0].renderer.material.color = Color.white;
			tekerlek[1].renderer.material.color = Color.white;
			tekerlek[2].renderer.material.color = Color.white;
		} else if(kirmizitek1==1){
			tekerlek[0].renderer.material.color = Color.red;
			tekerlek[1].renderer.material.color = Color.red;
			tekerlek[2].renderer.material.color = Color.red;
		} else if(mavitek1==1){
			tekerlek[0].renderer.material.color = Color.blue;
			tekerlek[1].renderer.material.color = Color.blue;
			tekerlek[2].renderer.material.color = Color.blue;
		} else if(saritek1==1){
			tekerlek[0].renderer.material.color = Color.yellow;
			tekerlek[1].renderer.material.color = Color.yellow;
			tekerlek[2].renderer.material.color = Color.yellow;
		} else if(yesiltek1==1){
			tekerlek[0].renderer.material.color = Color.green;
			tekerlek[1].renderer.material.color = Color.green;
			tekerlek[2].renderer.material.color = Color.green;
		} else if(acikmavitek1==1){
			tekerlek[0].renderer.material.color = Color.cyan;
			tekerlek[1].renderer.material.color = Color.cyan;
			tekerlek[2].renderer.material.color = Color.cyan;
		}
	}

	
	// Update is called once per frame
	void Update () {
	
	}
}
