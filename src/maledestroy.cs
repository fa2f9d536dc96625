/*
 * Serves the male customer, as femaledestroy does the female: his prefab shows what he ordered
 * among children 0 blueberry, 1 strawberry, 2 juice, 3 softy, 7 fish and 8 fish onion. Passing a
 * held item over him takes it when it matches his order: that child goes and the static that the
 * item's script reads is raised, so the item goes and its board is freed. Once nothing he ordered
 * is left showing, he goes, coins appear and the served counts rise.
 */
using UnityEngine;

public class maledestroy : MonoBehaviour {
	public GameObject maleblueberry;
	public GameObject malestrawberry;
	public GameObject malejuice;
	public GameObject malesofty;
	public GameObject malefish;
	public GameObject malefishonion;
	public GameObject coins;
	public static bool malefishplate = false;
	public static bool malefishplateonion = false;
	public static bool maleblueberryicecreme = false;
	public static bool malstrawberryicecreme = false;
	public static bool malejuiceglass = false;
	public static bool malesoftyicecreme = false;

	// Use this for initialization
	void Start () {
		maleblueberry = gameObject.transform.GetChild (0).gameObject;
		malestrawberry = gameObject.transform.GetChild (1).gameObject;
		malejuice = gameObject.transform.GetChild (2).gameObject;
		malesofty = gameObject.transform.GetChild (3).gameObject;
		malefish = gameObject.transform.GetChild (7).gameObject;
		malefishonion = gameObject.transform.GetChild (8).gameObject;
	}

	// Update is called once per frame
	void Update () {
		if (!ordered (maleblueberry) && !ordered (malestrawberry) && !ordered (malejuice)
			&& !ordered (malesofty) && !ordered (malefish) && !ordered (malefishonion)) {
			Destroy (gameObject);
			coins = Resources.Load ("coins") as GameObject;
			coins = Instantiate (coins);
			gameplay.customertookfood++;
			gameplay.servedcustomer++;
		}
	}

	// An item is still wanted while its child is there and showing.
	static bool ordered (GameObject item) {
		return item != null && item.activeSelf;
	}

	void OnMouseEnter () {
		if (icecholcatemove.mousecontrolled == "y" && ordered (malefish) && gameplay.cureentordertwo == generatatecustomer.orderdimpletwo) {
			Destroy (malefish);
			malefishplate = true;
		}
		if (fishplateonionscript.mousecontrolled == "y" && ordered (malefishonion) && gameplay.cureentordertwo == generatatecustomer.ordersimple) {
			Destroy (malefishonion);
			malefishplateonion = true;
		}
		if (icecremedrag.mousecontrolled == "y" && ordered (malefish) && gameplay.cureentordertwo == generatatecustomer.orderdimpletwo) {
			Destroy (malefish);
			malefishplate = true;
		}
		if (fishplateoniontwo.mousecontrolled == "y" && ordered (malefishonion) && gameplay.cureentordertwo == generatatecustomer.ordersimple) {
			Destroy (malefishonion);
			malefishplateonion = true;
		}
		if (icecholcatemove.mousecontrolled == "y" && ordered (maleblueberry) && gameplay.cureentordertwo == generatatecustomer.orderdimpletwo) {
			Destroy (maleblueberry);
			maleblueberryicecreme = true;
		}
		if (saugeonionplateone.mousecontrolled == "y" && ordered (malestrawberry) && gameplay.cureentordertwo == generatatecustomer.ordersimple) {
			Destroy (malestrawberry);
			malstrawberryicecreme = true;
		}
		if (icecremedrag.mousecontrolled == "y" && ordered (maleblueberry) && gameplay.cureentordertwo == generatatecustomer.orderdimpletwo) {
			Destroy (maleblueberry);
			maleblueberryicecreme = true;
		}
		if (saugeonionplatetwo.mousecontrolled == "y" && ordered (malestrawberry) && gameplay.cureentordertwo == generatatecustomer.ordersimple) {
			Destroy (malestrawberry);
			malstrawberryicecreme = true;
		}
		if (glassmove.mousecontrolled == "y" && ordered (malejuice) && gameplay.curentsimpleburger == generatatecustomer.ordersimple) {
			Destroy (malejuice);
			malejuiceglass = true;
		}
		if (softymove.mousecontrolled == "y" && ordered (malesofty) && gameplay.curentsimpleburger == generatatecustomer.orderdimpletwo) {
			Destroy (malesofty);
			malesoftyicecreme = true;
		}
	}
}
