/*
 * Runs a timed wave of up to four customers and pays coins when their orders are served. Start
 * launches DoSomethingsecond, which spawns cube and sphere customers at staggered times, picks
 * which order icons each shows, and records them in static fields shared with gameplay and the
 * drag scripts. OnMouseOver moves a pending customer flag to a payment flag, and destroys an order
 * icon when the dragged food and gameplay's current order match. Update counts down the level
 * timer and, once both tracked order icons are gone, removes the customers and spawns a coin image
 * for the first payment flag that is set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class customergennew : MonoBehaviour {
	public Transform coincust;
	public string ordersimple;
	public string ordersimpletwo;
	/// <summary>
	/// Set true while a food item is held over a customer, and cleared once the order icon is
	/// destroyed; takefood2 does the same for the second order.
	/// </summary>
	public static bool takefood;
	public static bool takefood2;
	public static bool mouseoverr;
	public static bool mouseoverr2;
	public static bool mousechile;
	public static int count = 0;
	/// <summary>
	/// These are the order icons that the coin check in Update watches. Unity's null comparison
	/// treats a destroyed object as null, so both reading null means the tracked orders are served.
	/// </summary>
	public static GameObject childiceone;
	public static GameObject childicezero;
	public static GameObject childiceonee;
	public static GameObject childicezeroo;
	public Transform posit;
	public string ordermeat = "hamburger";
	public static GameObject cubecustomer;
	public static GameObject spherecustomer;
	public static bool ces;
	/// <summary>
	/// The desN flags record which customer has spawned: des for the first cube, and des1 to des3
	/// for the later ones. The dessN flags (desss for the first) ask Update to pay coins at that
	/// customer's spot, and OnMouseOver moves one pending des flag to its dess flag per call.
	/// </summary>
	public static bool des = false;
	public static bool desss = false;
	public static bool des1 =false;
	public static bool dess1 = false;
	public static bool des2 =false;
	public static bool dess2 = false;
	public static bool des3 = false;
	public static bool dess3 = false;
	private GameObject childgo;
	private GameObject childgoone;
	private GameObject childgoo;
	private GameObject childgoonee;
	/// <summary>
	/// Level countdown in seconds, shown by texttimer. It keeps falling below zero while the label
	/// stays at 0.
	/// </summary>
	public float timeleft = 42f;
	public int customerleftcount = 7;
	private GameObject coins;
	public static string mouseover = "n";
	public Text Text;
	public Text texttimer;
	private int custone=0;
	private int custtwo=0;
	// Use this for initialization
	void Start () {
		StartCoroutine("DoSomethingsecond");
	}
	/// <summary>
	/// Spawns customers at y = 0 for each slot that gameplay has set to "cometwo": the cube at x =
	/// 2 and the sphere at x = 5, each checked on its own.
	/// </summary>
	public static void generatecustomer(){
		GameObject cube = Resources.Load("Cube") as GameObject;
		GameObject sphere = Resources.Load("Sphere") as GameObject;
		
		if(gameplay.customerone == "cometwo"){
			cubecustomer = GameObject.Instantiate(cube);
			cubecustomer.transform.position = new Vector3 (2f,  0f);
		}
		if(gameplay.customertwo == "cometwo"){
			spherecustomer = GameObject.Instantiate(sphere);
			spherecustomer.transform.position = new Vector3 (5f,  0f);
		}
	}
	// Update is called once per frame
	void Update () {
		timeleft -= Time.deltaTime;
		texttimer.text = "Time Left " + timeleft.ToString ();
		if (timeleft < 0f) {
			texttimer.text = "Time Left 0";
		}
		// Checked every frame. While neither order icon is set, or after both were destroyed, it
		// destroys the customer clones it finds and sets ces so a coin can be paid.
		if(childiceone == null && childicezero == null){
			Destroy(GameObject.Find("Cube(Clone)"));
			Destroy(GameObject.Find("Sphere(Clone)"));
			ces = true;
		}
		// Each branch clears ces, so at most one payment is made per frame. The x positions 2, 7,
		// -2 and -6 match the four spawn spots.
		if(desss && ces){
			GameObject coinsimage = Resources.Load("coinsimage") as GameObject;
			coins = GameObject.Instantiate(coinsimage);
			coins.transform.position = new Vector3 (2f,  1f);
			desss = false;
			ces = false;
		}
		if(dess1 && ces){
			GameObject coinsimage = Resources.Load("coinsimage") as GameObject;
			coins = GameObject.Instantiate(coinsimage);
			coins.transform.position = new Vector3 (7f,  1f);
			dess1 = false;
			ces = false;
		}
		if(dess2 && ces){
			GameObject coinsimage = Resources.Load("coinsimage") as GameObject;
			coins = GameObject.Instantiate(coinsimage);
			coins.transform.position = new Vector3 (-2f,  1f);
			dess2 = false;
			ces = false;
		}
		if(dess3 && ces){
			GameObject coinsimage = Resources.Load("coinsimage") as GameObject;
			coins = GameObject.Instantiate(coinsimage);
			coins.transform.position = new Vector3 (-6f,  1f);
			dess3 = false;
			ces = false;
		}
	}
	IEnumerator DoSomethingsecond(){
		
		GameObject cube = Resources.Load("Cube") as GameObject;
		GameObject sphere = Resources.Load("Sphere") as GameObject;
		// With int bounds the upper bound is excluded, so x is 1, 2 or 3. It is rolled once and
		// reused for all four customers, which means the x >= 3 branches only run for 3.
		int x = Random.Range(1,4);
		if(gameplay.customerone == "empty"){
			custone = 0;
			des = true;
			customerleftcount--;
			Text.text = "customer left "+ customerleftcount.ToString();
			cubecustomer = GameObject.Instantiate(cube);
			cubecustomer.transform.position = new Vector3 (2f,  3f);
			gameplay.customerone = "cometrue";
			// Child 0 and child 1 are the two order icons. x = 1 shows only child 1 as
			// ordersimple, x = 2 shows only child 0 as ordersimpletwo, and x = 3 shows both.
			childgo= cubecustomer.transform.GetChild(0).gameObject;
			childgoone = cubecustomer.transform.GetChild(1).gameObject;
			if(x==1){
				childgo.SetActive(false);
				childgoone.SetActive(true);
				ordersimple = "simplebuger";
				childiceone = childgoone;
			}
			else if(x==2){
				childgo.SetActive(true);
				childgoone.SetActive(false);
				ordersimpletwo = "simplebugertwo";
				childicezero = childgo;
			}
			else if(x>=3){
				ordersimple = "simplebuger";
				childiceone = childgoone;
				childicezero = childgo;
				ordersimple = "simplebuger";
				ordersimpletwo = "simplebugertwo";
				childgo.SetActive(true);
				childgoone.SetActive(true);
			}
			ces = false;
		}
		// The waits add up, so arrivals come at about 0, 5, 15 and 25 seconds after Start. Each
		// arrival happens only if its gameplay slot holds the expected string.
		yield return new WaitForSeconds (5f);
		if(gameplay.customertwo == "empty"){
			des1 = true;
			custtwo = 1;
			customerleftcount--;
			Text.text = "customer left "+ customerleftcount.ToString();
			// desss is also raised here, so the payment at x = 2 is queued as soon as the sphere
			// arrives.
			desss = true;
			spherecustomer = GameObject.Instantiate(sphere);
			spherecustomer.transform.position = new Vector3 (7f,  3f);
			childgoo= spherecustomer.transform.GetChild(0).gameObject;
			childgoonee = spherecustomer.transform.GetChild(1).gameObject;
			gameplay.customertwo = "cometrue";
			if(x==1){
				childgoo.SetActive(false);
				childgoonee.SetActive(true);
				ordersimple = "simplebuger";
				childiceonee = childgoonee;
			}
			else if(x==2){
				childgoo.SetActive(true);
				childgoonee.SetActive(false);
				ordersimpletwo = "simplebugertwo";
				childicezeroo = childgoo;
			}
			else if(x>=3){
				ordersimple = "simplebuger";
				childiceonee = childgoonee;
				childicezeroo = childgoo;
				ordersimple = "simplebuger";
				ordersimpletwo = "simplebugertwo";
				childgoo.SetActive(true);
				childgoonee.SetActive(true);
			}
			if(des){
			}
			ces = false;
		}
		yield return new WaitForSeconds (10f);
		if(gameplay.customerone == "emptyone"){
			des2 = true;
			customerleftcount--;
			Text.text = "customer left "+ customerleftcount.ToString();
			cubecustomer = GameObject.Instantiate(cube);
			cubecustomer.transform.position = new Vector3 (-2f,  3f);
			gameplay.customerone = "cometrueone";
			// These locals shadow the fields of the same name, so the fields still refer to the
			// first cube's icons.
			GameObject childgo= cubecustomer.transform.GetChild(0).gameObject;
			GameObject childgoone = cubecustomer.transform.GetChild(1).gameObject;
			if(x==1){
				childgo.SetActive(false);
				childgoone.SetActive(true);
				ordersimple = "simplebuger";
				childiceone = childgoone;
			}
			else if(x==2){
				childgo.SetActive(true);
				childgoone.SetActive(false);
				ordersimpletwo = "simplebugertwo";
				childicezero = childgo;
			}
			else if(x>=3){
				ordersimple = "simplebuger";
				childiceone = childgoone;
				childicezero = childgo;
				ordersimple = "simplebuger";
				ordersimpletwo = "simplebugertwo";
				childgo.SetActive(true);
				childgoone.SetActive(true);
			}
			if(des){
			}
			ces = false;
		}
		yield return new WaitForSeconds (10f);
		if(gameplay.customertwo == "emptytwo"){
			des3 = true;
			customerleftcount--;
			Text.text = "customer left "+ customerleftcount.ToString();
			spherecustomer = GameObject.Instantiate(sphere);
			spherecustomer.transform.position = new Vector3 (-6f,  3f);
			GameObject childgoo= spherecustomer.transform.GetChild(0).gameObject;
			GameObject childgoonee = spherecustomer.transform.GetChild(1).gameObject;
			gameplay.customertwo = "cometruetwo";
			if(x==1){
				childgoo.SetActive(false);
				childgoonee.SetActive(true);
				ordersimple = "simplebuger";
				childiceone = childgoonee;
			}
			else if(x==2){
				childgoo.SetActive(true);
				childgoonee.SetActive(false);
				ordersimpletwo = "simplebugertwo";
				childicezero = childgoo;
			}
			else if(x>=3){
				ordersimple = "simplebuger";
				childiceone = childgoonee;
				childicezero = childgoo;
				ordersimple = "simplebuger";
				ordersimpletwo = "simplebugertwo";
				childgoo.SetActive(true);
				childgoonee.SetActive(true);
			}
			if(des){
			}
			ces = false;
		}
	}
	/// <summary>
	/// Unity calls this every frame while the pointer is over this object's collider, so the flag
	/// handoff below advances one customer per frame.
	/// </summary>
	void OnMouseOver(){
		Debug.Log ("Destroy customer mouseup");
		if(des){
			desss = true;
			des = false;
		}
		else if(des1){
			dess1 = true;
			des1 = false;
		}
		else if(des2){
			dess2 = true;
			des2 = false;
		}
		else if(des3){
			dess3 = true;
			des3 = false;
		}
		// Once the second customer has spawned, ice cream deliveries are checked. Otherwise the
		// tofeepref, candymovepref and nariyalprefmove carry flags are tried in that order.
		if(custtwo == 1){
			if(icecremedrag.mouseuseinn){
				takefood = true;
				// A delivery needs gameplay.deletefood to be "y" and curentsimpleburger to equal
				// ordersimple. On success the icon is destroyed, the flags are reset, and
				// mouseoverr reports the hand-over.
				if(gameplay.deletefood == "y" && gameplay.curentsimpleburger == ordersimple){
					Debug.Log ("Destroy customer mouseupice creme");
					Destroy(childgoone.gameObject);
					gameplay.deletefood = "n";
					takefood = false;
					mouseoverr = true;
					icecremedrag.mouseuseinn = false;
				}
			}
			else{
				// Without an icecremedrag item, the second order is checked against
				// cureentordertwo and ordersimpletwo, and icecholcatemove's carry flag is cleared
				// on success.
				takefood2 = true;
				if(gameplay.deletefood2 == "y" && gameplay.cureentordertwo == ordersimpletwo){
					Destroy(childicezero.gameObject);
					gameplay.deletefood2 = "n";
					takefood2 = false;
					mouseoverr2 = true;
					icecholcatemove.mouseuseinn = false;
					Debug.Log ("Destroy customer");
				}
			}
		}
		else if(tofeepref.mouseuseinnn){
			takefood = true;
			if(gameplay.deletefood == "y" && gameplay.curentsimpleburger == ordersimple){
				Destroy(childiceone.gameObject);
				gameplay.deletefood = "n";
				takefood = false;
				mouseoverr = true;
				tofeepref.mouseuseinnn = false;
				Debug.Log ("Destroy customer");
			}
		}
		else if(candymovepref.mouseuseinnn){
			takefood = true;
			if(gameplay.deletefood == "y" && gameplay.curentsimpleburger == ordersimple){
				Destroy(childiceone.gameObject);
				gameplay.deletefood = "n";
				takefood = false;
				mouseoverr = true;
				candymovepref.mouseuseinnn = false;
				Debug.Log ("Destroy customer");
			}
		}
		else if(nariyalprefmove.mouseuseinnn){
			takefood = true;
			if(gameplay.deletefood == "y" && gameplay.curentsimpleburger == ordersimple){
				Destroy(childiceone.gameObject);
				gameplay.deletefood = "n";
				takefood = false;
				mouseoverr = true;
				nariyalprefmove.mouseuseinnn = false;
				Debug.Log ("Destroy customer");
			}
		}
	}
}
