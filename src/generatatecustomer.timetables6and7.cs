/*
 * Spawns customers into free seats on a fixed timetable for two levels, and gives each one an
 * order driven by the value of x. Each step waits a set number of seconds and checks one seat
 * field on gameplay for the exact string "empty". If the seat is empty, the step loads a male or
 * female prefab from Resources and instantiates it, marks the seat "full" and decrements
 * customercountscript.customercount. It then hides some of the customer's item children and may
 * set ordersimple and orderdimpletwo. The customer and item fields are overwritten at every spawn,
 * so afterwards they refer only to the most recently created customer.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class generatatecustomer : MonoBehaviour
{
    /// <summary>
    /// Level six timetable, run as a coroutine: it checks seats one, two, three, five, four, six,
    /// seven and eight, in that order, after cumulative waits of 2, 9, 19, 29, 34, 43, 52 and 59
    /// seconds. With every seat empty, customercount drops by eight in total. A seat that is
    /// already full is skipped for good: the coroutine moves on to the next wait and never comes
    /// back to it. If the coroutine is stopped or its object is destroyed, the spawns still to come
    /// do not happen.
    /// </summary>
    IEnumerator DoSomethingsix()
    {

        Debug.Log("level coroutine six");
        // Two seconds after the coroutine starts, seat one gets the first check.
        yield return new WaitForSeconds(2);

        // The test is an exact string comparison, so any value other than "empty" skips the whole
        // block, including the count decrement.
        if (gameplay.customerone == "empty")
        {
            // The field first holds the loaded prefab and then the new instance, so the prefab is
            // loaded again at every spawn. A prefab named "malecustomer" must exist under a
            // Resources folder, or the Instantiate call fails.
            malecustomer = Resources.Load("malecustomer") as GameObject;
            malecustomer = Instantiate(malecustomer);

            // The male prefab's children are taken by position, 0 to 3. Reordering the children in
            // the prefab would change which items each x case hides.
            malebluebelly = malecustomer.transform.GetChild(0).gameObject;
            malestraberry = malecustomer.transform.GetChild(1).gameObject;

            malejuice = malecustomer.transform.GetChild(2).gameObject;
            malesofty = malecustomer.transform.GetChild(3).gameObject;



            // Because the seat is marked and the count decremented only inside this block, a
            // customer who is skipped is never counted. With customercount at 8 and one seat
            // already full, it ends this level at 1.
            gameplay.customerone = "full";
            customercountscript.customercount--;
            // x is read at the moment of each spawn, not once per level, so a change to x between
            // waits affects only later customers. The three checks are separate ifs. A value
            // outside 1 to 3 matches none of them, which leaves every item visible and both order
            // strings as they were.
            if (x == 1)
            {
                // Juice order: children 0, 1 and 3 are hidden and only child 2 (malejuice) stays
                // visible. Only ordersimple is set, so orderdimpletwo keeps its earlier value.
                ordersimple = "juice";

                malebluebelly.SetActive(false);
                malestraberry.SetActive(false);
                malesofty.SetActive(false);
            }
            if (x == 2)
            {
                // Burger order: both order strings are set, and hiding children 2 and 3 leaves
                // children 0 and 1 visible.
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                malejuice.SetActive(false);
                malesofty.SetActive(false);
            }
            // With x equal to 3, children 0 and 3 are hidden and 1 and 2 stay visible. No order
            // string is assigned, so ordersimple and orderdimpletwo still hold what the last spawn
            // wrote.
            if(x==3)
            {
                malebluebelly.SetActive(false);
                malesofty.SetActive(false);
            }

        }
        // Seven seconds later, nine seconds into the level, seat two is checked.
        yield return new WaitForSeconds(7);
        if (gameplay.customertwo == "empty")
        {
            // Here the count is decremented before the customer is created. The whole block runs
            // without a yield, so it still finishes within one frame.
            customercountscript.customercount--;
            femalecustomer = Resources.Load("femalecustomer") as GameObject;
            femalecustomer = Instantiate(femalecustomer);

            // The female prefab has five children used by position, 0 to 4, one more than the male
            // prefab.
            femaleblueberry = femalecustomer.transform.GetChild(0).gameObject;
            femalestrberry = femalecustomer.transform.GetChild(1).gameObject;

            femalejuice = femalecustomer.transform.GetChild(2).gameObject;
            femalesofty = femalecustomer.transform.GetChild(3).gameObject;
            femalestraberryred = femalecustomer.transform.GetChild(4).gameObject;

            // For female customers, x equal to 1 and x equal to 2 give the same result: a burger
            // order, with children 2, 3 and 4 hidden and children 0 and 1 visible.
            if (x == 1)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                femalejuice.SetActive(false);
                femalesofty.SetActive(false);
                femalestraberryred.SetActive(false);
            }
            if (x==2)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                femalejuice.SetActive(false);
                femalesofty.SetActive(false);
                femalestraberryred.SetActive(false);
            }
            // With x equal to 3, only children 0 and 2 are hidden, so children 1, 3 and 4 stay
            // visible and the order strings are left unchanged.
            if (x == 3)
            {
                femaleblueberry.SetActive(false);
                femalejuice.SetActive(false);
            }
            gameplay.customertwo = "full";
        }
        // Ten seconds later, nineteen seconds in, seat three is checked.
        yield return new WaitForSeconds(10);
        if (gameplay.customerthree == "empty")
        {
            customercountscript.customercount--;
            malecustomer = Resources.Load("malecustomer") as GameObject;
            malecustomer = Instantiate(malecustomer);

            malebluebelly = malecustomer.transform.GetChild(0).gameObject;
            malestraberry = malecustomer.transform.GetChild(1).gameObject;

            malejuice = malecustomer.transform.GetChild(2).gameObject;
            malesofty = malecustomer.transform.GetChild(3).gameObject;

            gameplay.customerthree = "full";
            // On this seat a male customer with x equal to 1 gets the burger order, not juice. The
            // juice order appears only on seats one and seven in this level, and also on seat nine
            // in level seven.
            if (x == 1)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                malejuice.SetActive(false);
                malesofty.SetActive(false);
            }
            if (x == 2)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                malejuice.SetActive(false);
                malesofty.SetActive(false);
            }
            if (x == 3)
            {
              
                malebluebelly.SetActive(false);
                malesofty.SetActive(false);
            }
        }
        // Seat five is checked before seat four, 29 seconds in, so seats do not fill in numeric
        // order.
        yield return new WaitForSeconds(10);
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
            if(x==1)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                femalejuice.SetActive(false);
                femalesofty.SetActive(false);
                femalestraberryred.SetActive(false);
            }
            if(x==2)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                femalejuice.SetActive(false);
                femalesofty.SetActive(false);
                femalestraberryred.SetActive(false);
            }
            if(x==3)
            {
                femaleblueberry.SetActive(false);
                femalejuice.SetActive(false);
            }
            
        }
        // Only a five-second gap comes before seat four, at 34 seconds.
        yield return new WaitForSeconds(5);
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
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                malejuice.SetActive(false);
                malesofty.SetActive(false);
            }
            if (x == 2)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                malejuice.SetActive(false);
                malesofty.SetActive(false);
            }
            if(x==3)
            {
                malebluebelly.SetActive(false);
                malesofty.SetActive(false);
            }
        }
        // Seat six is checked at 43 seconds.
        yield return new WaitForSeconds(9);
        if (gameplay.customersix == "empty")
        {
            customercountscript.customercount--;
            // The seat is marked full before the prefab is loaded. Either order gives the same
            // state when the block ends, because nothing yields inside it.
            gameplay.customersix = "full";
            femalecustomer = Resources.Load("femalecustomer") as GameObject;
            femalecustomer = Instantiate(femalecustomer);

            femaleblueberry = femalecustomer.transform.GetChild(0).gameObject;
            femalestrberry = femalecustomer.transform.GetChild(1).gameObject;

            femalejuice = femalecustomer.transform.GetChild(2).gameObject;
            femalesofty = femalecustomer.transform.GetChild(3).gameObject;
            femalestraberryred = femalecustomer.transform.GetChild(4).gameObject;

            if (x == 1)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                femalejuice.SetActive(false);
                femalesofty.SetActive(false);
                femalestraberryred.SetActive(false);
            }
            if (x == 2)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                femalejuice.SetActive(false);
                femalesofty.SetActive(false);
                femalestraberryred.SetActive(false);
            }
            if (x == 3)
            {
                femaleblueberry.SetActive(false);
                femalejuice.SetActive(false);
            }
        }
        // Seat seven is checked at 52 seconds, and it has a male juice option like seat one.
        yield return new WaitForSeconds(9);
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
            // This is the same x handling as seat one: x equal to 1 leaves only the juice child
            // visible and sets ordersimple alone.
            if (x == 1)
            {
                ordersimple = "juice";

                malebluebelly.SetActive(false);
                malestraberry.SetActive(false);
                malesofty.SetActive(false);
            }
            if (x == 2)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                malejuice.SetActive(false);
                malesofty.SetActive(false);
            }
            if (x == 3)
            {
                malebluebelly.SetActive(false);
                malesofty.SetActive(false);
            }
        }
        // Seat eight, at 59 seconds, is the last step of level six, and the coroutine ends after
        // this block whether or not the seat was empty.
        yield return new WaitForSeconds(7);
        if (gameplay.customereight == "empty")
        {
            customercountscript.customercount--;
            gameplay.customereight = "full";
            femalecustomer = Resources.Load("femalecustomer") as GameObject;
            femalecustomer = Instantiate(femalecustomer);

            femaleblueberry = femalecustomer.transform.GetChild(0).gameObject;
            femalestrberry = femalecustomer.transform.GetChild(1).gameObject;

            femalejuice = femalecustomer.transform.GetChild(2).gameObject;
            femalesofty = femalecustomer.transform.GetChild(3).gameObject;
            femalestraberryred = femalecustomer.transform.GetChild(4).gameObject;

            if (x == 1)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                femalejuice.SetActive(false);
                femalesofty.SetActive(false);
                femalestraberryred.SetActive(false);
            }
            if (x == 2)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                femalejuice.SetActive(false);
                femalesofty.SetActive(false);
                femalestraberryred.SetActive(false);
            }
            if (x == 3)
            {
                femaleblueberry.SetActive(false);
                femalejuice.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Level seven timetable: the same per-seat spawning as level six, but with shorter waits and a
    /// ninth seat. Seats one, two, three, five, four, six, seven, eight and nine are checked after
    /// cumulative waits of 2, 9, 19, 26, 33, 42, 50, 57 and 65 seconds. With every seat empty,
    /// customercount drops by nine.
    /// </summary>
    IEnumerator DoSomethingseven()
    {

        Debug.Log("level coroutine seven");
        // The first wait is the same two seconds as in level six.
        yield return new WaitForSeconds(2);

        if (gameplay.customerone == "empty")
        {
            malecustomer = Resources.Load("malecustomer") as GameObject;
            malecustomer = Instantiate(malecustomer);

            malebluebelly = malecustomer.transform.GetChild(0).gameObject;
            malestraberry = malecustomer.transform.GetChild(1).gameObject;

            malejuice = malecustomer.transform.GetChild(2).gameObject;
            malesofty = malecustomer.transform.GetChild(3).gameObject;



            gameplay.customerone = "full";
            customercountscript.customercount--;
            // As in level six, seat one uses the juice order for x equal to 1, and the other cases
            // behave the same way.
            if (x == 1)
            {
                ordersimple = "juice";

                malebluebelly.SetActive(false);
                malestraberry.SetActive(false);
                malesofty.SetActive(false);
            }
            if (x == 2)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                malejuice.SetActive(false);
                malesofty.SetActive(false);
            }
            if (x == 3)
            {
                malebluebelly.SetActive(false);
                malesofty.SetActive(false);
            }

        }
        // Seat two is checked at nine seconds.
        yield return new WaitForSeconds(7);
        if (gameplay.customertwo == "empty")
        {
            customercountscript.customercount--;
            femalecustomer = Resources.Load("femalecustomer") as GameObject;
            femalecustomer = Instantiate(femalecustomer);

            femaleblueberry = femalecustomer.transform.GetChild(0).gameObject;
            femalestrberry = femalecustomer.transform.GetChild(1).gameObject;

            femalejuice = femalecustomer.transform.GetChild(2).gameObject;
            femalesofty = femalecustomer.transform.GetChild(3).gameObject;
            femalestraberryred = femalecustomer.transform.GetChild(4).gameObject;

            // Female order handling matches level six: x equal to 1 or 2 gives the burger, and 3
            // hides children 0 and 2.
            if (x == 1)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                femalejuice.SetActive(false);
                femalesofty.SetActive(false);
                femalestraberryred.SetActive(false);
            }
            if (x == 2)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                femalejuice.SetActive(false);
                femalesofty.SetActive(false);
                femalestraberryred.SetActive(false);
            }
            if (x == 3)
            {
                femaleblueberry.SetActive(false);
                femalejuice.SetActive(false);
            }
            gameplay.customertwo = "full";
        }
        // Seat three is checked at nineteen seconds.
        yield return new WaitForSeconds(10);
        if (gameplay.customerthree == "empty")
        {
            customercountscript.customercount--;
            malecustomer = Resources.Load("malecustomer") as GameObject;
            malecustomer = Instantiate(malecustomer);

            malebluebelly = malecustomer.transform.GetChild(0).gameObject;
            malestraberry = malecustomer.transform.GetChild(1).gameObject;

            malejuice = malecustomer.transform.GetChild(2).gameObject;
            malesofty = malecustomer.transform.GetChild(3).gameObject;

            gameplay.customerthree = "full";
            // On this seat the male customer gets a burger order for both x equal to 1 and x equal
            // to 2.
            if (x == 1)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                malejuice.SetActive(false);
                malesofty.SetActive(false);
            }
            if (x == 2)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                malejuice.SetActive(false);
                malesofty.SetActive(false);
            }
            if (x == 3)
            {
                malebluebelly.SetActive(false);
                malesofty.SetActive(false);
            }
        }
        // A seven-second gap here, ten seconds in level six, brings seat five forward to 26
        // seconds.
        yield return new WaitForSeconds(7);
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
            // Seat five is marked full only after all five children have been looked up, still
            // inside the same frame.
            gameplay.customerfive = "full";
            if (x == 1)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                femalejuice.SetActive(false);
                femalesofty.SetActive(false);
                femalestraberryred.SetActive(false);
            }
            if (x == 2)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                femalejuice.SetActive(false);
                femalesofty.SetActive(false);
                femalestraberryred.SetActive(false);
            }
            if (x == 3)
            {
                femaleblueberry.SetActive(false);
                femalejuice.SetActive(false);
            }

        }
        // Seat four is checked at 33 seconds, again after seat five.
        yield return new WaitForSeconds(7);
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
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                malejuice.SetActive(false);
                malesofty.SetActive(false);
            }
            if (x == 2)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                malejuice.SetActive(false);
                malesofty.SetActive(false);
            }
            if (x == 3)
            {
                malebluebelly.SetActive(false);
                malesofty.SetActive(false);
            }
        }
        // Seat six is checked at 42 seconds.
        yield return new WaitForSeconds(9);
        if (gameplay.customersix == "empty")
        {
            customercountscript.customercount--;
            gameplay.customersix = "full";
            femalecustomer = Resources.Load("femalecustomer") as GameObject;
            femalecustomer = Instantiate(femalecustomer);

            femaleblueberry = femalecustomer.transform.GetChild(0).gameObject;
            femalestrberry = femalecustomer.transform.GetChild(1).gameObject;

            femalejuice = femalecustomer.transform.GetChild(2).gameObject;
            femalesofty = femalecustomer.transform.GetChild(3).gameObject;
            femalestraberryred = femalecustomer.transform.GetChild(4).gameObject;

            if (x == 1)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                femalejuice.SetActive(false);
                femalesofty.SetActive(false);
                femalestraberryred.SetActive(false);
            }
            if (x == 2)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                femalejuice.SetActive(false);
                femalesofty.SetActive(false);
                femalestraberryred.SetActive(false);
            }
            if (x == 3)
            {
                femaleblueberry.SetActive(false);
                femalejuice.SetActive(false);
            }
        }
        // An eight-second gap, compared with nine in level six, puts seat seven at 50 seconds.
        yield return new WaitForSeconds(8);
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
            // Seat seven keeps the juice option: only ordersimple is written for x equal to 1.
            if (x == 1)
            {
                ordersimple = "juice";

                malebluebelly.SetActive(false);
                malestraberry.SetActive(false);
                malesofty.SetActive(false);
            }
            if (x == 2)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                malejuice.SetActive(false);
                malesofty.SetActive(false);
            }
            if (x == 3)
            {
                malebluebelly.SetActive(false);
                malesofty.SetActive(false);
            }
        }
        // Seat eight is checked at 57 seconds.
        yield return new WaitForSeconds(7);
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
            // In this level seat eight is marked full after its children are looked up, whereas
            // level six marks it first. The state is the same once the block finishes.
            gameplay.customereight = "full";
            if (x == 1)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                femalejuice.SetActive(false);
                femalesofty.SetActive(false);
                femalestraberryred.SetActive(false);
            }
            if (x == 2)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                femalejuice.SetActive(false);
                femalesofty.SetActive(false);
                femalestraberryred.SetActive(false);
            }
            if (x == 3)
            {
                femaleblueberry.SetActive(false);
                femalejuice.SetActive(false);
            }
        }
        // Seat nine, checked only in this level at 65 seconds, is the final step. It spawns a male
        // customer who can take the juice order.
        yield return new WaitForSeconds(8);
        if (gameplay.customernine == "empty")
        {
            malecustomer = Resources.Load("malecustomer") as GameObject;
            malecustomer = Instantiate(malecustomer);

            malebluebelly = malecustomer.transform.GetChild(0).gameObject;
            malestraberry = malecustomer.transform.GetChild(1).gameObject;

            malejuice = malecustomer.transform.GetChild(2).gameObject;
            malesofty = malecustomer.transform.GetChild(3).gameObject;

            gameplay.customernine = "full";
            // This is the ninth possible decrement. It happens only if seat nine was still "empty"
            // when checked.
            customercountscript.customercount--;
            if (x == 1)
            {
                ordersimple = "juice";

                malebluebelly.SetActive(false);
                malestraberry.SetActive(false);
                malesofty.SetActive(false);
            }
            if (x == 2)
            {
                orderdimpletwo = "simplebugertwo";
                ordersimple = "simplebuger";
                malejuice.SetActive(false);
                malesofty.SetActive(false);
            }
            if (x == 3)
            {
                malebluebelly.SetActive(false);
                malesofty.SetActive(false);
            }
        }
    }
}
