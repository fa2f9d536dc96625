/*
 * Lets the player drag a plate spawned on the chocolate-side board and serve it. While a drag is
 * active, Update reads the clone's name to set gameplay.cureentordertwo and a matching static
 * plate flag; the shared static string mousecontrolled is "y" during a drag. When a femaledestroy
 * or maledestroy flag for a matching dish is raised during that drag, Update destroys the plate by
 * name, marks gameplay.icecremcholateboard1 "empty" so icegeneratorcholate can spawn a new plate
 * there, and clears the flag. Releasing the mouse snaps the object back to its board position and
 * can vibrate the device.
 */
using UnityEngine;
public class icecholcatemove : MonoBehaviour
{

    /// <summary>
    /// The default of 99 is replaced in Start by gameplay.selectedicecremeslotcholte.
    /// </summary>
    public int icemove = 99; 

     /// <summary>
     /// Static, so every instance of this script shares one drag state; "y" means a drag is in
     /// progress, and any other value counts as idle.
     /// </summary>
     public static string mousecontrolled = "n";
    public static bool mouseuseinn;
    public static GameObject icecremeempty;
    private Vector3 offset;
    /// <summary>
    /// These static flags are only ever set to true in this class; nothing here resets them.
    /// </summary>
    public static bool platesusge;
    public static bool platesaugeonion;
    public static bool platefish;
    public static bool platefishonion;
    void Start()
    {
        icemove = gameplay.selectedicecremeslotcholte;
        Debug.Log (icemove);

    }
    
    // Update is called once per frame
    void Update()
    {

        if (mousecontrolled == "y")
        {
            mousecontrolled = "y";
          Debug.Log ("vector up");           
         // The order chosen depends on which prefab clone carries this script, and the names must
         // match Unity's "(Clone)" suffix exactly or no order is set.
         if (gameObject.name=="plate_on ground(Clone)") 
            {
                gameplay.cureentordertwo = "simplebugertwo";
                 platesusge = true;
            }

            else if (gameObject.name == "saugeonionplate(Clone)")
            {
                gameplay.cureentordertwo = "simplebuger";
                platesaugeonion = true;
            }

            else if (gameObject.name == "fishplate(Clone)")
            {
                gameplay.cureentordertwo = "fishplatee";
                platefish = true;
            }

            else if (gameObject.name == "fishplateonion(Clone)")
            {
                gameplay.cureentordertwo = "fishplateonion";
                platefishonion = true;
            }
        }

        // Every serving branch also needs an active drag, so a customer flag raised while nothing
        // is dragged waits until a later drag. GameObject.Find returns the first active object
        // with that name, not necessarily this instance.
        if (femaledestroy.femalefishplate == true && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("fishplate(Clone)"));
            // Setting "n" makes all later branches in this Update fail their drag check, so at
            // most one serve is handled per call; OnMouseDrag sets "y" again while the button
            // stays down.
            mousecontrolled = "n";
            gameplay.icecremcholateboard1 = "empty";
            femaledestroy.femalefishplate = false;
            Debug.Log("fishplae");

        }

        if (femaledestroy.femalefishplateonion == true && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("fishplateonion(Clone)"));
            mousecontrolled = "n";
             gameplay.icecremcholateboard1 = "empty";
            femaledestroy.femalefishplateonion = false;

        }

        if (maledestroy.malefishplate == true && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("fishplate(Clone)"));
            mousecontrolled = "n";
             gameplay.icecremcholateboard1 = "empty";
            maledestroy.malefishplate = false;

        }

        if (maledestroy.malefishplateonion == true && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("fishplateonion(Clone)"));
            mousecontrolled = "n";
             gameplay.icecremcholateboard1 = "empty";
            maledestroy.malefishplateonion = false;

        }

        // Besides the plate found by name, this branch also destroys the object this script is on.
        if (femaledestroy.femaleblueberryicecreme == true && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("plate_on ground(Clone)"));
            Destroy(this.gameObject);
            mousecontrolled = "n";
             gameplay.icecremcholateboard1 = "empty";
            femaledestroy.femaleblueberryicecreme = false;

        }

        if (femaledestroy.femalestrawberryicecreme == true && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("saugeonionplate(Clone)"));
            mousecontrolled = "n";
             gameplay.icecremcholateboard1 = "empty";
            femaledestroy.femalestrawberryicecreme = false;

        }

        if (maledestroy.maleblueberryicecreme == true && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("plate_on ground(Clone)"));
            mousecontrolled = "n";
             gameplay.icecremcholateboard1 = "empty";
            maledestroy.maleblueberryicecreme = false;

        }

        if (maledestroy.malstrawberryicecreme == true && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("saugeonionplate(Clone)"));
            mousecontrolled = "n";
             gameplay.icecremcholateboard1 = "empty";
            maledestroy.malstrawberryicecreme = false;

        }
    }

    void OnMouseDown()
    {
        mousecontrolled = "y";
        // The world-space gap between object and pointer, taken at depth 10, keeps the object from
        // jumping onto the cursor. For example, an object at (1.1, -1.52) grabbed at world point
        // (1.3, -1.2) gives offset (-0.2, -0.32).
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 10.0f));
    }

    void OnMouseDrag()
    {
        mousecontrolled = "y";
        Vector3 newPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 10.0f);
        transform.position = Camera.main.ScreenToWorldPoint(newPosition) + offset;
    }
    void OnMouseUp()
    {
        mousecontrolled = "n";
        // This is the same point where icegeneratorcholate instantiates the chocolate-side plate.
        transform.position = new Vector3(1.1f, -1.52f,0);
        // Vibration only happens when menuscript.vib is true.
        if (menuscript.vib == true)
        {
            Handheld.Vibrate();
            
        }
    }

    void OnMouseEnter()
    {

    }
}
