/*
 * Handles dragging for the "fishplateoneonion(Clone)" object. Holding it writes the same order
 * string that fishplateonionscript writes. A raised femaledestroy or maledestroy flag removes it
 * and sets gameplay.icecremeboards1 to "empty". On release it returns to (-2.07, -1.52), the
 * coordinates the fry scripts use for the icecremeboards1 prefabs.
 */
using UnityEngine;

public class fishplateoniontwo : MonoBehaviour
{
    public static string mousecontrolled = "n";
    private Vector3 offset;
    public static bool platesusge;
    public static bool platesaugeonion;
    public static bool platefish;
    public static bool platefishonion;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {


        if (mousecontrolled == "y")
        {
            mousecontrolled = "y";
            Debug.Log("vector up icecrem");

            if (gameObject.name == "fishplateoneonion(Clone)")
            {
                gameplay.cureentordertwo = "fishplateonion";
                platefishonion = true;
            }
        }
        // The destroy flag is shared with fishplateonionscript. The first held object's Update to
        // see it also clears it, so each raised flag removes only one object.
        if (femaledestroy.femalefishplateonion && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("fishplateoneonion(Clone)"));
            mousecontrolled = "n";
            gameplay.icecremeboards1 = "empty";
            femaledestroy.femalefishplateonion = false;
            Debug.Log("fishplateonion icecremdrag");
        }
        if (maledestroy.malefishplateonion && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("fishplateoneonion(Clone)"));
            mousecontrolled = "n";
            gameplay.icecremeboards1 = "empty";
            maledestroy.malefishplateonion = false;
        }

    }

    
    void OnMouseDown()
    {
      
        mousecontrolled = "y";
        // The offset keeps the grab point under the cursor during OnMouseDrag.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 10));

    }

    void OnMouseDrag()
    {
        mousecontrolled = "y";
        
            Vector3 screenposition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 10f);
            transform.position = Camera.main.ScreenToWorldPoint(screenposition) + offset;
        
    }

    void OnMouseUp()
    {
        mousecontrolled = "n";
        transform.position = new Vector3(-2.07f, -1.52f, 0f);
        if (menuscript.vib)
        { Handheld.Vibrate(); }
    }
    
}
