/*
 * Runs a timed spawn schedule for customers. A coroutine waits a fixed number of seconds between
 * seat checks. For each seat flag in gameplay that still reads "empty", it loads a customer prefab
 * from Resources, clones it, marks the seat "full" and lowers customercountscript.customercount by
 * one. The class fields hold the latest clone and its child objects, so each spawn overwrites what
 * the previous one stored. The field x, read at each spawn, picks which children stay visible and
 * which order strings are written; nothing here clears those strings.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI; 
public partial class generatatecustomer : MonoBehaviour {

	/// <summary>
	/// Fourteen seat checks follow, each after its own WaitForSeconds in scaled game time. The
	/// delays add up, so the checks fall at about 2, 8, 16, 23, 30, 37, 44, 51, 59, 66, 74, 81, 88
	/// and 93 seconds after the coroutine starts. A seat that is already full is skipped, but its
	/// wait still runs, so later timings never shift.
	/// </summary>
	IEnumerator DoSomethingeighteen() {
		yield return new WaitForSeconds(2f);

		// Only the exact string "empty" opens a seat; any other value, including null, skips the
		// whole block. Seat thirteen takes a child customer.
		if (gameplay.customerthirteen == "empty")
		{
			// The asset is loaded again before every spawn because the next line replaces the
			// field with the clone. Resources.Load gives null when no asset of that name exists,
			// and Instantiate then throws, which ends the coroutine.
			childmalecustomer = Resources.Load("childmale") as GameObject;
			childmalecustomer = Instantiate(childmalecustomer); 
			// These lookups go by the prefab's child order; a prefab with fewer than four children
			// makes GetChild throw.
			malecandy = childmalecustomer.transform.GetChild(0).gameObject;
			malebuiscuit = childmalecustomer.transform.GetChild(1).gameObject;
			malestraberry = childmalecustomer.transform.GetChild (2).gameObject;
			childmalesofty = childmalecustomer.transform.GetChild(3).gameObject;
			// The seat is marked full with no yield between the check and this line, so no other
			// coroutine on the main thread can claim the same seat in that gap.
			gameplay.customerthirteen = "full";

			// One customer is counted off per spawn; a skipped seat leaves the count alone.
			customercountscript.customercount--;


			// x is read now, not when the coroutine started. Values 1 and 2 give the same result
			// here: candy and biscuit are ordered, and the strawberry and softy children are
			// hidden, leaving candy and biscuit on show.
			if (x == 1) {
				ordercandy = "candy";
				orderbusuit = "biscuit";
				malestraberry.SetActive(false);
				childmalesofty.SetActive(false);
			
			}
			if (x == 2) {
				ordercandy = "candy";
				orderbusuit = "biscuit";
				malestraberry.SetActive(false);
				childmalesofty.SetActive(false);
			}
			// With x equal to 3, all four children stay active and no order string is written, so
			// ordercandy and orderbusuit keep whatever an earlier spawn set. Any x outside 1 to 3
			// behaves the same way.
			if (x == 3) {
			
			}

		}
		yield return new WaitForSeconds(6f);
		// Seat one takes an adult male customer. The malestraberry field, which the child spawns
		// also fill, now points at a child of this male clone.
		if ( gameplay.customerone == "empty")
		{
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer = Instantiate(malecustomer); 
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;

			malestraberry = malecustomer.transform.GetChild (1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customerone = "full"; 
			customercountscript.customercount--;
			// For x equal to 1, only the juice child stays visible and ordersimple becomes
			// "juice"; orderdimpletwo is left untouched.
			if (x == 1) {
				ordersimple = "juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
			}
			// For x equal to 2, the two burger orders are written and juice and softy are hidden,
			// leaving bluebelly and strawberry visible.
			if (x == 2) {
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			// For x equal to 3, the strawberry and juice children stay visible but no order string
			// is set, so the order fields carry over from the previous spawn.
			if (x == 3) {
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}

		}

		yield return new WaitForSeconds(8f);
		// Seat twelve repeats the child spawn of seat thirteen, with the same outcome for each x.
		if (gameplay.customertweleve == "empty")
		{
			childmalecustomer = Resources.Load("childmale") as GameObject;
			childmalecustomer = Instantiate(childmalecustomer); 
			malecandy = childmalecustomer.transform.GetChild(0).gameObject;
			malebuiscuit = childmalecustomer.transform.GetChild(1).gameObject;
			malestraberry = childmalecustomer.transform.GetChild (2).gameObject;
			childmalesofty = childmalecustomer.transform.GetChild(3).gameObject;
			gameplay.customertweleve = "full"; 
			customercountscript.customercount--;
			if (x == 1) {
				ordercandy = "candy";
				orderbusuit = "biscuit";
				malestraberry.SetActive(false);
				childmalesofty.SetActive(false);
			}
			if (x == 2) {
				ordercandy = "candy";
				orderbusuit = "biscuit";
				malestraberry.SetActive(false);
				childmalesofty.SetActive(false);
			}
			if (x == 3) {

			}

		}
		yield return new WaitForSeconds(7f);
		// Seat two takes a female customer. Here the count is lowered first and the seat is marked
		// full only after the children are set; nothing yields in between, so the order makes no
		// difference.
		if (gameplay.customertwo == "empty") {
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;
			femalecustomer = Instantiate(femalecustomer); 
			femaleblueberry = femalecustomer.transform.GetChild (0).gameObject;

			femalestrberry = femalecustomer.transform.GetChild (1).gameObject;
			femalejuice = femalecustomer.transform.GetChild (2).gameObject;
			femalesofty = femalecustomer.transform.GetChild (3).gameObject;
			// The female prefab needs at least five children, since index 4 is read in addition to
			// the four that the male and child prefabs use.
			femalestraberryred = femalecustomer.transform.GetChild (4).gameObject;
			// For x equal to 1 or 2, four children are hidden, leaving only the one held in
			// femalestraberryred, and orderstraberryred becomes "strawberry".
			if (x == 1) {
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				orderstraberryred = "strawberry";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
			}
			if (x == 2) {
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				orderstraberryred = "strawberry";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
			}
			// For x equal to 3, the children at indices 1, 3 and 4 stay visible and no order
			// string is written.
			if (x == 3) {
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);
			}

			gameplay.customertwo = "full";
		}
	

		yield return new WaitForSeconds(7f);
		// In seat three, x equal to 1 gives the burger order, the same as x equal to 2, whereas
		// seat one orders juice for 1.
		if (gameplay.customerthree == "empty") {
			customercountscript.customercount--;
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer = Instantiate(malecustomer); 
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;

			malestraberry = malecustomer.transform.GetChild (1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customerthree = "full";
			if (x == 1) {
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if (x == 2) {
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if (x == 3) {
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}

		}


		yield return new WaitForSeconds(7f);
		// Seat five uses the female prefab but writes the burger orders for x equal to 1 or 2. It
		// hides juice, softy and the red strawberry, so the children at indices 0 and 1 remain.
		if (gameplay.customerfive == "empty") {
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;
			femalecustomer = Instantiate(femalecustomer); 
			femaleblueberry = femalecustomer.transform.GetChild (0).gameObject;

			femalestrberry = femalecustomer.transform.GetChild (1).gameObject;
			femalejuice = femalecustomer.transform.GetChild (2).gameObject;
			femalesofty = femalecustomer.transform.GetChild (3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild (4).gameObject;
			gameplay.customerfive = "full";
			if (x == 1) {
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}
			if (x == 2) {
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}
			if (x == 3) {
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);
			}
		}

		yield return new WaitForSeconds(7f);
		// Seat four follows seat three exactly.
		if (gameplay.customerfour == "empty") {
			customercountscript.customercount--;
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer = Instantiate(malecustomer); 
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;

			malestraberry = malecustomer.transform.GetChild (1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customerfour = "full";
			if (x == 1) {
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if (x == 2) {
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if (x == 3) {
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}

		}

		yield return new WaitForSeconds(7f);
		// Seat six follows seat two exactly, including the flag being set last.
		if (gameplay.customersix == "empty") {
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;
			femalecustomer = Instantiate(femalecustomer); 
			femaleblueberry = femalecustomer.transform.GetChild (0).gameObject;

			femalestrberry = femalecustomer.transform.GetChild (1).gameObject;
			femalejuice = femalecustomer.transform.GetChild (2).gameObject;
			femalesofty = femalecustomer.transform.GetChild (3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild (4).gameObject;
			if (x == 1) {
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				orderstraberryred = "strawberry";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
			}
			if (x == 2) {
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				orderstraberryred = "strawberry";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
			}
			if (x == 3) {
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);
			}

			gameplay.customersix = "full";
		}
	

		yield return new WaitForSeconds(8f);
		// Seat seven waits 8 seconds and follows seat one: juice for x equal to 1, burgers for 2.
		if (gameplay.customerseven == "empty") {
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer = Instantiate(malecustomer); 
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;

			malestraberry = malecustomer.transform.GetChild (1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customerseven = "full";
			customercountscript.customercount--;
			if (x == 1) {
				ordersimple = "juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
			}
			if (x == 2) {
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if (x == 3) {
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}

		}


		yield return new WaitForSeconds(7f);
		// Seat eight follows seat five.
		if (gameplay.customereight == "empty") {
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;
			femalecustomer = Instantiate(femalecustomer); 
			femaleblueberry = femalecustomer.transform.GetChild (0).gameObject;

			femalestrberry = femalecustomer.transform.GetChild (1).gameObject;
			femalejuice = femalecustomer.transform.GetChild (2).gameObject;
			femalesofty = femalecustomer.transform.GetChild (3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild (4).gameObject;
			if (x == 1) {
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}
			if (x == 2) {
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}
			if (x == 3) {
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);
			}
			gameplay.customereight = "full";
		}

		yield return new WaitForSeconds(8f);
		// Seat nine follows seat seven.
		if (gameplay.customernine == "empty") {
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer = Instantiate(malecustomer); 
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;

			malestraberry = malecustomer.transform.GetChild (1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customernine = "full";
			customercountscript.customercount--;
			if (x == 1) {
				ordersimple = "juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
			}
			if (x == 2) {
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if (x == 3) {
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}

		}
		yield return new WaitForSeconds(7f);
		// Seat ten follows seat two.
		if (gameplay.customerten == "empty") {
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;
			femalecustomer = Instantiate(femalecustomer); 
			femaleblueberry = femalecustomer.transform.GetChild (0).gameObject;

			femalestrberry = femalecustomer.transform.GetChild (1).gameObject;
			femalejuice = femalecustomer.transform.GetChild (2).gameObject;
			femalesofty = femalecustomer.transform.GetChild (3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild (4).gameObject;
			if (x == 1) {
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				orderstraberryred = "strawberry";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
			}
			if (x == 2) {
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				orderstraberryred = "strawberry";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
			}
			if (x == 3) {
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);
			}
	
			gameplay.customerten = "full";
		}
	

		yield return new WaitForSeconds(7f);
		// Seat eleven follows seat seven.
		if (gameplay.customereleven == "empty") {
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer = Instantiate(malecustomer); 
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;

			malestraberry = malecustomer.transform.GetChild (1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customereleven = "full";
			customercountscript.customercount--;
			if (x == 1) {
				ordersimple = "juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
			}
			if (x == 2) {
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if (x == 3) {
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}

		}

		// The shortest gap, 5 seconds, leads to the last check at about 93 seconds in.
		yield return new WaitForSeconds(5f);
		if (gameplay.customerfourteen == "empty")
		{
			childmalecustomer = Resources.Load("childmale") as GameObject;
			childmalecustomer = Instantiate(childmalecustomer); 
			malecandy = childmalecustomer.transform.GetChild(0).gameObject;
			malebuiscuit = childmalecustomer.transform.GetChild(1).gameObject;
			malestraberry = childmalecustomer.transform.GetChild (2).gameObject;
			childmalesofty = childmalecustomer.transform.GetChild(3).gameObject;
			gameplay.customerfourteen = "full"; 
			customercountscript.customercount--;
			// Unlike the other child seats, x equal to 1 here hides the biscuit as well, so only
			// candy shows. orderbusuit is not written and keeps its earlier value.
			if (x == 1) {
				ordercandy = "candy";
				malestraberry.SetActive(false);
				childmalesofty.SetActive(false);
				malebuiscuit.SetActive(false);
			}
			if (x == 2) {
				ordercandy = "candy";
				orderbusuit = "biscuit";
				malestraberry.SetActive(false);
				childmalesofty.SetActive(false);
			}
			// x equal to 3 again leaves the child fully visible. After this block the coroutine
			// ends with no further spawns.
			if (x == 3) {

			}

		}


	}

}
