/*
 * Lets the player drag a spawned biscuit with the mouse and deliver it to a customer. The static
 * mousecontrolled flag is "y" during a drag, and childmaledestroy reads it to accept the biscuit.
 * When childmaledestroy raises malebuiscuit, Update destroys the dragged biscuit and frees the
 * biscuit slot so bisuitgenerator can spawn another. It also decrements the biscuit count and
 * saves it.
 */
using UnityEngine;

public class busicuitmove : MonoBehaviour
{
    /// <summary>
    /// Static, so all biscuit instances and other scripts share one flag.
    /// </summary>
    public static string mousecontrolled="n";
    Vector3 offset;
     public static bool mouseuseinnn = false;
    public GameObject strawberry;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (mousecontrolled == "y") {
            mousecontrolled = "y";
            Debug.Log("vector up");
            if (this.gameObject.name == "buistictpref(Clone)"){
                gameplay.cureentorderbiscuit="biscuit";
            }
        }
            if (childmaledestroy.malebuiscuit == true && mousecontrolled == "y") {
               Destroy(this.gameObject);
                mousecontrolled = "n";
                childmaledestroy.malebuiscuit = false;
             gameplay.buistictone="empty";
             gameplay.bisuitcounting -=1;
             PlayerPrefs.SetInt("bisuitcounting", gameplay.bisuitcounting);

            }
    }

    void OnMouseDown() 
    {
        mousecontrolled = "y";

            // The offset keeps the grab point under the cursor while dragging; z = 10 is the
            // camera distance used for the screen-to-world conversion.
            offset = this.gameObject.transform.position -  Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 10) );
    }

    void OnMouseDrag() 
    {
        mousecontrolled = "y";

        Vector3 mousePosF = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 10);
        transform.position = Camera.main.ScreenToWorldPoint(mousePosF) +offset;
    }

    void OnMouseUp() 
    {
mousecontrolled = "n";

            // On release the biscuit snaps back to its tray position instead of staying where it
            // was dropped.
            this.transform.position = new Vector3(-5.43f, -1.43f ,0f);
    }
}
