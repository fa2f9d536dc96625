/*
 * Shows levelcoins on a UI Text and keeps the saved "coinscount" PlayerPrefs key equal to the
 * saved base total plus the coins earned this level.
 */
using UnityEngine;
using UnityEngine.UI;

public class coinsupper : MonoBehaviour
{
    public Text countertext;
    public Text homecountertext;
    public static int levelcoins = 0;
    public static int coinscount = 0;
    public static int totalcoins;
    public static int coinscountnew;
    // Start is called before the first frame update
    void Start()
    {

           // On first run the key is created with 0; after that, the saved value is loaded as the
           // base total.
           if (!PlayerPrefs.HasKey ("coinscount")) 
 		 	{
 		 		PlayerPrefs.SetInt ("coinscount", coinscount);
 		 	} 
 		 	else 
 		 	{ coinscount = PlayerPrefs.GetInt ("coinscount");

 		 	}
        countertext = GetComponent<Text> ();
        Debug.Log(PlayerPrefs.GetInt("coinscount").ToString());

    }

    // Update is called once per frame
    void Update()
    {
        countertext.text = levelcoins.ToString ();
        // This write is replaced two lines later by the sum; for example, a base of 100 plus 29
        // collected stores 129.
        PlayerPrefs.SetInt("coinscount", levelcoins);
        totalcoins= levelcoins + coinscount;
         PlayerPrefs.SetInt("coinscount", totalcoins);
    }
}
