/*
 * Runs a fixed, timed script of customer arrivals as one Unity coroutine on the partial
 * generatatecustomer behaviour. Each step waits a set time, then checks a named seat slot on
 * gameplay. If that slot reads "empty", the step loads one of three prefabs from Resources,
 * instantiates it, caches some of its children by index into shared fields, marks the slot "full"
 * and decrements customercountscript.customercount. The value of x then decides which order
 * strings are written and which children are shown or hidden. The child references and order
 * strings are shared fields, so each spawn overwrites what the previous one left, and any reader
 * sees the latest customer.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public partial class generatatecustomer : MonoBehaviour{
	/// <summary>
	/// Static, so one value is shared by the class and every instance of it. It starts at 1, and
	/// nothing in this coroutine reads or changes it.
	/// </summary>
	public static int malecustomercome=1;
	/// <summary>
	/// The waits add up, and they count scaled game time. Steps fire at about 2, 4, 10, 18, 25, 32,
	/// 40, 51, 58, 69, 77, 87, 95, 102, 110, 117, 124 and 134 seconds after start (2+2=4, 4+6=10,
	/// and so on). It has to be started with StartCoroutine, or the yields never resume.
	/// </summary>
	IEnumerator DoSomethingtwentysix(){
		yield return new WaitForSeconds (2.0f);
		// The only guard is an exact string match on "empty". Any other value, null included,
		// skips this spawn, but the following wait still runs.
		if(gameplay.customerone=="empty"){
			// Loads the prefab named "malecustomer" from a Resources folder, and the next line
			// reassigns the field to the clone. If the prefab is missing, Load gives null,
			// Instantiate throws, and the coroutine stops there.
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer =Instantiate (malecustomer);
			// GetChild uses fixed hierarchy positions. The male prefab must have children at
			// indices 0 to 3, 7 and 8, or GetChild throws. Reordering the prefab's children
			// changes which object each field points to.
			malebluebelly=malecustomer.transform.GetChild(0).gameObject;
			malestraberry=malecustomer.transform.GetChild(1).gameObject;
			malejuice=malecustomer.transform.GetChild(2).gameObject;
			malesofty=malecustomer.transform.GetChild(3).gameObject;
			malefish=malecustomer.transform.GetChild(7).gameObject;
			malefishonion=malecustomer.transform.GetChild(8).gameObject;
			// Marking the slot full stops a later step, or other code that checks the same slot,
			// from seating a second customer there.
			gameplay.customerone="full";
			// Decremented once for each customer actually spawned. A skipped slot leaves the count
			// unchanged, and this code checks no lower bound.
			customercountscript.customercount--;
			// Here x==1 and x==2 give the same result: fish order strings, every item child hidden
			// and both fish children shown. A value outside 1 to 3 writes nothing and leaves every
			// child as the prefab saved it.
			if (x==1)
			{
				orderdimpletwo="fishplatee";
				ordersimple="fishplateonion";
				malejuice.SetActive(false);malesofty.SetActive(false);
				malebluebelly.SetActive(false);malestraberry.SetActive(false);
				// SetActive(true) shows the fish children whatever active state the prefab saved
				// for them.
				malefish.SetActive(true);malefishonion.SetActive(true);
					
			}

			if(x==2){
				orderdimpletwo="fishplatee";
				ordersimple="fishplateonion";
				malejuice.SetActive(false);malesofty.SetActive(false);
				malebluebelly.SetActive(false);malestraberry.SetActive(false);
				malefish.SetActive(true);malefishonion.SetActive(true);

			
			
			}

			// For x==3 no order string is written, so orderdimpletwo and ordersimple keep what an
			// earlier spawn left. Only children 0 and 3 are hidden.
			if(x==3){
				malebluebelly.SetActive(false);malesofty.SetActive(false);

			
			}
		}
		yield return new WaitForSeconds (2.0f);
		// At about 4 s, the slot customerthirteen gets the "childmale" prefab, which needs
		// children 0 to 3.
		if(gameplay.customerthirteen=="empty"){
			childmalecustomer = Resources.Load("childmale") as GameObject;
			childmalecustomer =Instantiate (childmalecustomer);
			malecandy=childmalecustomer.transform.GetChild(0).gameObject;
			malebuiscuit=childmalecustomer.transform.GetChild(1).gameObject;
			// malestraberry is shared with the adult male spawns. From here it points at index 2
			// of this child clone, not at the adult's object.
			malestraberry=childmalecustomer.transform.GetChild(2).gameObject;
			childmalesofty=childmalecustomer.transform.GetChild(3).gameObject;
			gameplay.customerthirteen="full";
			customercountscript.customercount--;
			// x==1 and x==2 both order candy and biscuit and hide children 2 and 3. The x==3
			// branch writes nothing and hides nothing.
			if (x==1)
			{
					
				ordercandy="candy";
				orderbusuit="biscuit";
				malestraberry.SetActive(false);
				childmalesofty.SetActive(false);


			}

			if(x==2){
				ordercandy="candy";
				orderbusuit="biscuit";
				malestraberry.SetActive(false);
				childmalesofty.SetActive(false);

			
			}

			if(x==3){


			}


		}
		yield return new WaitForSeconds (6.0f);
		// This is the same slot as the first step, checked 8 s later at about 10 s. It spawns only
		// if customerone has been set back to "empty" since then.
		if(gameplay.customerone=="empty"){
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer =Instantiate (malecustomer);
			malebluebelly=malecustomer.transform.GetChild(0).gameObject;
			malestraberry=malecustomer.transform.GetChild(1).gameObject;
			malejuice=malecustomer.transform.GetChild(2).gameObject;
			// Only children 0 to 3 are cached here. malefish and malefishonion keep whatever
			// earlier assignment they had.
			malesofty=malecustomer.transform.GetChild(3).gameObject;
			gameplay.customerone="full";
			customercountscript.customercount--;
			// In this step x gives different orders. x==1 gives softy/juice and hides children 0
			// and 1. x==2 gives simplebugertwo/simplebuger and hides children 2 and 3.
			if (x==1)
			{
				orderdimpletwo="softy";
				ordersimple="juice";
				malebluebelly.SetActive(false);malestraberry.SetActive(false);



			}

			if(x==2){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				malejuice.SetActive(false);malesofty.SetActive(false);
			
			
			}

			if(x==3){
				malebluebelly.SetActive(false);malesofty.SetActive(false);


			}
		}
		yield return new WaitForSeconds (8.0f);
		// The customertweleve slot is checked at about 18 s, with the same child setup as the
		// customerthirteen step.
		if(gameplay.customertweleve=="empty"){
			childmalecustomer = Resources.Load("childmale") as GameObject;
			childmalecustomer =Instantiate (childmalecustomer);
			malecandy=childmalecustomer.transform.GetChild(0).gameObject;
			malebuiscuit=childmalecustomer.transform.GetChild(1).gameObject;
			malestraberry=childmalecustomer.transform.GetChild(2).gameObject;
			childmalesofty=childmalecustomer.transform.GetChild(3).gameObject;
			gameplay.customertweleve="full";
			customercountscript.customercount--;
			if (x==1)
			{

				ordercandy="candy";
				orderbusuit="biscuit";
				malestraberry.SetActive(false);
				childmalesofty.SetActive(false);


			}

			if(x==2){
				ordercandy="candy";
				orderbusuit="biscuit";
				malestraberry.SetActive(false);
				childmalesofty.SetActive(false);


			}

			if(x==3){


			}


		}
		yield return new WaitForSeconds (7.0f);
		// The female steps decrement the count before the load. No yield happens inside the block,
		// so no frame passes between this and the slot being marked full.
		if(gameplay.customertwo=="empty"){
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;
			femalecustomer =Instantiate (femalecustomer);
			femaleblueberry=femalecustomer.transform.GetChild(0).gameObject;
			femalestrberry=femalecustomer.transform.GetChild(1).gameObject;
			femalejuice=femalecustomer.transform.GetChild(2).gameObject;
			femalesofty=femalecustomer.transform.GetChild(3).gameObject;
			// The female prefab needs children 0 to 4, 9 and 10. Index 4 is cached as
			// femalestraberryred.
			femalestraberryred=femalecustomer.transform.GetChild(4).gameObject;
			femalefish=femalecustomer.transform.GetChild(9).gameObject;
			femalefishonion=femalecustomer.transform.GetChild(10).gameObject;
			// x==1 and x==2 are identical here: all five item children hidden, both fish children
			// shown and fish order strings written.
			if(x==1){
				femaleblueberry.SetActive(false);femalestrberry.SetActive(false);
				femalejuice.SetActive(false);femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);femalefish.SetActive(true);
				femalefishonion.SetActive(true);
				orderdimpletwo="fishplatee";
				ordersimple="fishplateonion";



			}

			if(x==2){
				femaleblueberry.SetActive(false);femalestrberry.SetActive(false);
				femalejuice.SetActive(false);femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);femalefish.SetActive(true);
				femalefishonion.SetActive(true);
				orderdimpletwo="fishplatee";
				ordersimple="fishplateonion";

			
			}

			// x==3 hides only children 0 and 2 and writes no order strings.
			if(x==3){
				femaleblueberry.SetActive(false);femalejuice.SetActive(false);
			
			
			}
			// The slot is marked full after the order branch. It still happens in the same frame
			// as the spawn, because nothing in the block yields.
			gameplay.customertwo="full";
		}
		yield return new WaitForSeconds (7.0f);
		// At about 32 s the male prefab goes to customerthree. Fish children 7 and 8 are cached
		// again, as in the first step.
		if(gameplay.customerthree=="empty"){
			customercountscript.customercount--;
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer =Instantiate (malecustomer);
			malebluebelly=malecustomer.transform.GetChild(0).gameObject;
			malestraberry=malecustomer.transform.GetChild(1).gameObject;
			malejuice=malecustomer.transform.GetChild(2).gameObject;
			malesofty=malecustomer.transform.GetChild(3).gameObject;
			malefish=malecustomer.transform.GetChild(7).gameObject;
			malefishonion=malecustomer.transform.GetChild(8).gameObject;
			gameplay.customerthree="full";
			if (x==1)
			{
				orderdimpletwo="fishplatee";
				ordersimple="fishplateonion";
				malejuice.SetActive(false);malesofty.SetActive(false);
				malebluebelly.SetActive(false);malestraberry.SetActive(false);
				malefish.SetActive(true);malefishonion.SetActive(true);

			}

			if(x==2){
				orderdimpletwo="fishplatee";
				ordersimple="fishplateonion";
				malejuice.SetActive(false);malesofty.SetActive(false);
				malebluebelly.SetActive(false);malestraberry.SetActive(false);
				malefish.SetActive(true);malefishonion.SetActive(true);

			
			
			}

			if(x==3){
				malebluebelly.SetActive(false);malesofty.SetActive(false);


			}
		}
		yield return new WaitForSeconds (8.0f);
		// This is the first of two checks on customerfifteen, at about 40 s and 58 s.
		if(gameplay.customerfifteen=="empty"){
			childmalecustomer = Resources.Load("childmale") as GameObject;
			childmalecustomer =Instantiate (childmalecustomer);
			malecandy=childmalecustomer.transform.GetChild(0).gameObject;
			malebuiscuit=childmalecustomer.transform.GetChild(1).gameObject;
			malestraberry=childmalecustomer.transform.GetChild(2).gameObject;
			childmalesofty=childmalecustomer.transform.GetChild(3).gameObject;
			gameplay.customerfifteen="full";
			customercountscript.customercount--;
			// x==1 orders only candy and also hides the biscuit child. orderbusuit keeps whatever
			// an earlier spawn set.
			if (x==1)
			{

				ordercandy="candy";
				malestraberry.SetActive(false);
				childmalesofty.SetActive(false);
				malebuiscuit.SetActive(false);


			}

			if(x==2){
				ordercandy="candy";
				orderbusuit="biscuit";
				malestraberry.SetActive(false);
				childmalesofty.SetActive(false);


			}

			if(x==3){


			}


		}
		yield return new WaitForSeconds (11.0f);
		// At about 51 s a female customer goes to customerfive, set up the same way as the
		// customertwo step.
		if(gameplay.customerfive=="empty"){
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;
			femalecustomer =Instantiate (femalecustomer);
			femaleblueberry=femalecustomer.transform.GetChild(0).gameObject;
			femalestrberry=femalecustomer.transform.GetChild(1).gameObject;
			femalejuice=femalecustomer.transform.GetChild(2).gameObject;
			femalesofty=femalecustomer.transform.GetChild(3).gameObject;
			femalestraberryred=femalecustomer.transform.GetChild(4).gameObject;
			femalefish=femalecustomer.transform.GetChild(9).gameObject;
			femalefishonion=femalecustomer.transform.GetChild(10).gameObject;
			gameplay.customerfive="full";
			if(x==1){
				femaleblueberry.SetActive(false);femalestrberry.SetActive(false);
				femalejuice.SetActive(false);femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);femalefish.SetActive(true);
				femalefishonion.SetActive(true);
				orderdimpletwo="fishplatee";
				ordersimple="fishplateonion";



			}

			if(x==2){
				femaleblueberry.SetActive(false);femalestrberry.SetActive(false);
				femalejuice.SetActive(false);femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);femalefish.SetActive(true);
				femalefishonion.SetActive(true);
				orderdimpletwo="fishplatee";
				ordersimple="fishplateonion";

			
			}

			if(x==3){
				femaleblueberry.SetActive(false);femalejuice.SetActive(false);


			}
		}
		yield return new WaitForSeconds (7.0f);
		// This is the second check of customerfifteen, 18 s after the first. It spawns only if the
		// slot reads "empty" again at this moment.
		if(gameplay.customerfifteen=="empty"){
			childmalecustomer = Resources.Load("childmale") as GameObject;
			childmalecustomer =Instantiate (childmalecustomer);
			malecandy=childmalecustomer.transform.GetChild(0).gameObject;
			malebuiscuit=childmalecustomer.transform.GetChild(1).gameObject;
			malestraberry=childmalecustomer.transform.GetChild(2).gameObject;
			childmalesofty=childmalecustomer.transform.GetChild(3).gameObject;
			gameplay.customerfifteen="full";
			customercountscript.customercount--;
			if (x==1)
			{

				ordercandy="candy";
				orderbusuit="biscuit";
				malestraberry.SetActive(false);
				childmalesofty.SetActive(false);


			}

			if(x==2){
				ordercandy="candy";
				orderbusuit="biscuit";
				malestraberry.SetActive(false);
				childmalesofty.SetActive(false);


			}

			if(x==3){


			}


		}
		yield return new WaitForSeconds (11.0f);
		// At about 69 s the customerfour slot is checked. x==1 and x==2 both give softy/juice and
		// hide children 0 and 1.
		if(gameplay.customerfour=="empty"){
			customercountscript.customercount--;
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer =Instantiate (malecustomer);
			malebluebelly=malecustomer.transform.GetChild(0).gameObject;
			malestraberry=malecustomer.transform.GetChild(1).gameObject;
			malejuice=malecustomer.transform.GetChild(2).gameObject;
			malesofty=malecustomer.transform.GetChild(3).gameObject;
			gameplay.customerfour="full";
			if (x==1)
			{
				orderdimpletwo="softy";
				ordersimple="juice";
				malebluebelly.SetActive(false);malestraberry.SetActive(false);

			}

			if(x==2){
				orderdimpletwo="softy";
				ordersimple="juice";
				malebluebelly.SetActive(false);malestraberry.SetActive(false);
			
			}

			if(x==3){
				malebluebelly.SetActive(false);malesofty.SetActive(false);


			}
		}
		yield return new WaitForSeconds (8.0f);
		// At about 77 s the customersixteen slot is checked, with the same branches as the first
		// customerfifteen step.
		if(gameplay.customersixteen=="empty"){
			childmalecustomer = Resources.Load("childmale") as GameObject;
			childmalecustomer =Instantiate (childmalecustomer);
			malecandy=childmalecustomer.transform.GetChild(0).gameObject;
			malebuiscuit=childmalecustomer.transform.GetChild(1).gameObject;
			malestraberry=childmalecustomer.transform.GetChild(2).gameObject;
			childmalesofty=childmalecustomer.transform.GetChild(3).gameObject;
			gameplay.customersixteen="full";
			customercountscript.customercount--;
			if (x==1)
			{

				ordercandy="candy";
				malestraberry.SetActive(false);
				childmalesofty.SetActive(false);
				malebuiscuit.SetActive(false);


			}

			if(x==2){
				ordercandy="candy";
				orderbusuit="biscuit";
				malestraberry.SetActive(false);
				childmalesofty.SetActive(false);


			}

			if(x==3){


			}


		}
		yield return new WaitForSeconds (10.0f);
		// This step marks the slot full before loading. If the load or instantiate throws, the
		// slot stays "full" with no customer in it.
		if(gameplay.customersix=="empty"){
			customercountscript.customercount--;
			gameplay.customersix="full";
			femalecustomer = Resources.Load("femalecustomer") as GameObject;
			femalecustomer =Instantiate (femalecustomer);
			femaleblueberry=femalecustomer.transform.GetChild(0).gameObject;
			femalestrberry=femalecustomer.transform.GetChild(1).gameObject;
			femalejuice=femalecustomer.transform.GetChild(2).gameObject;
			femalesofty=femalecustomer.transform.GetChild(3).gameObject;
			femalestraberryred=femalecustomer.transform.GetChild(4).gameObject;
			femalefish=femalecustomer.transform.GetChild(9).gameObject;
			femalefishonion=femalecustomer.transform.GetChild(10).gameObject;
			if(x==1){
				femaleblueberry.SetActive(false);femalestrberry.SetActive(false);
				femalejuice.SetActive(false);femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);femalefish.SetActive(true);
				femalefishonion.SetActive(true);
				orderdimpletwo="fishplatee";
				ordersimple="fishplateonion";



			}

			if(x==2){
				femaleblueberry.SetActive(false);femalestrberry.SetActive(false);
				femalejuice.SetActive(false);femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);femalefish.SetActive(true);
				femalefishonion.SetActive(true);
				orderdimpletwo="fishplatee";
				ordersimple="fishplateonion";

			
			}

			if(x==3){
				femaleblueberry.SetActive(false);femalejuice.SetActive(false);


			}
		}
		yield return new WaitForSeconds (8.0f);
		// At about 87 s the customerseven slot is checked. Only male children 0 to 3 are cached.
		if(gameplay.customerseven=="empty"){
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer =Instantiate (malecustomer);
			malebluebelly=malecustomer.transform.GetChild(0).gameObject;
			malestraberry=malecustomer.transform.GetChild(1).gameObject;
			malejuice=malecustomer.transform.GetChild(2).gameObject;
			malesofty=malecustomer.transform.GetChild(3).gameObject;
			gameplay.customerseven="full";
			customercountscript.customercount--;
			// x==1 writes only ordersimple as "juice" and hides every child except index 2.
			// orderdimpletwo keeps its earlier value.
			if (x==1)
			{

				ordersimple="juice";
				malebluebelly.SetActive(false);malestraberry.SetActive(false);
				malesofty.SetActive(false);

			}

			if(x==2){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				malejuice.SetActive(false);malesofty.SetActive(false);



			}

			if(x==3){
				malebluebelly.SetActive(false);malesofty.SetActive(false);


			}
		}
		yield return new WaitForSeconds (7.0f);
		// At about 102 s a female customer goes to customereight. This is the only female step
		// that shows children 0 and 1 instead of the fish children.
		if(gameplay.customereight=="empty"){
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;
			femalecustomer =Instantiate (femalecustomer);
			femaleblueberry=femalecustomer.transform.GetChild(0).gameObject;
			femalestrberry=femalecustomer.transform.GetChild(1).gameObject;
			femalejuice=femalecustomer.transform.GetChild(2).gameObject;
			femalesofty=femalecustomer.transform.GetChild(3).gameObject;
			femalestraberryred=femalecustomer.transform.GetChild(4).gameObject;
			femalefish=femalecustomer.transform.GetChild(9).gameObject;
			femalefishonion=femalecustomer.transform.GetChild(10).gameObject;
			// x==1 and x==2 differ only in statement order. Both show children 0 and 1, hide the
			// rest and write the burger orders.
			if(x==1){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				femalejuice.SetActive(false);femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);femalefish.SetActive(false);
				femalefishonion.SetActive(false);
				femaleblueberry.SetActive(true);femalestrberry.SetActive(true);



			}

			if(x==2){
				femaleblueberry.SetActive(true);femalestrberry.SetActive(true);
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				femalejuice.SetActive(false);femalesofty.SetActive(false);
				femalestraberryred.SetActive(false);femalefish.SetActive(false);
				femalefishonion.SetActive(false);
			
			}

			if(x==3){
				femaleblueberry.SetActive(false);femalejuice.SetActive(false);


			}
			gameplay.customereight="full";
		}
		yield return new WaitForSeconds (8.0f);
		// At about 110 s the customernine slot is checked, with the same branches as the
		// customerseven step.
		if(gameplay.customernine=="empty"){
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer =Instantiate (malecustomer);
			malebluebelly=malecustomer.transform.GetChild(0).gameObject;
			malestraberry=malecustomer.transform.GetChild(1).gameObject;
			malejuice=malecustomer.transform.GetChild(2).gameObject;
			malesofty=malecustomer.transform.GetChild(3).gameObject;
			gameplay.customernine="full";
			customercountscript.customercount--;
			if (x==1)
			{

				ordersimple="juice";
				malebluebelly.SetActive(false);malestraberry.SetActive(false);
				malesofty.SetActive(false);

			}

			if(x==2){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				malejuice.SetActive(false);malesofty.SetActive(false);



			}

			if(x==3){
				malebluebelly.SetActive(false);malesofty.SetActive(false);


			}
		}
		yield return new WaitForSeconds (7.0f);
		// At about 117 s a female customer goes to customerten.
		if(gameplay.customerten=="empty"){
			customercountscript.customercount--;
			femalecustomer = Resources.Load("femalecustomer") as GameObject;
			femalecustomer =Instantiate (femalecustomer);
			femaleblueberry=femalecustomer.transform.GetChild(0).gameObject;
			femalestrberry=femalecustomer.transform.GetChild(1).gameObject;
			femalejuice=femalecustomer.transform.GetChild(2).gameObject;
			femalesofty=femalecustomer.transform.GetChild(3).gameObject;
			femalestraberryred=femalecustomer.transform.GetChild(4).gameObject;
			femalefish=femalecustomer.transform.GetChild(9).gameObject;
			femalefishonion=femalecustomer.transform.GetChild(10).gameObject;
			// Only child 4 is shown. The order goes into orderstraberryred, and orderdimpletwo and
			// ordersimple keep their earlier values.
			if(x==1){
				femaleblueberry.SetActive(false);femalestrberry.SetActive(false);
				femalestraberryred.SetActive(true);
				orderstraberryred="strawberry";
				femalejuice.SetActive(false);femalesofty.SetActive(false);
				femalefish.SetActive(false);femalefishonion.SetActive(false);



			}

			if(x==2){
				femaleblueberry.SetActive(false);femalestrberry.SetActive(false);
				orderstraberryred="strawberry";
				femalestraberryred.SetActive(true);
				femalejuice.SetActive(false);femalesofty.SetActive(false);
				femalefish.SetActive(false);femalefishonion.SetActive(false);
			
			}

			if(x==3){
				femaleblueberry.SetActive(false);femalejuice.SetActive(false);


			}
			gameplay.customerten="full";
		}
		yield return new WaitForSeconds (7.0f);
		// At about 124 s the customereleven slot is checked, with the same branches as the
		// customerseven step.
		if(gameplay.customereleven=="empty"){
			malecustomer = Resources.Load("malecustomer") as GameObject;
			malecustomer =Instantiate (malecustomer);
			malebluebelly=malecustomer.transform.GetChild(0).gameObject;
			malestraberry=malecustomer.transform.GetChild(1).gameObject;
			malejuice=malecustomer.transform.GetChild(2).gameObject;
			malesofty=malecustomer.transform.GetChild(3).gameObject;
			gameplay.customereleven="full";
			customercountscript.customercount--;
			if (x==1)
			{

				ordersimple="juice";
				malebluebelly.SetActive(false);malestraberry.SetActive(false);
				malesofty.SetActive(false);

			}

			if(x==2){
				orderdimpletwo="simplebugertwo";
				ordersimple="simplebuger";
				malejuice.SetActive(false);malesofty.SetActive(false);



			}

			if(x==3){
				malebluebelly.SetActive(false);malesofty.SetActive(false);


			}
		}
		yield return new WaitForSeconds (10.0f);
		// At about 134 s comes the last step, for customerfourteen. After this block the coroutine
		// ends and schedules nothing more.
		if(gameplay.customerfourteen=="empty"){
			childmalecustomer = Resources.Load("childmale") as GameObject;
			childmalecustomer =Instantiate (childmalecustomer);
			malecandy=childmalecustomer.transform.GetChild(0).gameObject;
			malebuiscuit=childmalecustomer.transform.GetChild(1).gameObject;
			malestraberry=childmalecustomer.transform.GetChild(2).gameObject;
			childmalesofty=childmalecustomer.transform.GetChild(3).gameObject;
			gameplay.customerfourteen="full";
			customercountscript.customercount--;
			// As in the customersixteen step, x==1 orders only candy and hides the biscuit child
			// too.
			if (x==1)
			{

				ordercandy="candy";
				malestraberry.SetActive(false);
				childmalesofty.SetActive(false);
				malebuiscuit.SetActive(false);


			}

			if(x==2){
				ordercandy="candy";
				orderbusuit="biscuit";
				malestraberry.SetActive(false);
				childmalesofty.SetActive(false);


			}

			// x==3 leaves all four children as the prefab saved them and writes no order fields.
			if(x==3){


			}


		}
	
	
	
	
	
	
	}
}
