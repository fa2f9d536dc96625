/*
 * Drag-and-serve behaviour for plates on the board at (-2.07, -1.52), with its own static drag
 * state separate from the chocolate-side script. While mousecontrolled is "y", the clone's name
 * selects gameplay.cureentordertwo and a plate flag. A raised femaledestroy or maledestroy flag
 * then destroys the matching plate by name, frees gameplay.icecremeboards1 and clears the flag.
 * Both drag scripts read and clear the same customer flags, so the first whose Update sees a flag
 * while its own drag is active consumes it.
 */
using UnityEngine;
public class icecremedrag : MonoBehaviour
{

    public int icemove = 99;
    public static bool checkk;
    public static bool mouseuseinn;
    public static string mousecontrolled = "n";
    /// <summary>
    /// This is the string twin of platesusge; it is set to "y" alongside it and never reset in this
    /// class.
    /// </summary>
    public static string platesugestring = "n";
    private Vector3 offset;
    public static bool platesusge;
    public static bool platesaugeonion;
    public static bool platefish;
    public static bool platefishonion;
   
    /// <summary>
    /// icegenerateor passes this static reference to Destroy after spawning; nothing in this class
    /// assigns it.
    /// </summary>
    public static GameObject icecremeempty;
    void Start()
    {
        icemove = gameplay.selectedicecremeslot;
        Debug.Log (icemove);

    }

    // Update is called once per frame
    void Update()
    {

        // Only the three clone names below set an order; a clone with any other name is dragged
        // without changing cureentordertwo.
        if (mousecontrolled == "y")
        {
            mousecontrolled = "y";
          Debug.Log ("vector up icecrem");          
         if (gameObject.name == "platesauge(Clone)")
            {
                gameplay.cureentordertwo = "simplebugertwo";
                platesugestring = "y";
                platesusge = true;
            }
            else if (gameObject.name == "fishplateone(Clone)")
            {
                gameplay.cureentordertwo = "fishplatee";
                platefish = true;
            }

            else if (gameObject.name == "fishplateoneonion(Clone)")
            {
                gameplay.cureentordertwo = "fishplateonion";
                platefishonion = true;
            }
        }

        // These names end in "one" and so differ from the chocolate-side clones, so these Find
        // calls don't match that board's plates.
        if (femaledestroy.femalefishplate == true && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("fishplateone(Clone)"));
            // Resetting to "n" stops the remaining branches in this Update, so only one serve is
            // handled per call.
            mousecontrolled = "n";
            gameplay.icecremeboards1= "empty";
            femaledestroy.femalefishplate = false;
            Debug.Log("fishplate icecremedrag");

        }

        if (femaledestroy.femalefishplateonion == true && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("fishplateoneonion(Clone)"));
            mousecontrolled = "n";
            gameplay.icecremeboards1= "empty";
            femaledestroy.femalefishplateonion = false;
            Debug.Log("fishplateonion icecremdrag");

        }

        if (maledestroy.malefishplate == true && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("fishplateone(Clone)"));
            mousecontrolled = "n";
            gameplay.icecremeboards1= "empty";
            maledestroy.malefishplate = false;

        }

        if (maledestroy.malefishplateonion == true && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("fishplateoneonion(Clone)"));
            mousecontrolled = "n";
            gameplay.icecremeboards1= "empty";
            maledestroy.malefishplateonion = false;

        }

        if (femaledestroy.femaleblueberryicecreme == true && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("platesauge(Clone)"));
            mousecontrolled = "n";
            gameplay.icecremeboards1= "empty";
            femaledestroy.femaleblueberryicecreme = false;
            Debug.Log ("saugeplate icecremedrag");
         }

        if (femaledestroy.femalestrawberryicecreme == true && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("saugeonionplatetwo(Clone)"));
            mousecontrolled = "n";
            gameplay.icecremeboards1= "empty";
            femaledestroy.femalestrawberryicecreme = false;
           Debug.Log ("saugeplate onion icecremedrag");
        }

        if (maledestroy.maleblueberryicecreme == true && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("platesauge(Clone)"));
            mousecontrolled = "n";
            gameplay.icecremeboards1= "empty";
            maledestroy.maleblueberryicecreme = false;

        }

        if (maledestroy.malstrawberryicecreme == true && mousecontrolled == "y")
        {
            Destroy(GameObject.Find("saugeonionplatetwo(Clone)"));
            mousecontrolled = "n";
            gameplay.icecremeboards1= "empty";
            maledestroy.malstrawberryicecreme = false;

        }
    }

    void OnMouseDown()
    {
        mousecontrolled = "y";
        // The offset keeps the grab point under the cursor while dragging at depth 10.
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
        // This is the spawn point used for this board by both icegenerateor and
        // icegeneratorcholate.
        transform.position = new Vector3(-2.07f, -1.52f, 0);
        if (menuscript.vib == true)
        {
            Handheld.Vibrate();

        }
    }

}
