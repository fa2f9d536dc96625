/*
 * Runs two timed spawn schedules as Unity coroutines that fill seats one at a time. Each step
 * waits, checks that seat's flag on gameplay, and acts only if the flag reads "empty". It then
 * loads a customer prefab from Resources, instantiates it, marks the seat "full" and decrements
 * customercountscript.customercount. The new customer's children are read by index, and the branch
 * on x hides some of them, leaving the rest untouched as the displayed request; the same branch
 * writes the expected items into shared order strings. DoSomethingeleven starts with the child
 * customer in seat customertweleve, DoSomethingten with a male customer in customerone, and both
 * then share one seat order and timing. The order strings and customer references are single
 * fields, so each new spawn overwrites what the previous one wrote.
 */
using UnityEngine;
using System.Collections;

public partial class generatatecustomer : MonoBehaviour
{

	/// <summary>
	/// This does nothing until it is passed to StartCoroutine. Once running, the waits add up, so
	/// seats are tried at 2, 9, 19, 26, 33, 40, 48, 55, 63, 70 and 77 seconds of scaled game time
	/// (2, then +7, +10, +7, +7, +7, +8, +7, +8, +7, +7). Each seat is checked exactly once, so a
	/// seat that is not "empty" at its moment is skipped for this run and never retried.
	/// </summary>
	IEnumerator DoSomethingeleven()
	{
		yield return new WaitForSeconds(2f);	
		// This is a plain string comparison: only the exact text "empty" lets the seat spawn,
		// while "full", null or any other value skips it.
		if (gameplay.customertweleve=="empty")
		{
			
			// The field first receives the prefab asset and is then overwritten by the scene
			// clone, so afterwards it refers to the instance. If the resource is missing, the cast
			// yields null and Instantiate throws, which ends the coroutine here.
			childmalecustomer = Resources.Load("childmale") as GameObject;
			childmalecustomer = Instantiate(childmalecustomer);
			// Children are read by position, so the childmale prefab must keep its item children
			// in this order, and fewer than four children makes GetChild throw. The field
			// malestraberry is also used for the male customer's child 1, so later male spawns
			// replace this reference.
			malecandy = childmalecustomer.transform.GetChild(0).gameObject;
			malebuiscuit = childmalecustomer.transform.GetChild (1).gameObject;
			malestraberry = childmalecustomer.transform.GetChild (2).gameObject;
			childmalesofty = childmalecustomer.transform.GetChild (3).gameObject;
			// The seat stays "full" until other code writes "empty" again, since neither coroutine
			// ever resets a flag.
			gameplay.customertweleve = "full";
			// The count drops only when a customer actually appears, so skipped seats leave it
			// unchanged. Whether the decrement comes before or after the flag makes no difference,
			// because nothing yields between them.
			customercountscript.customercount--;
			// With x at 1 or 2, the steps are the same: candy, straberry and softy are hidden,
			// leaving child 1 (malebuiscuit) untouched, and orderbusuit records "biscuit".
			if (x == 1) 
			{
                orderbusuit = "biscuit";
				malestraberry.SetActive (false);
				childmalesofty.SetActive (false);
				malecandy.SetActive (false);
			}
			if (x == 2) 
			{
                orderbusuit = "biscuit";
                malestraberry.SetActive (false);
				childmalesofty.SetActive (false);
				malecandy.SetActive (false);
			}
			if (x == 3) 
			{
				
			}

		}
		// After this 7 s wait, the second seat is tried at 9 s (2 + 7).
		yield return new WaitForSeconds(7f);

		// Here the decrement comes before loading, so if Resources.Load or Instantiate throws, the
		// count has already dropped while the seat is still "empty".
		if (gameplay.customertwo=="empty")
		{	
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;
			femalecustomer = Instantiate(femalecustomer);
			// The female prefab must have at least five children, with indexes 0–4 bound to
			// blueberry, strberry, juice, softy and straberryred in that order.
			femaleblueberry = femalecustomer.transform.GetChild(0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild(2).gameObject;
			femalesofty = femalecustomer.transform.GetChild(3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild(4).gameObject;

			// For x 1 and 2, every child except index 4 (femalestraberryred) is hidden, and
			// orderstraberryred is set to "strawberry". The other order fields keep whatever
			// earlier spawns wrote.
			if (x == 1) 
			{
				femaleblueberry.SetActive (false);
				femalestrberry.SetActive (false);
                orderstraberryred = "strawberry";
				femalejuice.SetActive (false);
				femalesofty.SetActive (false);
			}
			if (x == 2) 
			{
				femaleblueberry.SetActive (false);
				femalestrberry.SetActive (false);
                orderstraberryred = "strawberry";
                femalejuice.SetActive (false);
				femalesofty.SetActive (false);
			}
			// For x 3, only blueberry and juice are hidden, leaving strberry, softy and
			// straberryred untouched. No order string is written, so the order fields still hold
			// values from earlier customers.
			if(x==3)
			{
				femaleblueberry.SetActive (false);
				femalejuice.SetActive (false);

			}

			// The flag is set after the item setup here, which is equivalent to setting it first
			// because the block runs without yielding.
			gameplay.customertwo = "full";


		}
		// This is the longest gap, 10 s, which puts the third seat at 19 s.
		yield return new WaitForSeconds(10f);

		if(gameplay.customerthree=="empty")
		{
			customercountscript.customercount--;


			// The same load-then-clone pattern is used for the male prefab, whose children 0–3
			// must be bluebelly, straberry, juice and softy.
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer = Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild(0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild(2).gameObject;
			malesofty = malecustomer.transform.GetChild(3).gameObject;
			gameplay.customerthree = "full";
			// For x 1 and 2, juice and softy are hidden, leaving bluebelly and straberry. Two
			// order fields are set: ordersimple to "simplebuger" and orderdimpletwo to
			// "simplebugertwo".
			if (x == 1) 
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
                malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 2) 
			{
                orderdimpletwo = "simplebugertwo";
                ordersimple="simplebuger";
                malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			// For x 3, bluebelly and softy are hidden, leaving straberry and juice, and no order
			// field is written.
			if (x == 3) 
			{
				malebluebelly.SetActive (false);
				malesofty.SetActive(false);

			}



		}
		yield return new WaitForSeconds(7f);
		// Seat five is tried at 26 s, before seat four at 33 s, so the fill order is fixed by this
		// sequence rather than by the seat names.
		if (gameplay.customerfive == "empty") 
		{
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;
			femalecustomer = Instantiate(femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild(0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild(2).gameObject;
			femalesofty = femalecustomer.transform.GetChild(3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild(4).gameObject;

			gameplay.customerfive = "full";
			// For x 1 and 2, juice, softy and straberryred are hidden, leaving children 0 and 1.
			// The same two strings as the male in seat three are written, replacing the earlier
			// values with identical ones.
			if (x == 1)
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
				femalejuice.SetActive (false);
				femalesofty.SetActive (false);
				femalestraberryred.SetActive (false);

			}
			if (x == 2)
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
				femalejuice.SetActive (false);
				femalesofty.SetActive (false);
				femalestraberryred.SetActive (false);
			}
			// For x 3, this matches the female setup in seat two: blueberry and juice are hidden
			// and no order is recorded.
			if (x == 3) 
			{
				femaleblueberry.SetActive (false);
				femalejuice.SetActive (false);

			}

		}
		// Seat four is tried at 33 s and repeats the seat-three male setup.
		yield return new WaitForSeconds(7f);

		if (gameplay.customerfour == "empty") 
		{
			customercountscript.customercount--;
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer = Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild(0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild(2).gameObject;
			malesofty = malecustomer.transform.GetChild(3).gameObject;
			gameplay.customerfour = "full";
			if (x == 1) 
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
                malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 2) 
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
                malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 3) 
			{
				malebluebelly.SetActive (false);
				malesofty.SetActive(false);

			}

		}
		yield return new WaitForSeconds(7f);
		// Seat six is tried at 40 s with the same female setup and single "strawberry" order as
		// seat two.
		if (gameplay.customersix == "empty") 
		{
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;  
			femalecustomer = Instantiate(femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild(0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild(2).gameObject;
			femalesofty = femalecustomer.transform.GetChild(3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild(4).gameObject;



			if (x == 1) 
			{
				femaleblueberry.SetActive (false);
				femalestrberry.SetActive (false);
                orderstraberryred = "strawberry";
                femalejuice.SetActive (false);
				femalesofty.SetActive (false);
			}
			if (x == 2) 
			{
				femaleblueberry.SetActive (false);
				femalestrberry.SetActive (false);
                orderstraberryred = "strawberry";
                femalejuice.SetActive (false);
				femalesofty.SetActive (false);
			}
			if(x==3)
			{
				femaleblueberry.SetActive (false);
				femalejuice.SetActive (false);

			}

			gameplay.customersix = "full";

		}
		// The 8 s wait puts seat seven at 48 s.
		yield return new WaitForSeconds(8f);

		if (gameplay.customerseven == "empty") 
		{
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer = Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild(0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild(2).gameObject;
			malesofty = malecustomer.transform.GetChild(3).gameObject;
			gameplay.customerseven = "full";
			customercountscript.customercount--;
			// For x 1, this male hides bluebelly, straberry and softy, so only juice is untouched,
			// and ordersimple becomes "juice". This replaces the "simplebuger" stored by seats
			// three to five while orderdimpletwo keeps "simplebugertwo". For x 2, the two-string
			// order is repeated instead.
			if (x == 1) 
			{
                ordersimple="juice";
				malebluebelly.SetActive (false);
				malestraberry.SetActive (false);
				malesofty.SetActive (false);

			}
			if (x == 2) 
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
                malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 3) 
			{
				malebluebelly.SetActive (false);
				malesofty.SetActive (false);
			}
		}
		yield return new WaitForSeconds(7f);

		// Seat eight is tried at 55 s and reuses the two-string order and children of seat five.
		if (gameplay.customereight == "empty") 
		{
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;  
			femalecustomer = Instantiate(femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild(0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild(2).gameObject;
			femalesofty = femalecustomer.transform.GetChild(3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild(4).gameObject;
				

			if (x == 1) 
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
                femalejuice.SetActive (false);
				femalesofty.SetActive (false);
				femalestraberryred.SetActive (false);

			}
			if (x == 2) 
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
                femalejuice.SetActive (false);
				femalesofty.SetActive (false);
				femalestraberryred.SetActive (false);
			}
			if(x==3)
			{
				femaleblueberry.SetActive (false);
				femalejuice.SetActive (false);

			}

			gameplay.customereight = "full";

		}
		// The 8 s wait puts seat nine at 63 s.
		yield return new WaitForSeconds(8f);

		if (gameplay.customernine == "empty") 
		{
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer = Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild(0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild(2).gameObject;
			malesofty = malecustomer.transform.GetChild(3).gameObject;
			gameplay.customernine = "full";
			customercountscript.customercount--;
			// For x 1, as in seat seven, only juice is untouched and ordersimple is set to "juice"
			// again.
			if (x == 1) 
			{
                ordersimple="juice";
				malebluebelly.SetActive (false);
				malestraberry.SetActive (false);
				malesofty.SetActive (false);

			}
			if (x == 2) 
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
                malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 3) 
			{
				malebluebelly.SetActive (false);
				malesofty.SetActive (false);
			}
		}
		yield return new WaitForSeconds(7f);

		// Seat ten is tried at 70 s as a female with the "strawberry" order for x 1 and 2.
		if (gameplay.customerten == "empty") 
		{
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;  
			femalecustomer = Instantiate(femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild(0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild(2).gameObject;
			femalesofty = femalecustomer.transform.GetChild(3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild(4).gameObject;

			if (x == 1) 
			{
				femaleblueberry.SetActive (false);
				femalestrberry.SetActive (false);
                orderstraberryred = "strawberry";
                femalejuice.SetActive (false);
				femalesofty.SetActive (false);
			}
			if (x == 2) 
			{
				femaleblueberry.SetActive (false);
				femalestrberry.SetActive (false);
                orderstraberryred = "strawberry";
                femalejuice.SetActive (false);
				femalesofty.SetActive (false);
			}
			if(x==3)
			{
				femaleblueberry.SetActive (false);
				femalejuice.SetActive (false);

			}

			gameplay.customerten = "full";

		}
		yield return new WaitForSeconds(7f);

		// Seat eleven at 77 s is the last step. After this block the coroutine ends, and any seat
		// skipped earlier stays unfilled by this run.
		if (gameplay.customereleven == "empty")
		{
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer = Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild(0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild(2).gameObject;
			malesofty = malecustomer.transform.GetChild(3).gameObject;
			gameplay.customereleven = "full";
			customercountscript.customercount--;
			if (x == 1) 
			{
                ordersimple="juice";
				malebluebelly.SetActive (false);
				malestraberry.SetActive (false);
				malesofty.SetActive (false);

			}
			if (x == 2) 
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
                malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 3) 
			{
				malebluebelly.SetActive (false);
				malesofty.SetActive (false);
			}
		}
	}





	/// <summary>
	/// This follows the same timing and seat order as DoSomethingeleven, except that the first step
	/// fills customerone with a male customer. If both coroutines run at once, they share seat
	/// flags and order fields: whichever reaches a seat first marks it "full", and the other skips
	/// it.
	/// </summary>
	IEnumerator DoSomethingten()
	{
		yield return new WaitForSeconds(2f);	

		// For the first seat at 2 s, x 1 leaves only juice untouched and sets ordersimple to
		// "juice". For x 2, bluebelly and straberry are left untouched and the two "simplebuger"
		// strings are set.
		if (gameplay.customerone=="empty") 
		{
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer = Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild(0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild(2).gameObject;
			malesofty = malecustomer.transform.GetChild(3).gameObject;
			gameplay.customerone = "full";
			// The count is decremented after the flag is marked, which is equivalent to the
			// reverse order since no yield lies between.
			customercountscript.customercount--;
			if (x == 1) 
			{
                ordersimple="juice";
				malebluebelly.SetActive (false);
				malestraberry.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 2) 
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
                malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 3) 
			{
				malebluebelly.SetActive (false);
				malesofty.SetActive (false);
			}
		}
		yield return new WaitForSeconds(7f);

		// At 9 s the female customer takes seat two. For x 1 and 2, only child 4 is untouched and
		// orderstraberryred is set to "strawberry".
		if (gameplay.customertwo=="empty")
		{
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;  
			femalecustomer = Instantiate(femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild(0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild(2).gameObject;
			femalesofty = femalecustomer.transform.GetChild(3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild(4).gameObject;

			if (x == 1) 
			{
				femaleblueberry.SetActive (false);
				femalestrberry.SetActive (false);
                orderstraberryred = "strawberry";
                femalejuice.SetActive (false);
				femalesofty.SetActive (false);
			}
			if (x == 2) 
			{
				femaleblueberry.SetActive (false);
				femalestrberry.SetActive (false);
                orderstraberryred = "strawberry";
                femalejuice.SetActive (false);
				femalesofty.SetActive (false);
			}
			// For x 3, no order string is written, so the fields keep the first seat's values.
			if(x==3)
			{
				femaleblueberry.SetActive (false);
				femalejuice.SetActive (false);

			}

			gameplay.customertwo = "full";
		}
		// The 10 s gap puts seat three at 19 s.
		yield return new WaitForSeconds(10f);

		// Seat three's male customer overwrites ordersimple with "simplebuger" for x 1, replacing
		// the "juice" written by seat one.
		if(gameplay.customerthree=="empty")
		{
			customercountscript.customercount--;
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer = Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild(0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild(2).gameObject;
			malesofty = malecustomer.transform.GetChild(3).gameObject;
			gameplay.customerthree = "full";
			if (x == 1) 
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
                malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 2) 
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
                malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 3) 
			{
				malebluebelly.SetActive (false);
				malesofty.SetActive(false);

			}
		}
		yield return new WaitForSeconds(7f);
		// At 26 s, seat five is filled before seat four, matching the fill order of the other
		// coroutine.
		if (gameplay.customerfive == "empty") 
		{
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;
			femalecustomer = Instantiate(femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild(0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild(2).gameObject;
			femalesofty = femalecustomer.transform.GetChild(3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild(4).gameObject;

			gameplay.customerfive = "full";
			// For x 1 and 2, this writes the same two strings as seat three, and only children 0
			// and 1 are left untouched.
			if (x == 1)
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
				femalejuice.SetActive (false);
				femalesofty.SetActive (false);
				femalestraberryred.SetActive (false);

			}
			if (x == 2)
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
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
		yield return new WaitForSeconds(7f);

		// At 33 s, seat four takes a male customer with the seat-three setup.
		if (gameplay.customerfour == "empty") 
		{
			customercountscript.customercount--;
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer = Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild(0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild(2).gameObject;
			malesofty = malecustomer.transform.GetChild(3).gameObject;
			gameplay.customerfour = "full";
			if (x == 1) 
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
                malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 2) 
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
                malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 3) 
			{
				malebluebelly.SetActive (false);
				malesofty.SetActive(false);

			}

		}
		yield return new WaitForSeconds(7f);
		// At 40 s, seat six takes a female customer with the single "strawberry" order for x 1 and
		// 2.
		if (gameplay.customersix == "empty") 
		{
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;  
			femalecustomer = Instantiate(femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild(0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild(2).gameObject;
			femalesofty = femalecustomer.transform.GetChild(3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild(4).gameObject;



			if (x == 1) 
			{
				femaleblueberry.SetActive (false);
				femalestrberry.SetActive (false);
                orderstraberryred = "strawberry";
                femalejuice.SetActive (false);
				femalesofty.SetActive (false);
			}
			if (x == 2) 
			{
				femaleblueberry.SetActive (false);
				femalestrberry.SetActive (false);
                orderstraberryred = "strawberry";
                femalejuice.SetActive (false);
				femalesofty.SetActive (false);
			}
			if(x==3)
			{
				femaleblueberry.SetActive (false);
				femalejuice.SetActive (false);

			}

			gameplay.customersix = "full";

		}
		// The 8 s wait puts seat seven at 48 s.
		yield return new WaitForSeconds(8f);

		if (gameplay.customerseven == "empty") 
		{
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer = Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild(0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild(2).gameObject;
			malesofty = malecustomer.transform.GetChild(3).gameObject;
			gameplay.customerseven = "full";
			customercountscript.customercount--;
			// For x 1, ordersimple returns to "juice" while orderdimpletwo still holds
			// "simplebugertwo" from earlier seats.
			if (x == 1) 
			{
                ordersimple="juice";
				malebluebelly.SetActive (false);
				malestraberry.SetActive (false);
				malesofty.SetActive (false);

			}
			if (x == 2) 
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
                malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 3) 
			{
				malebluebelly.SetActive (false);
				malesofty.SetActive (false);
			}
		}
		yield return new WaitForSeconds(7f);

		// At 55 s, seat eight repeats seat five's two-string order.
		if (gameplay.customereight == "empty") 
		{
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;  
			femalecustomer = Instantiate(femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild(0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild(2).gameObject;
			femalesofty = femalecustomer.transform.GetChild(3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild(4).gameObject;


			if (x == 1) 
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
                femalejuice.SetActive (false);
				femalesofty.SetActive (false);
				femalestraberryred.SetActive (false);

			}
			if (x == 2) 
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
                femalejuice.SetActive (false);
				femalesofty.SetActive (false);
				femalestraberryred.SetActive (false);
			}
			if(x==3)
			{
				femaleblueberry.SetActive (false);
				femalejuice.SetActive (false);

			}

			gameplay.customereight = "full";

		}
		yield return new WaitForSeconds(8f);

		// At 63 s, seat nine repeats seat seven, including the "juice" order for x 1.
		if (gameplay.customernine == "empty") 
		{
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer = Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild(0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild(2).gameObject;
			malesofty = malecustomer.transform.GetChild(3).gameObject;
			gameplay.customernine = "full";
			customercountscript.customercount--;
			if (x == 1) 
			{
                ordersimple="juice";
				malebluebelly.SetActive (false);
				malestraberry.SetActive (false);
				malesofty.SetActive (false);

			}
			if (x == 2) 
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
                malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 3) 
			{
				malebluebelly.SetActive (false);
				malesofty.SetActive (false);
			}
		}
		yield return new WaitForSeconds(7f);

		// At 70 s, seat ten takes a female customer, and orderstraberryred is rewritten to
		// "strawberry".
		if (gameplay.customerten == "empty") 
		{
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;  
			femalecustomer = Instantiate(femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild(0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild(2).gameObject;
			femalesofty = femalecustomer.transform.GetChild(3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild(4).gameObject;

			if (x == 1) 
			{
				femaleblueberry.SetActive (false);
				femalestrberry.SetActive (false);
                orderstraberryred = "strawberry";
                femalejuice.SetActive (false);
				femalesofty.SetActive (false);
			}
			if (x == 2) 
			{
				femaleblueberry.SetActive (false);
				femalestrberry.SetActive (false);
                orderstraberryred = "strawberry";
                femalejuice.SetActive (false);
				femalesofty.SetActive (false);
			}
			if(x==3)
			{
				femaleblueberry.SetActive (false);
				femalejuice.SetActive (false);

			}

			gameplay.customerten = "full";

		}
		yield return new WaitForSeconds(7f);

		// At 77 s, seat eleven is the final step. After it the coroutine finishes and no skipped
		// seat is revisited.
		if (gameplay.customereleven == "empty")
		{
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer = Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild(0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild(2).gameObject;
			malesofty = malecustomer.transform.GetChild(3).gameObject;
			gameplay.customereleven = "full";
			customercountscript.customercount--;
			// For x 1, this leaves ordersimple as "juice", so the string fields end the run with
			// values written by the last matching spawns.
			if (x == 1) 
			{
                ordersimple="juice";
				malebluebelly.SetActive (false);
				malestraberry.SetActive (false);
				malesofty.SetActive (false);

			}
			if (x == 2) 
			{
                orderdimpletwo="simplebugertwo";
                ordersimple="simplebuger";
                malejuice.SetActive (false);
				malesofty.SetActive (false);
			}
			if (x == 3) 
			{
				malebluebelly.SetActive (false);
				malesofty.SetActive (false);
			}
		}
	}

}
