/*
 * Loads the saved coin total from PlayerPrefs, or saves the current static value on first run, and
 * shows it on the attached Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class homecoins : MonoBehaviour {
	
	
	public Text homecountertext;
	public static int coinscount;
	public static int finalcoins;
	// Use this for initialization
	void Start () {
		if (!PlayerPrefs.HasKey ("coinscount")) {
			
			PlayerPrefs.SetInt("coinscount",coinscount);
			
		}
		else{
			
			
			coinscount=PlayerPrefs.GetInt("coinscount");
			// Copies the loaded total into coinsupper so both counters start from the saved value.
			coinsupper.coinscount=coinscount;
		}
		finalcoins=coinscount;
		PlayerPrefs.SetInt("finalcoins",finalcoins);
		finalcoins=PlayerPrefs.GetInt("finalcoins");
		PlayerPrefs.SetInt("myfirstkey", 43);
		Debug.Log (PlayerPrefs.GetInt("myfirstkey").ToString());
		Debug.Log (PlayerPrefs.GetInt("coinscount").ToString());
		// Takes the Text from this object, replacing any Inspector assignment.
		homecountertext =GetComponent <Text>();
		if(finalcoins>coinscount){
			
			
			homecountertext.text="Coins : "+finalcoins.ToString();
			
			
		}
		else{
			homecountertext.text="Coins : "+coinscount.ToString();
			
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
