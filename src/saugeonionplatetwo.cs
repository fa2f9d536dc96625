/*
 * Gives the second board plate the same drag-and-serve behaviour, using its own static flags, home
 * spot and board slot. Pressing records the offset between the cursor and the plate at depth 10.
 * Dragging keeps that offset, and releasing returns the plate to (-2.07, -1.52, 0). While the
 * plate is held, Update sets the current order for its clone. A raised male or female strawberry
 * flag then destroys the clone, empties gameplay.icecremeboards1 and consumes the flag.
 */
using UnityEngine;

public class saugeonionplatetwo : MonoBehaviour
{
    public static string mousecontrolled = "n";
    private Vector3 offset;

    public static bool platesusge;
    public static bool platesaugeonion;

    public static bool platefish;
    public static bool platefishonion;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // This field is separate from saugeonionplateone's static mousecontrolled, but it is
        // shared by every saugeonionplatetwo instance.
        if (mousecontrolled == "y")
        {
            mousecontrolled = "y";
            Debug.Log("vector up icecrem");
            // Only objects instantiated from a prefab of this name carry the "(Clone)" suffix, so
            // a scene-placed original never sets the order.
            if (this.gameObject.name == "saugeonionplatetwo(Clone)")
            {
                gameplay.cureentordertwo = "simplebuger";
                platesaugeonion = true;
            }

        }

        if (femaledestroy.femalestrawberryicecreme == true && mousecontrolled == "y")
        {
            // Destroy acts on whichever object Find locates by name, then the slot and the female
            // flag are reset in the same frame.
            Destroy(GameObject.Find("saugeonionplatetwo(Clone)"));
            mousecontrolled = "n";
            gameplay.icecremeboards1 = "empty";
            femaledestroy.femalestrawberryicecreme = false;
            Debug.Log("saugeplate onion icecremedrag");

        }

        // This block is reached only if mousecontrolled is still "y", so it is skipped in a frame
        // where the female block has already fired.
        if (maledestroy.malstrawberryicecreme == true && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("saugeonionplatetwo(Clone)"));
            mousecontrolled = "n";
            gameplay.icecremeboards1 = "empty";
            maledestroy.malstrawberryicecreme = false;

        }

    }



    void OnMouseDown()
    {
        mousecontrolled = "y";

        // The fixed depth of 10 turns the 2D mouse position into a world point in front of the
        // camera.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(
            new Vector3(Input.mousePosition.x, Input.mousePosition.y, 10f));
    }

    void OnMouseDrag()
    {

        mousecontrolled = "y";
        Vector3 newPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 10f);
        transform.position = Camera.main.ScreenToWorldPoint(newPosition) + offset;
    }

    void OnMouseUp()
    {
        mousecontrolled = "n";
        // The plate returns here no matter where it was dropped.
        transform.position = new Vector3(-2.07f, -1.52f, 0);
        if (menuscript.vib == true)
        {
            Handheld.Vibrate();
        }

    }

}
