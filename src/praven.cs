/*
 * Lets a customer be served by hovering. While icecremedrag.mouseuseinn is true, hovering sets
 * takefood; if gameplay.deletefood is also "y" and gameplay.curentsimpleburger equals ordersimple,
 * the customer object is destroyed and the shared static flags are reset.
 */
using UnityEngine;
using UnityEngine.UI;

public class praven : MonoBehaviour
{
    public static string mouseover = "n";
   
    public static bool takefood;
    public static bool mouseoverr;
    public static int count = 0;
    public string ordermeat = "hamburger";
    public string ordersimple = "simplebuger";

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }



    void OnMouseOver()
    {
        Debug.Log("Destroy customer mouseup");

        if (icecremedrag.mouseuseinn==true) { 

        
        takefood = true;
        if (gameplay.deletefood == "y")
        {
            if (gameplay.curentsimpleburger == ordersimple)
            {
                // Destroy takes effect at the end of the frame, so the flag resets below still run
                // in this call.
                Destroy(this.gameObject);
                gameplay.deletefood = "n";
                takefood = false;
                mouseoverr = true;
                    icecremedrag.mouseuseinn = false;
                Debug.Log("Destroy customer" );
                
                
            }



            
        }
    }
        // This runs on every frame the pointer is over the customer, whether or not it was served.
        count = 0;
    }
}
