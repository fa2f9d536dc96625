/*
 * Tracks a customer's order icons and pays out once the order is delivered. Start caches the icons
 * by child index. OnMouseEnter destroys an icon when a dragged item's mousecontrolled is "y" and
 * gameplay's current order string matches the generatatecustomer order. Update checks the icons in
 * pairs: when both icons of a pair are gone, or one is gone and its partner was never shown, it
 * destroys a customer clone, spawns coins and raises gameplay's served counters.
 */
using UnityEngine;

public class femaledestroy : MonoBehaviour {
	public GameObject femaleblueberry;
	public GameObject femalestrawerry;
	public GameObject femalejuice;
	public GameObject femalesofty;
	public GameObject coins;
	public GameObject femalstrawberrred;
	public GameObject femalefish;
	public GameObject femalefishonion;
	public string orderdimpletwo;
	public string ordersimple;
	/// <summary>
	/// Static delivery flags, set true when the matching icon is destroyed; this class never clears
	/// them.
	/// </summary>
	public static bool femalefishplateonion = false;
	public static bool femalefishplate = false;
	public static bool femaleblueberryicecreme = false;
	public static bool femalestrawberryicecreme = false;
	public static bool takefood;
	public static bool femalstrawberryicecreme = false;
	public static bool femalejuiceglass = false;
	public static bool femalesoftyicecreme = false;
	public static bool femalestraberryredd = false;
	private GameObject femalcuxtomer;

	// Use this for initialization
	void Start () {
		// Child indices follow the prefab layout. Children 0 to 4, 9 and 10 are the icons watched
		// here; children 5 to 8 are not read.
		femaleblueberry = gameObject.transform.GetChild (0).gameObject;
		femalestrawerry = gameObject.transform.GetChild (1).gameObject;
		femalejuice = gameObject.transform.GetChild (2).gameObject;
		femalesofty = gameObject.transform.GetChild (3).gameObject;
		femalstrawberrred = gameObject.transform.GetChild (4).gameObject;
		femalefish = gameObject.transform.GetChild (9).gameObject;
		femalefishonion = gameObject.transform.GetChild (10).gameObject;

	}
	
	// Update is called once per frame
	void Update () {
		// Unity reports a destroyed object as null, so this pair counts as served once both fish
		// icons are destroyed. The next two checks cover orders that showed only one of the two
		// icons.
		if(femalefish == null && femalefishonion == null){
			// Find returns one active object with that name, and Destroy waits until the end of
			// the frame.
			Destroy(GameObject.Find("femalecustomer(Clone)"));
			coins = Resources.Load("coins") as GameObject;
			coins = GameObject.Instantiate(coins);
			gameplay.customertookfood++;
			gameplay.servedcustomer++;
		}
		// Example: the order shows only the plain fish icon. The onion icon stays inactive, so
		// destroying the fish icon alone completes the order.
		if(femalefishonion != null && femalefishonion.activeSelf == false && femalefish == null){
			Destroy(GameObject.Find("femalecustomer(Clone)"));
			coins = Resources.Load("coins") as GameObject;
			coins = GameObject.Instantiate(coins);
			gameplay.customertookfood++;
			gameplay.servedcustomer++;
		}
		if(femalefish != null && femalefish.activeSelf == false && femalefishonion == null){
			Destroy(GameObject.Find("femalecustomer(Clone)"));
			coins = Resources.Load("coins") as GameObject;
			coins = GameObject.Instantiate(coins);
			gameplay.customertookfood++;
			gameplay.servedcustomer++;
		}
		if(femaleblueberry == null && femalestrawerry == null){
			Destroy(GameObject.Find("femalecustomer(Clone)"));
			coins = Resources.Load("coins") as GameObject;
			coins = GameObject.Instantiate(coins);
			gameplay.customertookfood++;
			gameplay.servedcustomer++;
		}
		// These single-icon completions also hide icegeneratorcholate's tutorial background, hand
		// and text. The case where both icons are destroyed does not hide them.
		if(femaleblueberry == null && femalestrawerry != null && femalestrawerry.activeSelf == false){
			Destroy(GameObject.Find("femalecustomer(Clone)"));
			coins = Resources.Load("coins") as GameObject;
			coins = GameObject.Instantiate(coins);
			gameplay.customertookfood++;
			gameplay.servedcustomer++;
			icegeneratorcholate.tutroialbg.SetActive (false);
			icegeneratorcholate.hand.SetActive (false);
			icegeneratorcholate.tutroialtext.enabled = false;
		}
		if(femaleblueberry != null && femaleblueberry.activeSelf == false && femalestrawerry == null){
			Destroy(GameObject.Find("femalecustomer(Clone)"));
			coins = Resources.Load("coins") as GameObject;
			coins = GameObject.Instantiate(coins);
			gameplay.customertookfood++;
			gameplay.servedcustomer++;
			icegeneratorcholate.tutroialbg.SetActive (false);
			icegeneratorcholate.hand.SetActive (false);
			icegeneratorcholate.tutroialtext.enabled = false;
		}

		if(femalejuice == null && femalesofty == null){
			Destroy(GameObject.Find("femalecustomer(Clone)"));
			coins = Resources.Load("coins") as GameObject;
			coins = GameObject.Instantiate(coins);
			gameplay.customertookfood++;
			gameplay.servedcustomer++;
		}
		// The juice and softy pair works the same way, but hides machinesecondclick's tutorial
		// instead.
		if(femalesofty != null && femalesofty.activeSelf == false && femalejuice == null){
			Destroy(GameObject.Find("femalecustomer(Clone)"));
			coins = Resources.Load("coins") as GameObject;
			coins = GameObject.Instantiate(coins);
			gameplay.customertookfood++;
			gameplay.servedcustomer++;
			machinesecondclick.tutroialbg.SetActive (false);
			machinesecondclick.hand.SetActive (false);
			machinesecondclick.tutroialtext.enabled = false;
		}
		if(femalejuice != null && femalejuice.activeSelf == false && femalesofty == null){
			Destroy(GameObject.Find("femalecustomer(Clone)"));
			coins = Resources.Load("coins") as GameObject;
			coins = GameObject.Instantiate(coins);
			gameplay.customertookfood++;
			gameplay.servedcustomer++;
			machinesecondclick.tutroialbg.SetActive (false);
			machinesecondclick.hand.SetActive (false);
			machinesecondclick.tutroialtext.enabled = false;
		}
		// The red strawberry icon has no partner, so destroying it completes the order by itself.
		if(femalstrawberrred == null ){
			Destroy(GameObject.Find("femalecustomer(Clone)"));
			coins = Resources.Load("coins") as GameObject;
			coins = GameObject.Instantiate(coins);
			gameplay.customertookfood++;
			gameplay.servedcustomer++;
		}
	}
	 /// <summary>
	 /// Unity calls this once when the pointer enters the collider, so the item must be dragged
	 /// onto the customer. Each check needs the carrying script's mousecontrolled to be "y", the
	 /// icon to be active, and the current order string to match.
	 /// </summary>
	 void OnMouseEnter(){
		if(nariyalprefmove.mousecontrolled == "y"   && femalstrawberrred.activeSelf == true && gameplay.cureentorderstrawberry == generatatecustomer.orderstraberryred){
			Destroy(femalstrawberrred.gameObject);
			femalestraberryredd = true;
			Debug.Log ("Destroy customer");
		}
		// Two drag scripts can fill each fish or blueberry order: icecholcatemove or icecremedrag
		// for the orderdimpletwo icons, and a fish-onion or sauge-onion script for the ordersimple
		// icons.
		if(icecholcatemove.mousecontrolled == "y"   && femalefish.activeSelf == true && gameplay.cureentordertwo == generatatecustomer.orderdimpletwo){
			Destroy(femalefish.gameObject);
			femalefishplate = true;
			Debug.Log ("Destroy customer icecholatemove fishplate");
		}
		if(fishplateonionscript.mousecontrolled == "y"   && femalefishonion.activeSelf == true && gameplay.cureentordertwo == generatatecustomer.ordersimple){
			Destroy(femalefishonion.gameObject);
			femalefishplateonion = true;
			Debug.Log ("Destroy customer icecholatemove fishplateonion");
		}
		if(icecremedrag.mousecontrolled == "y"   && femalefish.activeSelf == true && gameplay.cureentordertwo == generatatecustomer.orderdimpletwo){
			Destroy(femalefish.gameObject);
			femalefishplate = true;
			Debug.Log ("Destroy fishplate order");
		}
		if(fishplateoniontwo.mousecontrolled == "y"   && femalefishonion.activeSelf == true && gameplay.cureentordertwo == generatatecustomer.ordersimple){
			Destroy(femalefishonion.gameObject);
			femalefishplateonion = true;
			Debug.Log ("Destroy fishplateonion order");
		}
		if(icecholcatemove.mousecontrolled == "y"   && femaleblueberry.activeSelf == true && gameplay.cureentordertwo == generatatecustomer.orderdimpletwo){
			Destroy(femaleblueberry.gameObject);
			femaleblueberryicecreme = true;
			Debug.Log ("Destroy customer");
		}
		if(saugeonionplateone.mousecontrolled == "y"   && femalestrawerry.activeSelf == true && gameplay.cureentordertwo == generatatecustomer.ordersimple){
			Destroy(femalestrawerry.gameObject);
			femalestrawberryicecreme = true;
			Debug.Log ("Destroy customer");
		}
		if(icecremedrag.mousecontrolled == "y"   && femaleblueberry.activeSelf == true && gameplay.cureentordertwo == generatatecustomer.orderdimpletwo){
			Destroy(femaleblueberry.gameObject);
			femaleblueberryicecreme = true;
			Debug.Log ("Destroy customer sauge");
		}
		if(saugeonionplatetwo.mousecontrolled == "y"   && femalestrawerry.activeSelf == true && gameplay.cureentordertwo == generatatecustomer.ordersimple){
			Destroy(femalestrawerry.gameObject);
			femalestrawberryicecreme = true;
			Debug.Log ("Destroy customer saugeonion");
		}
		// Juice and softy are compared against curentsimpleburger rather than cureentordertwo.
		if(glassmove.mousecontrolled == "y" && femalejuice.activeSelf == true && gameplay.curentsimpleburger == generatatecustomer.ordersimple){
			Destroy(femalejuice.gameObject);
			femalejuiceglass = true;
			Debug.Log ("Destroy customer");
		}
		if(softymove.mousecontrolled == "y" && femalesofty.activeSelf == true && gameplay.curentsimpleburger == generatatecustomer.orderdimpletwo){
			Destroy(femalesofty.gameObject);
			femalesoftyicecreme = true;
			Debug.Log ("Destroy customer");
		}
	}
}
