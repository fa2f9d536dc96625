/*
 * Spawns customers for a level on timers. Start reads the shared level state in levelscript, picks
 * one order variant x, and launches the coroutine matched to the current level by name. Each
 * coroutine waits, then checks one seat flag in gameplay. Only when that flag reads "empty" does
 * it load a customer prefab from Resources, instantiate it, mark the seat taken and decrement
 * customercountscript.customercount. It then hides the prefab's item children that are not part of
 * the order and writes static order strings, which, like the static GameObject fields, are shared
 * by every instance and overwritten by each new spawn.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class generatatecustomer : MonoBehaviour {
	/// <summary>
	/// Static, so one copy is shared by all instances. Each spawn replaces the customer root and
	/// its cached children, so these always refer to the most recently spawned male or female
	/// customer, never to earlier ones still in the scene.
	/// </summary>
	public static GameObject malecustomer, femalecustomer, malechildcustomer, childmalecustomer, malefish, malefishonion, femalefish, femalefishonion,
	malecandy,childmalesofty, malebuiscuit, malestraberry, malebluebelly, femalestrberry, femaleblueberry, malejuice , malesofty, femalejuice , femalesofty , femalestraberryred;

	public static int femalecutomercome;
	/// <summary>
	/// Order names written when a customer spawns. A later spawn overwrites them, so they hold the
	/// newest customer's order only.
	/// </summary>
	public static string orderdimpletwo , ordersimple , ordercandy , orderbusuit , orderjuice , ordersofty ,orderblueberry ,orderstrawberry , juiceoffer , orderstraberryred;
	public static GameObject icecremeempty , icecremeemptyy;
	 /// <summary>
	 /// Order variant for the whole level. It is picked once in Start and reused by every spawn in
	 /// the running coroutine, so all customers of one level get the same item mix. Start
	 /// overwrites any value set in the Inspector.
	 /// </summary>
	 public int x;
	public static bool  Dosomethingsix ;


	public void Start ()
	{
		// Random.Range with int arguments excludes the upper bound, so x is 1 or 2 here.
		x = Random.Range (1, 3);
		// At most one coroutine starts: the first branch whose levelcount flag is 1 and whose
		// level number equals countlevel wins. The index is always countlevel minus one; for
		// example, countlevel 3 reads levelcount[2]. If none matches, no customers spawn. Each
		// levelcount element is read before its countlevel test, so reaching a late branch reads
		// every earlier element, and the array needs 40 entries whenever no earlier branch
		// matches.
		if (levelscript.levelcount[0] == 1 && levelscript.countlevel == 1)
		{
			// Coroutines are started by name, so the string must match a method of this class
			// exactly; a renamed method is not caught at compile time. Level 1 runs
			// DoSomethingsecond.
			StartCoroutine ("DoSomethingsecond");
			Debug.Log ("level coroutine one");
		}

		else if (levelscript.levelcount[1] == 1 && levelscript.countlevel == 2)
		{
			StartCoroutine ("DoSomethingsecondsecond");
			Debug.Log ("level coroutine two");
		}
		else if (levelscript.levelcount[2] == 1 && levelscript.countlevel == 3)
		{
			StartCoroutine ("DoSomethingsecondthird");
			Debug.Log ("level coroutine third");
		}
		else if (levelscript.levelcount[3] == 1 && levelscript.countlevel == 4)
		{
			StartCoroutine ("DoSomethingsecondfour");
			Debug.Log ("level coroutine four");
		}
		else if (levelscript.levelcount[4] == 1 && levelscript.countlevel == 5)
		{
			StartCoroutine ("DoSomethingfive");
			Debug.Log ("level coroutine five");
		}
		else if (levelscript.levelcount[5] == 1 && levelscript.countlevel == 6)
		{
			StartCoroutine ("DoSomethingsix");
			Debug.Log ("level coroutine six");
		}
		else if (levelscript.levelcount[6] == 1 && levelscript.countlevel == 7)
		{
			StartCoroutine ("DoSomethingseven");
			Debug.Log ("level coroutine seven");
		}
		else if (levelscript.levelcount[7] == 1 && levelscript.countlevel == 8)
		{
			StartCoroutine ("DoSomethingeight");
			Debug.Log ("level coroutine eight");
		}
		else if (levelscript.levelcount[8] == 1 && levelscript.countlevel == 9)
		{
			StartCoroutine ("DoSomethingnine");
			Debug.Log ("level coroutine nine");
		}
		else if (levelscript.levelcount[9] == 1 && levelscript.countlevel == 10)
		{
			StartCoroutine ("DoSomethingten");
			Debug.Log ("level coroutine ten");
		}
		else if (levelscript.levelcount[10] == 1 && levelscript.countlevel == 11)
		{
			StartCoroutine ("DoSomethingeleven");
			Debug.Log ("level coroutine eleven");
		}
		else if (levelscript.levelcount[11] == 1 && levelscript.countlevel == 12)
		{
			StartCoroutine ("DoSomethingtweleve");
			Debug.Log ("level coroutine tweleve");
		}
		else if (levelscript.levelcount[12] == 1 && levelscript.countlevel == 13)
		{
			StartCoroutine ("DoSomethingthirteen");
			Debug.Log ("level coroutine thirteen");
		}
		else if (levelscript.levelcount[13] == 1 && levelscript.countlevel == 14)
		{
			StartCoroutine ("DoSomethingfourteen");
			Debug.Log ("level coroutine fourteen");
		}
		else if (levelscript.levelcount[14] == 1 && levelscript.countlevel == 15)
		{
			StartCoroutine ("DoSomethingfivteen");
			Debug.Log ("level coroutine fifteen");
		}
		else if (levelscript.levelcount[15] == 1 && levelscript.countlevel == 16)
		{
			StartCoroutine ("DoSomethingsixteen");
			Debug.Log ("level coroutine fifteen");
		}
		else if (levelscript.levelcount[16] == 1 && levelscript.countlevel == 17)
		{
			StartCoroutine ("DoSomethingseventeen");
			Debug.Log ("level coroutine fifteen");
		}
		else if (levelscript.levelcount[17] == 1 && levelscript.countlevel == 18)
		{
			StartCoroutine ("DoSomethingeighteen");
			Debug.Log ("level coroutine fifteen");
		}
		else if (levelscript.levelcount[18] == 1 && levelscript.countlevel == 19)
		{
			StartCoroutine ("DoSomethingninteen");
			Debug.Log ("level coroutine fifteen");
		}
		else if (levelscript.levelcount[19] == 1 && levelscript.countlevel == 20)
		{
			StartCoroutine ("DoSomethingtwenty");
			Debug.Log ("level coroutine fifteen");
		}
		else if (levelscript.levelcount[20] == 1 && levelscript.countlevel == 21)
		{
			StartCoroutine ("DoSomethingtwentyone");
			Debug.Log ("level coroutine fifteen");
		}
		else if (levelscript.levelcount[21] == 1 && levelscript.countlevel == 22)
		{
			StartCoroutine ("DoSomethingtwentytwo");
			Debug.Log ("level coroutine fifteen");
		}
		else if (levelscript.levelcount[22] == 1 && levelscript.countlevel == 23)
		{
			StartCoroutine ("DoSomethingtwentythree");
			Debug.Log ("level coroutine fifteen");
		}
		else if (levelscript.levelcount [23] == 1 && levelscript.countlevel == 24)
		{
			// Levels 24 and 25 reuse the level 23 schedule.
			StartCoroutine ("DoSomethingtwentythree");
			Debug.Log ("level coroutine fifteen");
		}
		else if (levelscript.levelcount [24] == 1 && levelscript.countlevel == 25)
		{
			StartCoroutine ("DoSomethingtwentythree");
			Debug.Log ("level coroutine fifteen");
		}
		else if(levelscript.levelcount[25] == 1 && levelscript.countlevel == 26)
		{
			// Levels 26 through 40 all share this one schedule.
			StartCoroutine ("DoSomethingtwentysix");
			Debug.Log ("level coroutine fifteen");
		}
		else if(levelscript.levelcount[26] == 1 && levelscript.countlevel == 27)
		{
			StartCoroutine ("DoSomethingtwentysix");
			Debug.Log ("level coroutine fifteen");
		}
		else if(levelscript.levelcount[27] == 1 && levelscript.countlevel == 28)
		{
			StartCoroutine ("DoSomethingtwentysix");
			Debug.Log ("level coroutine fifteen");
		}
		else if(levelscript.levelcount[28] == 1 && levelscript.countlevel == 29)
		{
			StartCoroutine ("DoSomethingtwentysix");
			Debug.Log ("level coroutine fifteen");
		}
		else if(levelscript.levelcount[29] == 1 && levelscript.countlevel == 30)
		{
			StartCoroutine ("DoSomethingtwentysix");
			Debug.Log ("level coroutine fifteen");
		}
		else if(levelscript.levelcount[30] == 1 && levelscript.countlevel == 31)
		{
			StartCoroutine ("DoSomethingtwentysix");
			Debug.Log ("level coroutine fifteen");
		}
		else if(levelscript.levelcount[31] == 1 && levelscript.countlevel == 32)
		{
			StartCoroutine ("DoSomethingtwentysix");
			Debug.Log ("level coroutine fifteen");
		}
		else if(levelscript.levelcount[32] == 1 && levelscript.countlevel == 33)
		{
			StartCoroutine ("DoSomethingtwentysix");
			Debug.Log ("level coroutine fifteen");
		}
		else if(levelscript.levelcount[33] == 1 && levelscript.countlevel == 34)
		{
			StartCoroutine ("DoSomethingtwentysix");
			Debug.Log ("level coroutine fifteen");
		}
		else if(levelscript.levelcount[34] == 1 && levelscript.countlevel == 35)
		{
			StartCoroutine ("DoSomethingtwentysix");
			Debug.Log ("level coroutine fifteen");
		}
		else if(levelscript.levelcount[35] == 1 && levelscript.countlevel == 36)
		{
			StartCoroutine ("DoSomethingtwentysix");
			Debug.Log ("level coroutine fifteen");
		}
		else if(levelscript.levelcount[36] == 1 && levelscript.countlevel == 37)
		{
			StartCoroutine ("DoSomethingtwentysix");
			Debug.Log ("level coroutine fifteen");
		}
		else if(levelscript.levelcount[37] == 1 && levelscript.countlevel == 38)
		{
			StartCoroutine ("DoSomethingtwentysix");
			Debug.Log ("level coroutine fifteen");
		}
		else if(levelscript.levelcount[38] == 1 && levelscript.countlevel == 39)
		{
			StartCoroutine ("DoSomethingtwentysix");
			Debug.Log ("level coroutine fifteen");
		}
		else if(levelscript.levelcount[39] == 1 && levelscript.countlevel == 40)
		{
			StartCoroutine ("DoSomethingtwentysix");
			Debug.Log ("level coroutine fifteen");
		}

	}


	// Update is called once per frame
	void Update () {


	}


	/// <summary>
	/// Spawns one male customer into seat fourteen after 2 seconds. Any value other than "empty"
	/// counts as taken, so the value written below blocks a second spawn there just as "full" does
	/// in the other seats.
	/// </summary>
	IEnumerator DoSomethingfirst()
	{
		Debug.Log ("level coroutine one");
		yield return new WaitForSeconds (2);
		if (gameplay.customerfourteen == "empty")
		{
			malecustomer = Resources.Load ("malecustomer") as GameObject;
			malecustomer = Instantiate (malecustomer);
			// Items are found by child position, not by name, so the prefab's child order must
			// stay fixed. Reordering it would make the SetActive calls below hide different items.
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;
			malestraberry = malecustomer.transform.GetChild (1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customerfourteen = "fudfll";
			// Decremented only when a customer actually spawns; a seat that is already taken
			// leaves the count unchanged.
			customercountscript.customercount--;

			// For x 1 or 2 this leaves only child 0 active and sets orderdimpletwo.
			if (x == 1) 
			{
				malestraberry.SetActive (false);
				orderdimpletwo = "simplebugertwo";
				malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 2) 
			{
				malestraberry.SetActive (false);
				orderdimpletwo = "simplebugertwo";
				malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
		}

	}

	/// <summary>
	/// Level 1 schedule: one male customer into seat one after 1 second, then another into seat
	/// three 14 seconds later, 15 seconds in total. Each step is skipped for good if its seat is
	/// not "empty" when its wait ends.
	/// </summary>
	IEnumerator DoSomethingsecond()
	{
		Debug.Log ("level coroutine one");
		yield return new WaitForSeconds (1);
		if (gameplay.customerone == "empty")
		{
			// Resources.Load returns null when no asset of this name sits in a Resources folder,
			// and the Instantiate call then fails. The prefab must therefore keep this name.
			malecustomer = Resources.Load ("malecustomer") as GameObject;
			malecustomer = Instantiate (malecustomer);
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;
			malestraberry = malecustomer.transform.GetChild (1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			// Set right after the check with no yield between them, so another coroutine cannot
			// claim the same seat in between.
			gameplay.customerone = "full";
			customercountscript.customercount--;

			if (x == 1) 
			{
				malestraberry.SetActive (false);
				orderdimpletwo = "simplebugertwo";
				malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 2) 
			{
				malestraberry.SetActive (false);
				orderdimpletwo = "simplebugertwo";
				malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 3) 
			{
				malebluebelly.SetActive (false);
				malesofty.SetActive (false);
			}
		}

		// Two 7-second waits back to back make 14 seconds.
		yield return new WaitForSeconds (7);
		yield return new WaitForSeconds (7);
		if (gameplay.customerthree == "empty")
		{
			// Here the count drops before the prefab loads. The order inside the block does not
			// matter, because nothing yields until the block ends.
			customercountscript.customercount--;
			malecustomer = Resources.Load ("malecustomer") as GameObject;
			malecustomer = Instantiate (malecustomer);
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;
			malestraberry = malecustomer.transform.GetChild (1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customerthree  = "full"  ;
			if (x == 1) 
			{
				orderdimpletwo = "simplebugertwo";
				malejuice.SetActive (false);
				malesofty.SetActive (false);
				malestraberry.SetActive (false);
			}
			if (x == 2) 
			{
				orderdimpletwo = "simplebugertwo";
				malejuice.SetActive (false);
				malesofty.SetActive (false);
				malestraberry.SetActive (false);
			}
			if (x == 3) 
			{
				malebluebelly.SetActive (false);
				malesofty.SetActive (false);
			}
		}
	}




	/// <summary>
	/// Level 2 schedule: six customers alternating male and female, into seats one, two, three,
	/// five, four and six. The waits add up to spawns at 2, 9, 19, 29, 36 and 44 seconds after
	/// Start. Each one checks its own seat flag only when its wait ends, so a seat still occupied
	/// then is skipped and that customer never comes.
	/// </summary>
	IEnumerator DoSomethingsecondsecond()
	{
		Debug.Log ("level coroutine two");
		yield return new WaitForSeconds (2);
		if (gameplay.customerone == "empty")
		{
			malecustomer = Resources.Load ("malecustomer") as GameObject;
			malecustomer = Instantiate (malecustomer);
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;
			malestraberry = malecustomer.transform.GetChild (1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customerone = "full";
			customercountscript.customercount--;

			// Here both order strings are set and the strawberry child stays visible, so children
			// 0 and 1 remain active while juice and softy are hidden.
			if (x == 1) 
			{
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 2) 
			{
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 3) 
			{
				malebluebelly.SetActive (false);
				malesofty.SetActive (false);
			}
		}
		yield return new WaitForSeconds (7);
		if (gameplay.customertwo == "empty")
		{
			customercountscript.customercount--;
			// The female prefab's five item children are cached by position 0 to 4, so the prefab
			// needs at least five children or GetChild fails.
			femalecustomer = Resources.Load ("femalecustomer") as GameObject;
			femalecustomer = Instantiate (femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild (0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild (1).gameObject;
			femalejuice = femalecustomer.transform.GetChild (2).gameObject;
			femalesofty = femalecustomer.transform.GetChild (3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild (4).gameObject;

			// Leaves children 0 and 1 active and hides juice, softy and child 4, matching the two
			// order strings.
			if (x == 1) 
			{
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				femalejuice.SetActive (false);
				femalesofty.SetActive (false);
				femalestraberryred.SetActive (false);
			}
			if (x == 2) 
			{
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				femalejuice.SetActive (false);
				femalesofty.SetActive (false);
				femalestraberryred.SetActive (false);
			}
			if (x == 3) 
			{
				femaleblueberry.SetActive (false);
				femalejuice.SetActive (false);
			}

			// Set after configuring rather than right after the check. With no yield inside the
			// block, both placements behave the same.
			gameplay.customertwo = "full";

		}
		// Third customer, 19 seconds after Start.
		yield return new WaitForSeconds (10);
		if (gameplay.customerthree == "empty")
		{
			customercountscript.customercount--;
			malecustomer = Resources.Load ("malecustomer") as GameObject;
			malecustomer = Instantiate (malecustomer);
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;
			malestraberry = malecustomer.transform.GetChild (1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customerthree = "full";
			if (x == 1) 
			{
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive (false);
				malesofty.SetActive (false);
			}

			if (x == 2) 
			{
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 3) 
			{
				malebluebelly.SetActive (false);
				malesofty.SetActive (false);
			}
		}
		yield return new WaitForSeconds (10);
		 
		// Seat five is filled before seat four, 29 seconds after Start.
		if (gameplay.customerfive == "empty")
		{
			customercountscript.customercount--;
			femalecustomer = Resources.Load ("femalecustomer") as GameObject;
			femalecustomer = Instantiate (femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild (0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild (1).gameObject;
			femalejuice = femalecustomer.transform.GetChild (2).gameObject;
			femalesofty = femalecustomer.transform.GetChild (3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild (4).gameObject;
			gameplay.customerfive = "full";
			if (x == 1) 
			{
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				femalejuice.SetActive (false);
				femalesofty.SetActive (false);
				femalestraberryred.SetActive (false);
			}

			if (x == 2) 
			{
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				femalejuice.SetActive (false);
				femalesofty.SetActive (false);
				femalestraberryred.SetActive (false);
			}
			if (x == 3) 
			{
				femaleblueberry.SetActive (false);
				femalejuice.SetActive (false);
			}
		}

		yield return new WaitForSeconds (7);
		// Seat four follows at 36 seconds.
		if (gameplay.customerfour == "empty")
		{
			customercountscript.customercount--;
			malecustomer = Resources.Load ("malecustomer") as GameObject;
			malecustomer = Instantiate (malecustomer);
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;
			malestraberry = malecustomer.transform.GetChild (1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customerfour = "full";
			if (x == 1) 
			{
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive (false);
				malesofty.SetActive (false);
			}

			if (x == 2) 
			{
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive (false);
				malesofty.SetActive (false);
			}

			if (x == 3) 
			{
				malebluebelly.SetActive (false);
				malesofty.SetActive (false);
			}
		}
		yield return new WaitForSeconds (8);
		// Last spawn, at 44 seconds. After it the coroutine ends, and this component sends no more
		// customers for the level.
		if (gameplay.customersix == "empty")
		{
			customercountscript.customercount--;
			// Here the seat is claimed before the prefab loads, which is equivalent because the
			// block has no yield.
			gameplay.customersix   = "full";
			femalecustomer = Resources.Load ("femalecustomer") as GameObject;
			femalecustomer = Instantiate (femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild (0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild (1).gameObject;
			femalejuice = femalecustomer.transform.GetChild (2).gameObject;
			femalesofty = femalecustomer.transform.GetChild (3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild (4).gameObject;

			if (x == 1) 
			{
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				femalejuice.SetActive (false);
				femalesofty.SetActive (false);
				femalestraberryred.SetActive (false);
			}

			if (x == 2) 
			{
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				femalejuice.SetActive (false);
				femalesofty.SetActive (false);
				femalestraberryred.SetActive (false);
			}
			if (x == 3) 
			{
				femaleblueberry.SetActive (false);
				femalejuice.SetActive (false);
			}
		}
	}
}
