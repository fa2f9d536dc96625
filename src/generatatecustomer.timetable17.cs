using UnityEngine;
using UnityEngine.UI;
using System.Collections;



public partial class generatatecustomer : MonoBehaviour {

    IEnumerator DoSomethingseventeen()
    {
        yield return new WaitForSeconds(2f);

        if (gameplay.customerthirteen == "empty")
        {
            generatatecustomer.childmalecustomer = Resources.Load("childmale") as GameObject;
            generatatecustomer.childmalecustomer = Instantiate(generatatecustomer.childmalecustomer) as GameObject;
            generatatecustomer.malecandy = generatatecustomer.childmalecustomer.transform.GetChild(0).gameObject;
            generatatecustomer.malebuiscuit = generatatecustomer.childmalecustomer.transform.GetChild(1).gameObject;
            generatatecustomer.malestraberry = generatatecustomer.childmalecustomer.transform.GetChild(2).gameObject;
            generatatecustomer.childmalesofty = generatatecustomer.childmalecustomer.transform.GetChild(3).gameObject;
            gameplay.customerthirteen = "full";
            customercountscript.customercount--;

            if (this.x == 1)
            {
                generatatecustomer.ordercandy = "candy";
                generatatecustomer.orderbusuit = "biscuit";
                generatatecustomer.malestraberry.SetActive(false);
                generatatecustomer.childmalesofty.SetActive(false);
            }
            if (this.x == 2)
            {
                generatatecustomer.ordercandy = "candy";
                generatatecustomer.orderbusuit = "biscuit";
                generatatecustomer.malestraberry.SetActive(false);
                generatatecustomer.childmalesofty.SetActive(false);
            }
            if (this.x == 3)
            {
            }

        }
        yield return new WaitForSeconds(6f);
        if (gameplay.customerone == "empty")
        {


            generatatecustomer.malecustomer = Resources.Load("malecustomer") as GameObject;
            generatatecustomer.malecustomer = Instantiate(generatatecustomer.malecustomer) as GameObject;
            generatatecustomer.malebluebelly = generatatecustomer.malecustomer.transform.GetChild(0).gameObject;
            generatatecustomer.malestraberry = generatatecustomer.malecustomer.transform.GetChild(1).gameObject;
            generatatecustomer.malejuice = generatatecustomer.malecustomer.transform.GetChild(2).gameObject;
            generatatecustomer.malesofty = generatatecustomer.malecustomer.transform.GetChild(3).gameObject;
            gameplay.customerone = "full";
            customercountscript.customercount--;
            if (this.x == 1)
            {
                generatatecustomer.ordersimple = "juice";
                generatatecustomer.malebluebelly.SetActive(false);
                generatatecustomer.malestraberry.SetActive(false);
                generatatecustomer.malesofty.SetActive(false);

            }
            if (this.x == 2)
            {
                generatatecustomer.orderdimpletwo = "simplebugertwo";
                generatatecustomer.ordersimple = "simplebuger";
                generatatecustomer.malejuice.SetActive(false);
                generatatecustomer.malesofty.SetActive(false);
            }
            if (this.x == 3)
            {
                generatatecustomer.malebluebelly.SetActive(false);
                generatatecustomer.malesofty.SetActive(false);
            }


        }
        yield return new WaitForSeconds(8f);// for second child male customer
 
        if (gameplay.customertweleve == "empty")
        {
            generatatecustomer.childmalecustomer = Resources.Load("childmale") as GameObject;
            generatatecustomer.childmalecustomer = Instantiate(generatatecustomer.childmalecustomer) as GameObject;
            generatatecustomer.malecandy = generatatecustomer.childmalecustomer.transform.GetChild(0).gameObject;
            generatatecustomer.malebuiscuit = generatatecustomer.childmalecustomer.transform.GetChild(1).gameObject;
            generatatecustomer.malestraberry = generatatecustomer.childmalecustomer.transform.GetChild(2).gameObject;
            generatatecustomer.childmalesofty = generatatecustomer.childmalecustomer.transform.GetChild(3).gameObject;
            gameplay.customertweleve = "full";
            customercountscript.customercount--;
            if (this.x == 1)
            {
                generatatecustomer.ordercandy = "candy";
                generatatecustomer.orderbusuit = "biscuit";
                generatatecustomer.malestraberry.SetActive(false);
                generatatecustomer.childmalesofty.SetActive(false);
            }
            if (this.x == 2)
            {
                generatatecustomer.ordercandy = "candy";
                generatatecustomer.orderbusuit = "biscuit";
                generatatecustomer.malestraberry.SetActive(false);
                generatatecustomer.childmalesofty.SetActive(false);
            }
            if (this.x == 3)
            {
            }

        }

        yield return new WaitForSeconds(7f);
        if (gameplay.customertwo == "empty")
        {
            customercountscript.customercount--;

            generatatecustomer.femalecustomer = Resources.Load("femalecustomer") as GameObject;
            generatatecustomer.femalecustomer = Instantiate(generatatecustomer.femalecustomer) as GameObject;
            generatatecustomer.femaleblueberry = generatatecustomer.femalecustomer.transform.GetChild(0).gameObject;
            generatatecustomer.femalestrberry = generatatecustomer.femalecustomer.transform.GetChild(1).gameObject;
            generatatecustomer.femalejuice = generatatecustomer.femalecustomer.transform.GetChild(2).gameObject;
            generatatecustomer.femalesofty = generatatecustomer.femalecustomer.transform.GetChild(3).gameObject;
            generatatecustomer.femalestraberryred = generatatecustomer.femalecustomer.transform.GetChild(4).gameObject;
            
                if (this.x == 1)
                {
                    generatatecustomer.femaleblueberry.SetActive(false);
                    generatatecustomer.femalestrberry.SetActive(false);
                 generatatecustomer.orderstraberryred = "strawberry";
                    generatatecustomer.femalejuice.SetActive(false);
                    generatatecustomer.femalesofty.SetActive(false);

                }
                if (this.x == 2)
                {
               generatatecustomer.femaleblueberry.SetActive(false);
              generatatecustomer.femalestrberry.SetActive(false);
              generatatecustomer.orderstraberryred = "strawberry";
              generatatecustomer.femalejuice.SetActive(false);
              generatatecustomer.femalesofty.SetActive(false);


                }
                if (this.x == 3)
                {
                    generatatecustomer.femaleblueberry.SetActive(false);
                    generatatecustomer.femalejuice.SetActive(false);

                }

                     gameplay.customertwo = "full";


        }
        
        yield return new WaitForSeconds(7f);
        if (gameplay.customerthree == "empty")
        {
            customercountscript.customercount--;

            generatatecustomer.malecustomer = Resources.Load("malecustomer") as GameObject;
            generatatecustomer.malecustomer = Instantiate(generatatecustomer.malecustomer) as GameObject;
            generatatecustomer.malebluebelly = generatatecustomer.malecustomer.transform.GetChild(0).gameObject;
            generatatecustomer.malestraberry = generatatecustomer.malecustomer.transform.GetChild(1).gameObject;
            generatatecustomer.malejuice = generatatecustomer.malecustomer.transform.GetChild(2).gameObject;
            generatatecustomer.malesofty = generatatecustomer.malecustomer.transform.GetChild(3).gameObject;
            
                gameplay.customerthree = "full";
                if (this.x == 1)
                {
                        generatatecustomer.orderdimpletwo = "simplebugertwo";
                        generatatecustomer.ordersimple = "simplebuger";
                        generatatecustomer.malejuice.SetActive(false);
                        generatatecustomer.malesofty.SetActive(false);


                }
                if (this.x == 2)
                {

                         generatatecustomer.orderdimpletwo = "simplebugertwo";
                         generatatecustomer.ordersimple = "simplebuger";
                        generatatecustomer.malejuice.SetActive(false);
                        generatatecustomer.malesofty.SetActive(false);



                }
                if (this.x == 3)
                {
                    generatatecustomer.malebluebelly.SetActive(false);
                    generatatecustomer.malesofty.SetActive(false);
                }
        


    }
    
            yield return new WaitForSeconds(7f);
        if (gameplay.customerfive == "empty")
        {
            customercountscript.customercount--;

            generatatecustomer.femalecustomer = Resources.Load("femalecustomer") as GameObject;
            generatatecustomer.femalecustomer = Instantiate(generatatecustomer.femalecustomer) as GameObject;
            generatatecustomer.femaleblueberry = generatatecustomer.femalecustomer.transform.GetChild(0).gameObject;
            generatatecustomer.femalestrberry = generatatecustomer.femalecustomer.transform.GetChild(1).gameObject;
            generatatecustomer.femalejuice = generatatecustomer.femalecustomer.transform.GetChild(2).gameObject;
            generatatecustomer.femalesofty = generatatecustomer.femalecustomer.transform.GetChild(3).gameObject;
            generatatecustomer.femalestraberryred = generatatecustomer.femalecustomer.transform.GetChild(4).gameObject;
            gameplay.customerfive = "full";
            if (this.x == 1)
            {

                generatatecustomer.orderdimpletwo = "simplebugertwo";
                generatatecustomer.ordersimple = "simplebuger";
                generatatecustomer.femalejuice.SetActive(false);
                generatatecustomer.femalesofty.SetActive(false);
                generatatecustomer.femalestraberryred.SetActive(false);
            }
            if (this.x == 2)
            {
                generatatecustomer.orderdimpletwo = "simplebugertwo";
                generatatecustomer.ordersimple = "simplebuger";
                generatatecustomer.femalejuice.SetActive(false);
                generatatecustomer.femalesofty.SetActive(false);
                generatatecustomer.femalestraberryred.SetActive(false);



            }
            if (this.x == 3)
            {
                generatatecustomer.femaleblueberry.SetActive(false);
                generatatecustomer.femalejuice.SetActive(false);

            }

        }
        yield return new WaitForSeconds(7f);
        if (gameplay.customerfour == "empty")
        {
            customercountscript.customercount--;

            generatatecustomer.malecustomer = Resources.Load("malecustomer") as GameObject;
            generatatecustomer.malecustomer = Instantiate(generatatecustomer.malecustomer) as GameObject;
            generatatecustomer.malebluebelly = generatatecustomer.malecustomer.transform.GetChild(0).gameObject;
            generatatecustomer.malestraberry = generatatecustomer.malecustomer.transform.GetChild(1).gameObject;
            generatatecustomer.malejuice = generatatecustomer.malecustomer.transform.GetChild(2).gameObject;
            generatatecustomer.malesofty = generatatecustomer.malecustomer.transform.GetChild(3).gameObject;

            gameplay.customerfour = "full";
            if (this.x == 1)
            {
                generatatecustomer.orderdimpletwo = "simplebugertwo";
                generatatecustomer.ordersimple = "simplebuger";
                generatatecustomer.malejuice.SetActive(false);
                generatatecustomer.malesofty.SetActive(false);


            }
            if (this.x == 2)
            {

                generatatecustomer.orderdimpletwo = "simplebugertwo";
                generatatecustomer.ordersimple = "simplebuger";
                generatatecustomer.malejuice.SetActive(false);
                generatatecustomer.malesofty.SetActive(false);



            }
            if (this.x == 3)
            {
                generatatecustomer.malebluebelly.SetActive(false);
                generatatecustomer.malesofty.SetActive(false);
            }

        }
        yield return new WaitForSeconds(7f);
        if (gameplay.customersix == "empty")
        {

            customercountscript.customercount--;
            generatatecustomer.femalecustomer = Resources.Load("femalecustomer") as GameObject;
            generatatecustomer.femalecustomer = Instantiate(generatatecustomer.femalecustomer) as GameObject;
            generatatecustomer.femaleblueberry = generatatecustomer.femalecustomer.transform.GetChild(0).gameObject;
            generatatecustomer.femalestrberry = generatatecustomer.femalecustomer.transform.GetChild(1).gameObject;
            generatatecustomer.femalejuice = generatatecustomer.femalecustomer.transform.GetChild(2).gameObject;
            generatatecustomer.femalesofty = generatatecustomer.femalecustomer.transform.GetChild(3).gameObject;
            generatatecustomer.femalestraberryred = generatatecustomer.femalecustomer.transform.GetChild(4).gameObject;
            if (this.x == 1)
            {
                generatatecustomer.femaleblueberry.SetActive(false);
                generatatecustomer.femalestrberry.SetActive(false);
                generatatecustomer.orderstraberryred = "strawberry";
                generatatecustomer.femalejuice.SetActive(false);
                generatatecustomer.femalesofty.SetActive(false);

            }
            if (this.x == 2)
            {
                    generatatecustomer.femaleblueberry.SetActive(false);
                     generatatecustomer.femalestrberry.SetActive(false);
                    generatatecustomer.orderstraberryred = "strawberry";
                    generatatecustomer.femalejuice.SetActive(false);
                    generatatecustomer.femalesofty.SetActive(false);
                    


            }
            if (this.x == 3)
            {
                generatatecustomer.femaleblueberry.SetActive(false);
                generatatecustomer.femalejuice.SetActive(false);

            }
                gameplay.customersix = "full";


        }
        yield return new WaitForSeconds(8f);
        if (gameplay.customerseven == "empty")
        {

            generatatecustomer.malecustomer = Resources.Load("malecustomer") as GameObject;
            generatatecustomer.malecustomer = Instantiate(generatatecustomer.malecustomer) as GameObject;
            generatatecustomer.malebluebelly = generatatecustomer.malecustomer.transform.GetChild(0).gameObject;
            generatatecustomer.malestraberry = generatatecustomer.malecustomer.transform.GetChild(1).gameObject;
            generatatecustomer.malejuice = generatatecustomer.malecustomer.transform.GetChild(2).gameObject;
            generatatecustomer.malesofty = generatatecustomer.malecustomer.transform.GetChild(3).gameObject;

            gameplay.customerseven = "full";

            customercountscript.customercount--;
            if (this.x == 1)
            {
                generatatecustomer.ordersimple = "juice";
                generatatecustomer.malebluebelly.SetActive(false);
                generatatecustomer.malestraberry.SetActive(false);
                generatatecustomer.malesofty.SetActive(false);

            }
            if (this.x == 2)
            {
                generatatecustomer.orderdimpletwo = "simplebugertwo";
                generatatecustomer.ordersimple = "simplebuger";
                generatatecustomer.malejuice.SetActive(false);
                generatatecustomer.malesofty.SetActive(false);
            }
            if (this.x == 3)
            {
                generatatecustomer.malebluebelly.SetActive(false);
                generatatecustomer.malesofty.SetActive(false);
            }


        }
         yield return new WaitForSeconds(7f);
        if (gameplay.customereight == "empty")
        {
            customercountscript.customercount--;

            generatatecustomer.femalecustomer = Resources.Load("femalecustomer") as GameObject;
            generatatecustomer.femalecustomer = Instantiate(generatatecustomer.femalecustomer) as GameObject;
            generatatecustomer.femaleblueberry = generatatecustomer.femalecustomer.transform.GetChild(0).gameObject;
            generatatecustomer.femalestrberry = generatatecustomer.femalecustomer.transform.GetChild(1).gameObject;
            generatatecustomer.femalejuice = generatatecustomer.femalecustomer.transform.GetChild(2).gameObject;
            generatatecustomer.femalesofty = generatatecustomer.femalecustomer.transform.GetChild(3).gameObject;
            generatatecustomer.femalestraberryred = generatatecustomer.femalecustomer.transform.GetChild(4).gameObject;
          
            if (this.x == 1)
            {
                generatatecustomer.orderdimpletwo = "simplebugertwo";
                generatatecustomer.ordersimple = "simplebuger";
                generatatecustomer.femalejuice.SetActive(false);
                generatatecustomer.femalesofty.SetActive(false);
                generatatecustomer.femalestraberryred.SetActive(false);

            }
            if (this.x == 2)
            {
                generatatecustomer.orderdimpletwo = "simplebugertwo";
                generatatecustomer.ordersimple = "simplebuger";
                generatatecustomer.femalejuice.SetActive(false);
                generatatecustomer.femalesofty.SetActive(false);
                generatatecustomer.femalestraberryred.SetActive(false);


            }
            if (this.x == 3)
            {
                generatatecustomer.femaleblueberry.SetActive(false);
                generatatecustomer.femalejuice.SetActive(false);

            }
            

            gameplay.customereight = "full";

        }
        yield return new WaitForSeconds(8f);
        if (gameplay.customernine == "empty")
        {

            generatatecustomer.malecustomer = Resources.Load("malecustomer") as GameObject;
            generatatecustomer.malecustomer = Instantiate(generatatecustomer.malecustomer) as GameObject;
            generatatecustomer.malebluebelly = generatatecustomer.malecustomer.transform.GetChild(0).gameObject;
            generatatecustomer.malestraberry = generatatecustomer.malecustomer.transform.GetChild(1).gameObject;
            generatatecustomer.malejuice = generatatecustomer.malecustomer.transform.GetChild(2).gameObject;
            generatatecustomer.malesofty = generatatecustomer.malecustomer.transform.GetChild(3).gameObject;

            gameplay.customernine = "full";
            customercountscript.customercount--;
            if (this.x == 1)
            {
                generatatecustomer.ordersimple = "juice";
                generatatecustomer.malebluebelly.SetActive(false);
                generatatecustomer.malestraberry.SetActive(false);
                generatatecustomer.malesofty.SetActive(false);

            }
            if (this.x == 2)
            {
                generatatecustomer.orderdimpletwo = "simplebugertwo";
                generatatecustomer.ordersimple = "simplebuger";
                generatatecustomer.malejuice.SetActive(false);
                generatatecustomer.malesofty.SetActive(false);
            }
            if (this.x == 3)
            {
                generatatecustomer.malebluebelly.SetActive(false);
                generatatecustomer.malesofty.SetActive(false);
            }


        }
        yield return new WaitForSeconds(7f);
        if (gameplay.customerten == "empty")
        {
            customercountscript.customercount--;

            generatatecustomer.femalecustomer = Resources.Load("femalecustomer") as GameObject;
            generatatecustomer.femalecustomer = Instantiate(generatatecustomer.femalecustomer) as GameObject;
            generatatecustomer.femaleblueberry = generatatecustomer.femalecustomer.transform.GetChild(0).gameObject;
            generatatecustomer.femalestrberry = generatatecustomer.femalecustomer.transform.GetChild(1).gameObject;
            generatatecustomer.femalejuice = generatatecustomer.femalecustomer.transform.GetChild(2).gameObject;
            generatatecustomer.femalesofty = generatatecustomer.femalecustomer.transform.GetChild(3).gameObject;
            generatatecustomer.femalestraberryred = generatatecustomer.femalecustomer.transform.GetChild(4).gameObject;



            if (this.x == 1)
            {
                generatatecustomer.femaleblueberry.SetActive(false);
                generatatecustomer.femalestrberry.SetActive(false);
                generatatecustomer.orderstraberryred = "strawberry";
                generatatecustomer.femalejuice.SetActive(false);
                generatatecustomer.femalesofty.SetActive(false);

            }
            if (this.x == 2)
            {
                generatatecustomer.femaleblueberry.SetActive(false);
                generatatecustomer.femalestrberry.SetActive(false);
                generatatecustomer.orderstraberryred = "strawberry";
                generatatecustomer.femalejuice.SetActive(false);
                generatatecustomer.femalesofty.SetActive(false);



            }
            if (this.x == 3)
            {
                generatatecustomer.femaleblueberry.SetActive(false);
                generatatecustomer.femalejuice.SetActive(false);

            }
            gameplay.customerten = "full";


        }
        yield return new WaitForSeconds(7f);
        if (gameplay.customereleven == "empty")
        {
            generatatecustomer.malecustomer = Resources.Load("malecustomer") as GameObject;
            generatatecustomer.malecustomer = Instantiate(generatatecustomer.malecustomer) as GameObject;
            generatatecustomer.malebluebelly = generatatecustomer.malecustomer.transform.GetChild(0).gameObject;
            generatatecustomer.malestraberry = generatatecustomer.malecustomer.transform.GetChild(1).gameObject;
            generatatecustomer.malejuice = generatatecustomer.malecustomer.transform.GetChild(2).gameObject;
            generatatecustomer.malesofty = generatatecustomer.malecustomer.transform.GetChild(3).gameObject;

            gameplay.customereleven = "full";

            customercountscript.customercount--;

            if (this.x == 1)
            {
                generatatecustomer.ordersimple = "juice";
                generatatecustomer.malebluebelly.SetActive(false);
                generatatecustomer.malestraberry.SetActive(false);
                generatatecustomer.malesofty.SetActive(false);

            }
            if (this.x == 2)
            {
                generatatecustomer.orderdimpletwo = "simplebugertwo";
                generatatecustomer.ordersimple = "simplebuger";
                generatatecustomer.malejuice.SetActive(false);
                generatatecustomer.malesofty.SetActive(false);
            }
            if (this.x == 3)
            {
                generatatecustomer.malebluebelly.SetActive(false);
                generatatecustomer.malesofty.SetActive(false);
            }


        }
            yield return new WaitForSeconds(5f);
            if (gameplay.customerfourteen == "empty")
            {
            generatatecustomer.childmalecustomer = Resources.Load("childmale") as GameObject;
            generatatecustomer.childmalecustomer = Instantiate(generatatecustomer.childmalecustomer) as GameObject;
            generatatecustomer.malecandy = generatatecustomer.childmalecustomer.transform.GetChild(0).gameObject;
            generatatecustomer.malebuiscuit = generatatecustomer.childmalecustomer.transform.GetChild(1).gameObject;
            generatatecustomer.malestraberry = generatatecustomer.childmalecustomer.transform.GetChild(2).gameObject;
            generatatecustomer.childmalesofty = generatatecustomer.childmalecustomer.transform.GetChild(3).gameObject;
            gameplay.customerfourteen = "full";
                    customercountscript.customercount--;
                    if (this.x == 1)
                    {
                        generatatecustomer.ordercandy = "candy";
                        generatatecustomer.malestraberry.SetActive(false);
                        generatatecustomer.childmalesofty.SetActive(false);
                        generatatecustomer.malebuiscuit.SetActive(false);
                    }
                    if (this.x == 2)
                    {
                        generatatecustomer.ordercandy = "candy";
                        generatatecustomer.orderbusuit = "biscuit";
                        generatatecustomer.malestraberry.SetActive(false);
                        generatatecustomer.childmalesofty.SetActive(false);
                    }
                    if (this.x == 3)
                    {
                    }


            }
    }
}
