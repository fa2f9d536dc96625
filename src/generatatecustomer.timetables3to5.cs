/*
 * Spawns a level's customers on fixed timers. Each of the three coroutines waits a set number of
 * seconds, checks one seat's "empty"/"full" flag in gameplay, and if it is free loads a male or
 * female prefab from Resources, instantiates it, marks the seat "full" and lowers
 * customercountscript.customercount. The integer x then decides which item children on the new
 * customer stay visible and which of ordersimple and orderdimpletwo are written. The fields
 * malecustomer, femalecustomer and their item children are shared by all three coroutines and
 * overwritten at every spawn, so afterwards they point only at the newest customer. Seats are
 * visited once each, in the order one, two, three, five, four, six, seven; males take one, three,
 * four and seven, and females take two, five and six.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class generatatecustomer : MonoBehaviour {

/// <summary>
/// Waits 2, 7, 10, 10, 7, 7 and 11 seconds between steps, so arrivals come about 2, 9, 19, 29, 36,
/// 43 and 54 seconds after the coroutine starts. Each step checks its seat exactly once. A seat
/// that is still "full" at that moment is skipped for the rest of the level, with no retry and no
/// change to customercount.
/// </summary>
private IEnumerator DoSomethingsecondthird() {
		
		Debug.Log("level coroutine three");

		// WaitForSeconds counts scaled time, so setting Time.timeScale to 0 also halts this
		// schedule.
		yield return new WaitForSeconds(2); 
		// The test, the spawn and the switch to "full" run with no yield between them, so no other
		// coroutine or Update can take seat one in the meantime.
		if(gameplay.customerone=="empty"){
			// Resources.Load returns the prefab asset, and Instantiate makes the scene copy.
			// Because the field is then overwritten with that copy, malecustomer refers to the
			// spawned customer, not the asset.
			malecustomer=Resources.Load("malecustomer") as GameObject;
			malecustomer= Instantiate(malecustomer);
			// Children are found by index, so the male prefab needs at least four children in this
			// order: 0 malebluebelly, 1 malestraberry, 2 malejuice, 3 malesofty. Reordering them
			// in the prefab changes which item each order shows.
			malebluebelly=malecustomer.transform.GetChild(0).gameObject;
			malestraberry=malecustomer.transform.GetChild(1).gameObject;
			malejuice=malecustomer.transform.GetChild(2).gameObject;
			malesofty=malecustomer.transform.GetChild(3).gameObject;
			gameplay.customerone="full";
			// Lowered only when a customer really spawns, so a skipped seat leaves the count
			// unchanged.
			customercountscript.customercount--;
			// x==1 and x==2 give the same result here: only child 2 (malejuice) stays visible and
			// the order is "juice". An x outside 1 to 3 matches no branch, leaving every item
			// showing and both order strings unchanged.
			if(x==1){
				ordersimple="juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
		   }if(x==2){
				ordersimple="juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
			}if(x==3){
				
				// For x==3, children 1 and 2 stay visible. No order string is assigned, so
				// ordersimple and orderdimpletwo keep whatever values they held before.
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}}
			yield return new WaitForSeconds(7); 
		if(gameplay.customertwo=="empty"){
			// Here the count drops before the spawn rather than after it. With no yield in
			// between, the order of these steps has no visible effect.
			customercountscript.customercount--;
			femalecustomer=Resources.Load("femalecustomer") as GameObject;
			femalecustomer= Instantiate(femalecustomer);
			// The female prefab needs at least five children, indexed 0 femaleblueberry, 1
			// femalestrberry, 2 femalejuice, 3 femalesofty, 4 femalestraberryred.
			femaleblueberry=femalecustomer.transform.GetChild(0).gameObject;
			femalestrberry=femalecustomer.transform.GetChild(1).gameObject;
			femalejuice=femalecustomer.transform.GetChild(2).gameObject;
			femalesofty=femalecustomer.transform.GetChild(3).gameObject;
			femalestraberryred=femalecustomer.transform.GetChild(4).gameObject;
			
			// For x of 1 or 2, every child except index 2 (femalejuice) is hidden, making this a
			// juice order.
			if(x==1){
				ordersimple="juice";
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
		   }if(x==2){
				ordersimple="juice";
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}if(x==3){
				
				// For x==3 on a female, children 1, 3 and 4 stay visible, and neither order string
				// is written.
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);
			}gameplay.customertwo="full";
			}
			yield return new WaitForSeconds(10); 
			if(gameplay.customerthree=="empty"){
			customercountscript.customercount--;
			malecustomer=Resources.Load("malecustomer") as GameObject;
			malecustomer= Instantiate(malecustomer);
			malebluebelly=malecustomer.transform.GetChild(0).gameObject;
			malestraberry=malecustomer.transform.GetChild(1).gameObject;
			malejuice=malecustomer.transform.GetChild(2).gameObject;
			malesofty=malecustomer.transform.GetChild(3).gameObject;
			gameplay.customerthree="full";
			if(x==1){
				ordersimple="juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
		   }if(x==2){
				// For seat three with x==2 the order is a burger: both strings are set, and hiding
				// juice and softy leaves children 0 and 1 showing.
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}if(x==3){
				
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}}
			yield return new WaitForSeconds(10); 
			// Seat five is filled before seat four in this schedule.
			if(gameplay.customerfive=="empty"){
				customercountscript.customercount--;
				femalecustomer=Resources.Load("femalecustomer") as GameObject;
				femalecustomer= Instantiate(femalecustomer);
				femaleblueberry=femalecustomer.transform.GetChild(0).gameObject;
				femalestrberry=femalecustomer.transform.GetChild(1).gameObject;
				femalejuice=femalecustomer.transform.GetChild(2).gameObject;
				femalesofty=femalecustomer.transform.GetChild(3).gameObject;
				femalestraberryred=femalecustomer.transform.GetChild(4).gameObject;
				gameplay.customerfive="full";
			if(x==1){
				// For x==1 on seat five, four children are hidden and only child 0 stays visible.
				// Only orderdimpletwo is set, so ordersimple still holds the value written by an
				// earlier arrival, for example "juice" from seat three.
				orderdimpletwo="simplebugertwo";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestrberry.SetActive(false);
				femalestraberryred.SetActive(false);
		   }if(x==2){
				ordersimple="juice";
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}if(x==3){
				
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);
			}
			
			}
			yield return new WaitForSeconds(7);
				// Seat four comes 36 seconds in. Its branches match seat three's: juice for x==1,
				// burger for x==2, children 1 and 2 for x==3.
				if(gameplay.customerfour=="empty"){
				customercountscript.customercount--;
				malecustomer=Resources.Load("malecustomer") as GameObject;
				malecustomer= Instantiate(malecustomer);
				malebluebelly=malecustomer.transform.GetChild(0).gameObject;
				malestraberry=malecustomer.transform.GetChild(1).gameObject;
				malejuice=malecustomer.transform.GetChild(2).gameObject;
				malesofty=malecustomer.transform.GetChild(3).gameObject;
				gameplay.customerfour="full";
				if(x==1){
				 ordersimple="juice";
				 malebluebelly.SetActive(false);
				 malestraberry.SetActive(false);
				 malesofty.SetActive(false);
		  	}if(x==2){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}if(x==3){
				
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}}
				yield return new WaitForSeconds(7);
				// For seat six, x==1 and x==2 both give a burger: juice, softy and child 4 are
				// hidden, leaving children 0 and 1.
				if(gameplay.customersix=="empty"){
				customercountscript.customercount--;
				femalecustomer=Resources.Load("femalecustomer") as GameObject;
				femalecustomer= Instantiate(femalecustomer);
				femaleblueberry=femalecustomer.transform.GetChild(0).gameObject;
				femalestrberry=femalecustomer.transform.GetChild(1).gameObject;
				femalejuice=femalecustomer.transform.GetChild(2).gameObject;
				femalesofty=femalecustomer.transform.GetChild(3).gameObject;
				femalestraberryred=femalecustomer.transform.GetChild(4).gameObject;
			if(x==1){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
		   }if(x==2){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}if(x==3){
				
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);
			}gameplay.customersix="full";
			}
			yield return new WaitForSeconds(11);
				// Seat seven is the final arrival. Once this block runs, the coroutine ends and no
				// seat is revisited.
				if(gameplay.customerseven=="empty"){
				malecustomer=Resources.Load("malecustomer") as GameObject;
				malecustomer= Instantiate(malecustomer);
				malebluebelly=malecustomer.transform.GetChild(0).gameObject;
				malestraberry=malecustomer.transform.GetChild(1).gameObject;
				malejuice=malecustomer.transform.GetChild(2).gameObject;
				malesofty=malecustomer.transform.GetChild(3).gameObject;
				gameplay.customerseven="full";
				customercountscript.customercount--;
			// Seat seven is a burger for both x==1 and x==2. Only x==3 keeps children 1 and 2
			// without writing an order.
			if(x==1){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				
				malejuice.SetActive(false);
				malesofty.SetActive(false);
		   }if(x==2){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}if(x==3){
				
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}}
		}
	/// <summary>
	/// Follows the same seat order, the same waits and the same item choices per seat and x as
	/// DoSomethingsecondthird, step for step. Because the two schedules are separate copies, a
	/// change to one level's pacing or menu does not reach the other.
	/// </summary>
	private IEnumerator DoSomethingsecondfour() {
		
		Debug.Log("level coroutine three");

		yield return new WaitForSeconds(2); 
		if(gameplay.customerone=="empty"){
			malecustomer=Resources.Load("malecustomer") as GameObject;
			malecustomer= Instantiate(malecustomer);
			malebluebelly=malecustomer.transform.GetChild(0).gameObject;
			malestraberry=malecustomer.transform.GetChild(1).gameObject;
			malejuice=malecustomer.transform.GetChild(2).gameObject;
			malesofty=malecustomer.transform.GetChild(3).gameObject;
			gameplay.customerone="full";
			customercountscript.customercount--;
			if(x==1){
				ordersimple="juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
		   }if(x==2){
				ordersimple="juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
			}if(x==3){
				
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}}
			// Arrivals again come at about 2, 9, 19, 29, 36, 43 and 54 seconds.
			yield return new WaitForSeconds(7); 
		if(gameplay.customertwo=="empty"){
			customercountscript.customercount--;
			femalecustomer=Resources.Load("femalecustomer") as GameObject;
			femalecustomer= Instantiate(femalecustomer);
			femaleblueberry=femalecustomer.transform.GetChild(0).gameObject;
			femalestrberry=femalecustomer.transform.GetChild(1).gameObject;
			femalejuice=femalecustomer.transform.GetChild(2).gameObject;
			femalesofty=femalecustomer.transform.GetChild(3).gameObject;
			femalestraberryred=femalecustomer.transform.GetChild(4).gameObject;
			
			if(x==1){
				ordersimple="juice";
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
		   }if(x==2){
				ordersimple="juice";
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}if(x==3){
				
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);
			}gameplay.customertwo="full";
			}
			// Seat three is juice for x==1 and a burger for x==2.
			yield return new WaitForSeconds(10); 
			if(gameplay.customerthree=="empty"){
			customercountscript.customercount--;
			malecustomer=Resources.Load("malecustomer") as GameObject;
			malecustomer= Instantiate(malecustomer);
			malebluebelly=malecustomer.transform.GetChild(0).gameObject;
			malestraberry=malecustomer.transform.GetChild(1).gameObject;
			malejuice=malecustomer.transform.GetChild(2).gameObject;
			malesofty=malecustomer.transform.GetChild(3).gameObject;
			gameplay.customerthree="full";
			if(x==1){
				ordersimple="juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
		   }if(x==2){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}if(x==3){
				
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}}
			yield return new WaitForSeconds(10); 
			if(gameplay.customerfive=="empty"){
				customercountscript.customercount--;
				femalecustomer=Resources.Load("femalecustomer") as GameObject;
				femalecustomer= Instantiate(femalecustomer);
				femaleblueberry=femalecustomer.transform.GetChild(0).gameObject;
				femalestrberry=femalecustomer.transform.GetChild(1).gameObject;
				femalejuice=femalecustomer.transform.GetChild(2).gameObject;
				femalesofty=femalecustomer.transform.GetChild(3).gameObject;
				femalestraberryred=femalecustomer.transform.GetChild(4).gameObject;
				gameplay.customerfive="full";
			// As in the other schedule, x==1 on seat five writes only orderdimpletwo and leaves
			// ordersimple from the previous arrival.
			if(x==1){
				orderdimpletwo="simplebugertwo";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestrberry.SetActive(false);
				femalestraberryred.SetActive(false);
		   }if(x==2){
				ordersimple="juice";
				femaleblueberry.SetActive(false);
				femalestrberry.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}if(x==3){
				
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);
			}
			
			}
			yield return new WaitForSeconds(7);
				if(gameplay.customerfour=="empty"){
				customercountscript.customercount--;
				malecustomer=Resources.Load("malecustomer") as GameObject;
				malecustomer= Instantiate(malecustomer);
				malebluebelly=malecustomer.transform.GetChild(0).gameObject;
				malestraberry=malecustomer.transform.GetChild(1).gameObject;
				malejuice=malecustomer.transform.GetChild(2).gameObject;
				malesofty=malecustomer.transform.GetChild(3).gameObject;
				gameplay.customerfour="full";
				if(x==1){
				 ordersimple="juice";
				 malebluebelly.SetActive(false);
				 malestraberry.SetActive(false);
				 malesofty.SetActive(false);
		  	}if(x==2){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}if(x==3){
				
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}}
				yield return new WaitForSeconds(7);
				// As with every seat, the check happens once. If seat six is still occupied 43
				// seconds in, this customer never arrives.
				if(gameplay.customersix=="empty"){
				customercountscript.customercount--;
				femalecustomer=Resources.Load("femalecustomer") as GameObject;
				femalecustomer= Instantiate(femalecustomer);
				femaleblueberry=femalecustomer.transform.GetChild(0).gameObject;
				femalestrberry=femalecustomer.transform.GetChild(1).gameObject;
				femalejuice=femalecustomer.transform.GetChild(2).gameObject;
				femalesofty=femalecustomer.transform.GetChild(3).gameObject;
				femalestraberryred=femalecustomer.transform.GetChild(4).gameObject;
			if(x==1){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
		   }if(x==2){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}if(x==3){
				
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);
			}gameplay.customersix="full";
			}
			yield return new WaitForSeconds(11);
				// The 11-second wait makes this the longest gap in the schedule, putting the last
				// arrival at about 54 seconds.
				if(gameplay.customerseven=="empty"){
				malecustomer=Resources.Load("malecustomer") as GameObject;
				malecustomer= Instantiate(malecustomer);
				malebluebelly=malecustomer.transform.GetChild(0).gameObject;
				malestraberry=malecustomer.transform.GetChild(1).gameObject;
				malejuice=malecustomer.transform.GetChild(2).gameObject;
				malesofty=malecustomer.transform.GetChild(3).gameObject;
				gameplay.customerseven="full";
				customercountscript.customercount--;
			if(x==1){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				
				malejuice.SetActive(false);
				malesofty.SetActive(false);
		   }if(x==2){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}if(x==3){
				
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}}
		}private IEnumerator DoSomethingfive() {
		
		// This level waits 2, 7, 10, 7, 10, 7 and 8 seconds, so arrivals come about 2, 9, 19, 26,
		// 36, 43 and 51 seconds in. It serves more burgers than the other two: seats two, five and
		// six are burgers for both x==1 and x==2, and seat four is a burger for both x==1 and
		// x==2.
		Debug.Log("level coroutine five");

		yield return new WaitForSeconds(2); 
		if(gameplay.customerone=="empty"){
			malecustomer=Resources.Load("malecustomer") as GameObject;
			malecustomer= Instantiate(malecustomer);
			malebluebelly=malecustomer.transform.GetChild(0).gameObject;
			malestraberry=malecustomer.transform.GetChild(1).gameObject;
			malejuice=malecustomer.transform.GetChild(2).gameObject;
			malesofty=malecustomer.transform.GetChild(3).gameObject;
			gameplay.customerone="full";
			customercountscript.customercount--;
			if(x==1){
				ordersimple="juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
		   }if(x==2){
				ordersimple="juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
			}if(x==3){
				
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}}
			yield return new WaitForSeconds(7); 
		if(gameplay.customertwo=="empty"){
			customercountscript.customercount--;
			femalecustomer=Resources.Load("femalecustomer") as GameObject;
			femalecustomer= Instantiate(femalecustomer);
			femaleblueberry=femalecustomer.transform.GetChild(0).gameObject;
			femalestrberry=femalecustomer.transform.GetChild(1).gameObject;
			femalejuice=femalecustomer.transform.GetChild(2).gameObject;
			femalesofty=femalecustomer.transform.GetChild(3).gameObject;
			femalestraberryred=femalecustomer.transform.GetChild(4).gameObject;
			// Unlike the other schedules, seat two shows a burger here, keeping children 0 and 1
			// and writing both order strings.
			if(x==1){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
		   }if(x==2){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}if(x==3){
				
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);
			}
			gameplay.customertwo="full";
			}
			yield return new WaitForSeconds(10); 
			if(gameplay.customerthree=="empty"){
			customercountscript.customercount--;
			malecustomer=Resources.Load("malecustomer") as GameObject;
			malecustomer= Instantiate(malecustomer);
			malebluebelly=malecustomer.transform.GetChild(0).gameObject;
			malestraberry=malecustomer.transform.GetChild(1).gameObject;
			malejuice=malecustomer.transform.GetChild(2).gameObject;
			malesofty=malecustomer.transform.GetChild(3).gameObject;
			gameplay.customerthree="full";
			// Seat three is juice for both x==1 and x==2 in this level, with only child 2 left
			// visible.
			if(x==1){
				ordersimple="juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
		   }if(x==2){
				ordersimple="juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
			}if(x==3){
				
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}}
			yield return new WaitForSeconds(7); 
			if(gameplay.customerfive=="empty"){
				customercountscript.customercount--;
				femalecustomer=Resources.Load("femalecustomer") as GameObject;
				femalecustomer= Instantiate(femalecustomer);
				femaleblueberry=femalecustomer.transform.GetChild(0).gameObject;
				femalestrberry=femalecustomer.transform.GetChild(1).gameObject;
				femalejuice=femalecustomer.transform.GetChild(2).gameObject;
				femalesofty=femalecustomer.transform.GetChild(3).gameObject;
				femalestraberryred=femalecustomer.transform.GetChild(4).gameObject;
				gameplay.customerfive="full";
			// Here x==1 on seat five writes both strings. ordersimple is therefore "simplebuger"
			// rather than carried over from an earlier arrival.
			if(x==1){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
		   }if(x==2){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}if(x==3){
				
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);
			}
			
			}
			// The 10-second wait before seat four, with 7 before seat five, swaps the two gaps
			// used in the earlier schedules.
			yield return new WaitForSeconds(10);
				if(gameplay.customerfour=="empty"){
				customercountscript.customercount--;
				malecustomer=Resources.Load("malecustomer") as GameObject;
				malecustomer= Instantiate(malecustomer);
				malebluebelly=malecustomer.transform.GetChild(0).gameObject;
				malestraberry=malecustomer.transform.GetChild(1).gameObject;
				malejuice=malecustomer.transform.GetChild(2).gameObject;
				malesofty=malecustomer.transform.GetChild(3).gameObject;
				gameplay.customerfour="full";
				// x==1 on seat four is a burger here, where the earlier schedules gave juice.
				if(x==1){
				 orderdimpletwo="simplebugertwo";
				 ordersimple="simplebuger";
				 malejuice.SetActive(false);
				 malesofty.SetActive(false);
		  	}if(x==2){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}if(x==3){
				
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}}
				yield return new WaitForSeconds(7);
				if(gameplay.customersix=="empty"){
				customercountscript.customercount--;
				// The seat is marked "full" before the children are looked up. With no yield in
				// between, this ordering changes nothing observable.
				gameplay.customersix="full";
				femalecustomer=Resources.Load("femalecustomer") as GameObject;
				femalecustomer= Instantiate(femalecustomer);
				femaleblueberry=femalecustomer.transform.GetChild(0).gameObject;
				femalestrberry=femalecustomer.transform.GetChild(1).gameObject;
				femalejuice=femalecustomer.transform.GetChild(2).gameObject;
				femalesofty=femalecustomer.transform.GetChild(3).gameObject;
				femalestraberryred=femalecustomer.transform.GetChild(4).gameObject;
			if(x==1){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
		   }if(x==2){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				femalejuice.SetActive(false);
				femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);
			}if(x==3){
				
				femaleblueberry.SetActive(false);
				femalejuice.SetActive(false);
			}
			}
			// The shorter 8-second final wait brings the last arrival to about 51 seconds instead
			// of 54.
			yield return new WaitForSeconds(8);
				if(gameplay.customerseven=="empty"){
				malecustomer=Resources.Load("malecustomer") as GameObject;
				malecustomer= Instantiate(malecustomer);
				malebluebelly=malecustomer.transform.GetChild(0).gameObject;
				malestraberry=malecustomer.transform.GetChild(1).gameObject;
				malejuice=malecustomer.transform.GetChild(2).gameObject;
				malesofty=malecustomer.transform.GetChild(3).gameObject;
				gameplay.customerseven="full";
				customercountscript.customercount--;
			// In this level seat seven goes back to juice for x==1, leaving only child 2 visible,
			// while x==2 stays a burger.
			if(x==1){
				ordersimple="juice";
				malebluebelly.SetActive(false);
				malestraberry.SetActive(false);
				malesofty.SetActive(false);
		   }if(x==2){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				
				malejuice.SetActive(false);
				malesofty.SetActive(false);
			}if(x==3){
				
				malebluebelly.SetActive(false);
				malesofty.SetActive(false);
			}}
		}
}
