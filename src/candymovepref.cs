/*
 * Drag handler for a candy item. Its mousecontrolled flag is a per-instance field, so only the
 * item actually held reacts. While held, the item writes its order string into
 * gameplay.curentsimpleburger. When gameplay.deletefood is "y", it destroys itself and clears
 * customergennew's hover and takefood flags, but only if customergennew.childiceone is set.
 */
using UnityEngine;

public class candymovepref : MonoBehaviour
{

    /// <summary>
    /// Static, set true when a drag begins and never cleared in this class.
    /// </summary>
    public static bool  mouseuseinnn = false;
    public string mousecontrolled ="n";
    Vector3 offset;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (mousecontrolled == "y") {
            mouseuseinnn = true;
            mousecontrolled = "y";
            Debug.Log("vector up icecrem");
            if (this.gameObject.name == "cand(Clone)"){
            gameplay.curentsimpleburger="tofee";
        }
        }

        // Both conditions must hold, so a deletefood signal removes only the item currently being
        // held.
        if (gameplay.deletefood == "y" && mousecontrolled == "y") {
                Debug.Log("Destroy object");
                if (customergennew.childiceone != null) {

                 Destroy(this.gameObject);
                Debug.Log("delete icecrem");
                customergennew.mouseoverr=false;
                mousecontrolled = "n";
                customergennew.takefood = false;

            }

            }
    }


    void OnMouseDown() 
    {
        mousecontrolled = "y";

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
            // Returns to (-3, -0.12), the same point where candygenerator spawns candy.
            this.transform.position = new Vector3(-3f, -0.12f ,0f);
    }

 }
