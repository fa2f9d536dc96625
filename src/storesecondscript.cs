/*
 * Runs the shop panel: opening it freezes game time, the arrow buttons step through three item
 * boards, and the buy buttons trade coins for five more of an ingredient. Start caches every panel
 * and item into static fields, hides them, and removes each lock image whose
 * levelscript.levelcount entry equals 1. A purchase deducts from a coinsupper balance, saves the
 * balance and item count to PlayerPrefs, sets the item's bought flags, and shows a confirmation or
 * insufficient-coins popup. Closing the store hides everything and restores time.
 */
using UnityEngine;
using UnityEngine.UI;

public class storesecondscript : MonoBehaviour {
	public static GameObject pauseboard;
	public static GameObject storeboard,candyboard,strawberryboard,biscuitboard;
	public static GameObject insufficentcoins,itembought,levelcompletepanel,levelfailedpanel;
	public static GameObject faildedcustomer;
	public static GameObject starone,startwo,starthree;

	public static GameObject straberry,emptyplatestraberry;

	public static GameObject buiscuit,emptyplatebuiscuit;

	public static GameObject candy,emptyplatecandy;

	public static GameObject streaberylockimage,candylockimage,busiculockimage;

	/// <summary>
	/// Each string changes from "n" to "y" together with its matching bool when that item is
	/// bought; being static, both outlive scene reloads.
	/// </summary>
	public static string candybookstring = "n",biscuitbookstring = "n",straberrybookstring = "n";

	public static bool candybook,biscuitbook,straberrybook,buy;

	private GameObject gover;

	private GameObject replaybtn,Homebtn,LevelImage,levelnextbtn;

	public static uimanager instance;

	/// <summary>
	/// boardcount picks the board the next arrow press shows: 1 strawberry, 2 biscuit, 3 candy.
	/// Being static, it keeps its place between store openings.
	/// </summary>
	public static int vs,failedcount,boardcount = 1;

	public static bool levelonestar;

	public static int soundcount,vibcount;

	public static GameObject splash;
	public static float splashtime;
	public static bool splashbool;

	// Use this for initialization
	public void Start ()
	{
		// GameObject.Find returns only active objects, so all of these must be active when Start
		// runs; the panels are deactivated only after they are cached.
		streaberylockimage = GameObject.Find("streaberrylockimage");
		candylockimage=GameObject.Find("candylockimage");
		busiculockimage=GameObject.Find("buiscuitlockimage");

		straberry = GameObject.Find ("strawebeeryy");
		buiscuit=GameObject.Find ("buistict");
		candy=GameObject.Find ("candy");
		insufficentcoins = GameObject.Find ("insufficentcoins");
		itembought=GameObject.Find ("itembought");
        itembought.SetActive (false);
		storeboard=GameObject.Find ("storebg");
		storeboard.SetActive (false);
		candyboard=GameObject.Find ("candyimage");
		strawberryboard=GameObject.Find ("straberry");
		biscuitboard=GameObject.Find ("biscuit");
		candyboard.SetActive (false);
		strawberryboard.SetActive (false);
		biscuitboard.SetActive (false);
		insufficentcoins.SetActive (false);

		// A lock image is hidden only when its entry is exactly 1; any other value leaves the item
		// shown as locked.
		if (levelscript.levelcount [7] == 1) 
		{
			streaberylockimage.SetActive(false);
		} 
		if (levelscript.levelcount [10] == 1) {
			busiculockimage.SetActive(false);
		}
		if (levelscript.levelcount [15] == 1) {
			candylockimage.SetActive(false);
		}
		
		
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	public void storeclick()
	{
		// A timeScale of 0 makes Time.deltaTime zero, which halts frame-timed play such as the
		// timerscript countdown until storeclose sets it back to 1.
		Time.timeScale = 0;
		storeboard.SetActive (true);
		strawberryboard.SetActive(true);
	}
	public void rightclick()
	{
		Debug.Log ("rightclick store");
		// Trace: 1 shows strawberry and moves to 2, 2 shows biscuit and moves to 3, and 3 shows
		// candy and wraps to 1. The store opens on strawberry, so from 1 the first press shows
		// strawberry again.
		if (boardcount == 1) 
		{
			strawberryboard.SetActive(true);
			biscuitboard.SetActive(false);
			candyboard.SetActive(false);
			boardcount++;
		}
		else if (boardcount == 2) {
			
			strawberryboard.SetActive(false);
			biscuitboard.SetActive(true);
			candyboard.SetActive(false);
			boardcount++;
			
		}
		else if (boardcount == 3) {
			
			strawberryboard.SetActive(false);
			biscuitboard.SetActive(false);
			candyboard.SetActive(true);
			boardcount=1;
			
		}
			
		}
	public void leftclick()
	{
		// Steps through the same cycle as rightclick on the shared boardcount, so either arrow
		// advances it.
		if (boardcount == 1) 
		{
			strawberryboard.SetActive(true);
			biscuitboard.SetActive(false);
			candyboard.SetActive(false);
			boardcount++;
		}
		else if (boardcount == 2) 
		{

			strawberryboard.SetActive(false);
			biscuitboard.SetActive(true);
			candyboard.SetActive(false);
			boardcount++;

		}
		else if (boardcount == 3) 
		{

			strawberryboard.SetActive(false);
			biscuitboard.SetActive(false);
			candyboard.SetActive(true);
			boardcount=1;

		}
	}

	public void buycandy()
	{
		// The test is strict: 500 coins leaves 200, but a balance of exactly 300 fails here and
		// falls through to the levelcoins check.
		if(coinsupper.coinscount>300)
		{
			coinsupper.coinscount-=300;
			PlayerPrefs.SetInt("coinscount",coinsupper.coinscount);
			
			gameplay.candycounting += 5;
			PlayerPrefs.SetInt("candycounting", gameplay.candycounting);
			//gets 5 candies for every buy
			
			itembought.SetActive (true);
			candy.SetActive(true);
			buy = true;
			candybook = true;
			candybookstring = "y";
		}
		else if(coinsupper.levelcoins>300)
		{
			coinsupper.levelcoins-=300;
			PlayerPrefs.SetInt("coinscount",coinsupper.levelcoins);
			
			candybook = true;
			candybookstring = "y";
			gameplay.candycounting += 5;
			PlayerPrefs.SetInt("candycounting", gameplay.candycounting);
			//gets 5 candies for every buy
			
			itembought.SetActive (true);
			candy.SetActive(true);
			buy = true;
		}
		else 
		{
			Debug.Log("Insufficent coins");
			// Nothing is spent; the popup stays up until insufficeclose or storeclose hides it.
			insufficentcoins.SetActive(true);
		}
	}
	public void buybiscuit()
	{
		if(coinsupper.coinscount>300)
		{
			coinsupper.coinscount-=300;
			PlayerPrefs.SetInt("coinscount",coinsupper.coinscount);
			gameplay.bisuitcounting += 5;
			PlayerPrefs.SetInt("bisuitcounting", gameplay.bisuitcounting);
			//gets 5 biscuits for every buy
			
			itembought.SetActive (true);
			buiscuit.SetActive(true);
			buy = true;
			biscuitbook = true;
			biscuitbookstring = "y";
		}
		else if(coinsupper.levelcoins>300)
		{
			coinsupper.levelcoins-=300;
			PlayerPrefs.SetInt("coinscount",coinsupper.levelcoins);
			biscuitbookstring = "y";
			gameplay.bisuitcounting += 5;
			PlayerPrefs.SetInt("bisuitcounting", gameplay.bisuitcounting);
			//gets 5 biscuits for every buy
			
			itembought.SetActive (true);
			buiscuit.SetActive(true);
			buy = true;
			biscuitbook = true;
		}
		else 
		{
			Debug.Log("Insufficent coins");
			insufficentcoins.SetActive(true);
		}
	}
	public void buystraberry()
	{
		// Same flow as buycandy, at the same price of 300 coins.
		if(coinsupper.coinscount>300)
		{
			coinsupper.coinscount-=300;
			PlayerPrefs.SetInt("coinscount",coinsupper.coinscount);
			
			buy = true;
			gameplay.strawberrycounting += 5;
			PlayerPrefs.SetInt("strawberrycounting", gameplay.strawberrycounting);
			//gets 5 strawberries for every buy
			
			itembought.SetActive (true);
			straberry.SetActive(true);
			straberrybook = true;
			straberrybookstring = "y";
		}
		else if(coinsupper.levelcoins>300)
		{
			coinsupper.levelcoins-=300;
			PlayerPrefs.SetInt("coinscount",coinsupper.levelcoins);
			
			straberrybookstring = "y";
			buy = true;
			gameplay.strawberrycounting += 5;
			PlayerPrefs.SetInt("strawberrycounting", gameplay.strawberrycounting);
			//gets 5 strawberries for every buy
			
			itembought.SetActive (true);
			straberry.SetActive(true);
			straberrybook = true;
		}
		else 
		{
			Debug.Log("Insufficent coins");
			insufficentcoins.SetActive(true);
		}
	}
	public void itemboughtt()
	{
		itembought.SetActive(false);
	}
	public void           insufficeclose()
	{
		insufficentcoins.SetActive(false);
	}
	public void storeclose()
	{
		// Also hides a leftover insufficient-coins popup; boardcount is not reset, so the arrows
		// resume where they stopped.
		insufficentcoins.SetActive(false);
		Time.timeScale = 1;
		storeboard.SetActive (false);
		strawberryboard.SetActive(false);
		biscuitboard.SetActive(false);
		candyboard.SetActive(false);
	}


}
