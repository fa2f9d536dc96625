using UnityEngine;
using UnityEngine.UI;

public class coinsupper : MonoBehaviour
{
    public Text countertext;
    public Text homecountertext;
    public static int customercount = 0;
    public static int coinscount = 0;
    public static int cc;
    public static int coinscountnew;
    // Start is called before the first frame update
    void Start()
    {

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
        countertext.text = customercount.ToString ();
        PlayerPrefs.SetInt("coinscount", customercount);
        cc= customercount + coinscount;
         PlayerPrefs.SetInt("coinscount", cc);
    }
}
