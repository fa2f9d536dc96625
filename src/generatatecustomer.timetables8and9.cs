/*
 * Two coroutines place customers into numbered queue slots on a fixed timer, one slot per step.
 * Each step waits a set number of seconds, then reads that slot's string on gameplay; only when it
 * is exactly "empty" does the step load the male or female prefab from Resources, instantiate it,
 * cache its child icons by index, mark the slot "full" and decrement
 * customercountscript.customercount. The value of x then decides which icons stay active and which
 * shared order strings are written, and each spawn overwrites what the one before it wrote. A full
 * slot is skipped and never checked again, so the count only drops for customers actually placed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;


public partial class generatatecustomer : MonoBehaviour {

	/// <summary>
	/// Checks nine slots, alternating male and female, in the order one, two, three, five, four,
	/// six, seven, eight, nine. The waits are 2, 7, 7, 10, 7, 9, 8, 7 and 8 seconds, so the last
	/// check comes 65 seconds after start. Each wait runs whether or not the step before it spawned
	/// anyone.
	/// </summary>
	IEnumerator DoSomethingeight() {
		Debug.Log("level coroutine eight");
		// WaitForSeconds counts scaled game time, so a timeScale of zero also pauses this
		// schedule.
		yield return new WaitForSeconds(2);


		// The check compares string values. Any other state, including null, skips the slot
		// without a spawn or a count change.
		if(gameplay.customerone == "empty"){
			// The prefab must be in a Resources folder. The loaded asset is replaced in
			// malecustomer by the instance on the next line, so every male spawn loads it again.
			malecustomer = Resources.Load ("malecustomer") as GameObject;
			malecustomer= Instantiate(malecustomer);
			// The code relies on child order: indices 0 to 3 are read as the blueberry,
			// strawberry, juice and soft icons. Reordering the prefab's children changes which
			// icons each branch hides. These fields always point at the most recently spawned
			// male.
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			// Marking the slot full right after the spawn makes any later check of this slot skip
			// it.
			gameplay.customerone = "full";
			// One decrement per customer placed. With all nine slots free, this coroutine lowers
			// the count by nine.
			customercountscript.customercount --;

			//burger orders
			if(x ==1){
				// For x 1, children 0, 1 and 3 are hidden, so only the juice icon at index 2 stays
				// visible, matching the juice order. ordersimple is shared, so the latest spawn
				// sets its value.
				ordersimple = "juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
			}
			// For x 2, juice and soft are hidden, leaving the blueberry and strawberry icons for a
			// two-part burger order stored in ordersimple and orderdimpletwo.
			if(x==2){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			// For x 3, strawberry and juice stay visible but no order string is written, so the
			// order fields keep whatever the previous spawn set. An x outside 1 to 3 leaves every
			// icon active and writes nothing.
			if(x==3){
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}
		}

		// The wait runs even if slot one was already full.
		yield return new WaitForSeconds(7);
		// Female slot. The count drops before the spawn here, but nothing yields in between, so
		// the result matches the male steps.
		if(gameplay.customertwo == "empty"){
			customercountscript.customercount --;
			femalecustomer = Resources.Load ("femalecustomer") as GameObject;
			femalecustomer= Instantiate(femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild (0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild (2).gameObject;
			femalesofty = femalecustomer.transform.GetChild (3).gameObject;
			// The female prefab needs a fifth child at index 4, the red strawberry icon. Male
			// prefabs are only read up to index 3.
			femalestraberryred = femalecustomer.transform.GetChild (4).gameObject;
			// For this slot, x 1 and x 2 do the same thing: every icon except the red strawberry
			// at index 4 is hidden, and orderstraberryred becomes "strawberry".
			if(x==1){
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				orderstraberryred = "strawberry";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
			}
			if(x ==2){
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				orderstraberryred = "strawberry";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
			}
			// For x 3, blueberry and juice are hidden, leaving strawberry, soft and red strawberry
			// visible, and no order field is written.
			if(x ==3){
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);

			}
			// Marking the slot after the icons are set changes nothing, because the whole step
			// runs within one frame.
			gameplay.customertwo = "full";
		}
		yield return new WaitForSeconds(7);
		if(gameplay.customerthree == "empty"){
			customercountscript.customercount --;
			malecustomer = Resources.Load ("malecustomer") as GameObject;
			malecustomer= Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customerthree = "full";
			// Unlike slot one, x 1 here gives the burger order and hides juice and soft, so x 1
			// and x 2 behave the same in this slot.
			if(x ==1){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if(x==2){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			// Same x 3 result as slot one: strawberry and juice stay visible and no order string
			// changes.
			if(x==3){
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}
		}

		// The longer 10 second gap comes before slot five, and slot five is checked before slot
		// four.
		yield return new WaitForSeconds(10);
		if(gameplay.customerfive == "empty"){
			customercountscript.customercount --;
			femalecustomer = Resources.Load ("femalecustomer") as GameObject;
			femalecustomer= Instantiate(femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild (0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild (2).gameObject;
			femalesofty = femalecustomer.transform.GetChild (3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild (4).gameObject;
			gameplay.customerfive = "full";
			// In this female slot, x 1 and x 2 hide juice, soft and red strawberry. That leaves
			// the icons at indices 0 and 1 together with the burger order strings, unlike slots
			// two and six, which show the red strawberry.
			if(x ==1){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}
			if(x ==2){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}
			// For x 3, blueberry and juice are hidden, as in slot two.
			if(x ==3){
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);
			}
		}

		yield return new WaitForSeconds(7);
		// Slot four is checked 7 seconds after slot five. It uses the same male layout as slot
		// three.
		if(gameplay.customerfour == "empty"){
			customercountscript.customercount --;
			malecustomer = Resources.Load ("malecustomer") as GameObject;
			malecustomer= Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customerfour = "full";
			if(x ==1){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if(x==2){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if(x==3){
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}
		}
		// A 9 second gap here. The other coroutine waits 7 at this point.
		yield return new WaitForSeconds(9);
		if(gameplay.customersix == "empty"){
			customercountscript.customercount --;
			femalecustomer = Resources.Load ("femalecustomer") as GameObject;
			femalecustomer= Instantiate(femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild (0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild (2).gameObject;
			femalesofty = femalecustomer.transform.GetChild (3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild (4).gameObject;
			// Slot six repeats slot two: for x 1 or 2, only the red strawberry icon remains and
			// orderstraberryred becomes "strawberry".
			if(x==1){
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				orderstraberryred = "strawberry";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
			}
			if(x ==2){
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				orderstraberryred = "strawberry";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
			}
			if(x ==3){
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);

			}
			gameplay.customersix = "full";
		}

		// 8 seconds before slot seven.
		yield return new WaitForSeconds(8);
		if(gameplay.customerseven == "empty"){
			malecustomer = Resources.Load ("malecustomer") as GameObject;
			malecustomer= Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customerseven = "full";
			customercountscript.customercount --;
			// Slot seven repeats slot one: x 1 shows only the juice icon and sets ordersimple to
			// "juice".
			if(x ==1){
				ordersimple = "juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
			}
			if(x==2){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if(x==3){
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}
		}

		yield return new WaitForSeconds(7);
		// Slot eight repeats slot five: burger icons and burger strings for x 1 and x 2.
		if(gameplay.customereight == "empty"){
			customercountscript.customercount --;
			femalecustomer = Resources.Load ("femalecustomer") as GameObject;
			femalecustomer= Instantiate(femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild (0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild (2).gameObject;
			femalesofty = femalecustomer.transform.GetChild (3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild (4).gameObject;
			if(x ==1){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}
			if(x ==2){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}
			if(x ==3){
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);
			}
			gameplay.customereight = "full";
		}
		yield return new WaitForSeconds(8);
		// Last step of this coroutine. If slot nine is full, the coroutine ends without a final
		// spawn or decrement.
		if(gameplay.customernine == "empty"){
			malecustomer = Resources.Load ("malecustomer") as GameObject;
			malecustomer= Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customernine = "full";
			customercountscript.customercount --;
			// As in slot seven, x 1 gives the juice order here.
			if(x ==1){
				ordersimple = "juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
			}
			if(x==2){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if(x==3){
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Follows the same per-slot steps as the coroutine above but checks ten slots, ending with
	/// slot ten. The waits are 2, 7, 10, 7, 7, 7, 8, 7, 8 and 12 seconds, 75 seconds in total, and
	/// nothing is logged at start.
	/// </summary>
	IEnumerator DoSomethingnine() {
		yield return new WaitForSeconds(2);


		// Slot one again: male, x 1 gives juice, x 2 gives burger, x 3 writes no order.
		if(gameplay.customerone == "empty"){
			malecustomer = Resources.Load ("malecustomer") as GameObject;
			malecustomer= Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customerone = "full";
			customercountscript.customercount --;

			//burger orders
			if(x ==1){
				ordersimple = "juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
			}
			if(x==2){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if(x==3){
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}
		}

		yield return new WaitForSeconds(7);
		// Female slot two: x 1 and x 2 leave only the red strawberry icon.
		if(gameplay.customertwo == "empty"){
			customercountscript.customercount --;
			femalecustomer = Resources.Load ("femalecustomer") as GameObject;
			femalecustomer= Instantiate(femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild (0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild (2).gameObject;
			femalesofty = femalecustomer.transform.GetChild (3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild (4).gameObject;
			if(x==1){
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				orderstraberryred = "strawberry";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
			}
			if(x ==2){
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				orderstraberryred = "strawberry";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
			}
			if(x ==3){
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);

			}
			gameplay.customertwo = "full";
		}
		// Here the 10 second gap comes before slot three rather than before slot five.
		yield return new WaitForSeconds(10);
		if(gameplay.customerthree == "empty"){
			customercountscript.customercount --;
			malecustomer = Resources.Load ("malecustomer") as GameObject;
			malecustomer= Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customerthree = "full";
			// x 1 and x 2 both give the burger order in this slot.
			if(x ==1){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if(x==2){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if(x==3){
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}
		}

		yield return new WaitForSeconds(7);
		// Slot five is still checked before slot four, 7 seconds after slot three.
		if(gameplay.customerfive == "empty"){
			customercountscript.customercount --;
			femalecustomer = Resources.Load ("femalecustomer") as GameObject;
			femalecustomer= Instantiate(femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild (0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild (2).gameObject;
			femalesofty = femalecustomer.transform.GetChild (3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild (4).gameObject;
			gameplay.customerfive = "full";
			// Burger icons and strings for x 1 and x 2, with red strawberry hidden.
			if(x ==1){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}
			if(x ==2){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}
			if(x ==3){
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);
			}
		}

		yield return new WaitForSeconds(7);
		// Slot four follows the male layout of slot three.
		if(gameplay.customerfour == "empty"){
			customercountscript.customercount --;
			malecustomer = Resources.Load ("malecustomer") as GameObject;
			malecustomer= Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customerfour = "full";
			if(x ==1){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if(x==2){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if(x==3){
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}
		}
		// 7 seconds here, against 9 in the coroutine above.
		yield return new WaitForSeconds(7);
		if(gameplay.customersix == "empty"){
			customercountscript.customercount --;
			femalecustomer = Resources.Load ("femalecustomer") as GameObject;
			femalecustomer= Instantiate(femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild (0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild (2).gameObject;
			femalesofty = femalecustomer.transform.GetChild (3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild (4).gameObject;
			// Same result as slot two for x 1 and x 2.
			if(x==1){
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				orderstraberryred = "strawberry";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
			}
			if(x ==2){
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				orderstraberryred = "strawberry";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
			}
			if(x ==3){
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);

			}
			gameplay.customersix = "full";
		}

		yield return new WaitForSeconds(8);
		// Slot seven gives the juice order for x 1, as slot one does.
		if(gameplay.customerseven == "empty"){
			malecustomer = Resources.Load ("malecustomer") as GameObject;
			malecustomer= Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customerseven = "full";
			customercountscript.customercount --;
			if(x ==1){
				ordersimple = "juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
			}
			if(x==2){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if(x==3){
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}
		}

		yield return new WaitForSeconds(7);
		// Slot eight mirrors slot five's burger layout.
		if(gameplay.customereight == "empty"){
			customercountscript.customercount --;
			femalecustomer = Resources.Load ("femalecustomer") as GameObject;
			femalecustomer= Instantiate(femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild (0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild (2).gameObject;
			femalesofty = femalecustomer.transform.GetChild (3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild (4).gameObject;
			if(x ==1){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}
			if(x ==2){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}
			if(x ==3){
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);
			}
			gameplay.customereight = "full";
		}
		yield return new WaitForSeconds(8);
		// Slot nine gives the juice order for x 1.
		if(gameplay.customernine == "empty"){
			malecustomer = Resources.Load ("malecustomer") as GameObject;
			malecustomer= Instantiate(malecustomer);
			malebluebelly = malecustomer.transform.GetChild (0).gameObject;
			malestraberry = malecustomer.transform.GetChild(1).gameObject;
			malejuice = malecustomer.transform.GetChild (2).gameObject;
			malesofty = malecustomer.transform.GetChild (3).gameObject;
			gameplay.customernine = "full";
			customercountscript.customercount --;
			if(x ==1){
				ordersimple = "juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
			}
			if(x==2){
				orderdimpletwo = "simplebugertwo";
				ordersimple = "simplebuger";
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}
			if(x==3){
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}
		}

		// The final and longest wait, 12 seconds, leads to slot ten, which only this coroutine
		// checks. With every slot free, this coroutine lowers the count by ten.
		yield return new WaitForSeconds(12);
		if(gameplay.customerten == "empty"){
			customercountscript.customercount --;
			femalecustomer = Resources.Load ("femalecustomer") as GameObject;
			femalecustomer= Instantiate(femalecustomer);
			femaleblueberry = femalecustomer.transform.GetChild (0).gameObject;
			femalestrberry = femalecustomer.transform.GetChild(1).gameObject;
			femalejuice = femalecustomer.transform.GetChild (2).gameObject;
			femalesofty = femalecustomer.transform.GetChild (3).gameObject;
			femalestraberryred = femalecustomer.transform.GetChild (4).gameObject;
			// Slot ten repeats slots two and six: for x 1 or 2, only the red strawberry icon stays
			// visible.
			if(x==1){
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				orderstraberryred = "strawberry";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
			}
			if(x ==2){
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				orderstraberryred = "strawberry";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
			}
			// For x 3, strawberry, soft and red strawberry stay visible and no order field is
			// written.
			if(x ==3){
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);

			}
			// After this step the coroutine ends, and no further slot checks follow.
			gameplay.customerten = "full";
		}


	}
}
