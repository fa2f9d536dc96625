/*
 * Holds the game's shared state as static fields that the other scripts read and write directly:
 * stock counters, pan and board slots, customer slots and current-order strings. Start restores
 * three stock counters from PlayerPrefs and writes their default of 5 when no saved value exists.
 * Update turns food-taken flags from the customer scripts into "y" on deletefood or deletefood2.
 * Slot strings start as "empty" and move through named states such as "full" or "fullsaugefish" as
 * other scripts fill and clear them.
 */
using UnityEngine;
using UnityEngine.UI;

public class gameplay : MonoBehaviour
{
    public static int strawberrycounting = 5;
    public static int bisuitcounting = 5;
    public static int candycounting = 5;
    public static int servedcustomer;
    public static int servedcustomertwo;
    public static int plate1;
    public static int plate2;

    // Use this for initialization
    void Start()
    {
        // On first run the key is missing, so the default 5 is saved. Later runs read the saved
        // value back into the static field.
        if (!PlayerPrefs.HasKey("strawberrycounting"))
        { PlayerPrefs.SetInt("strawberrycounting", strawberrycounting); }
        else { strawberrycounting = PlayerPrefs.GetInt("strawberrycounting"); }

        if (!PlayerPrefs.HasKey("bisuitcounting"))
        { PlayerPrefs.SetInt("bisuitcounting", bisuitcounting); }
        else { bisuitcounting = PlayerPrefs.GetInt("bisuitcounting"); }

        if (!PlayerPrefs.HasKey("candycounting"))
        { PlayerPrefs.SetInt("candycounting", candycounting); }
        else { candycounting = PlayerPrefs.GetInt("candycounting"); }
    }

    // Update is called once per frame
    void Update()
    {
        // These flags only raise deletefood; nothing here sets it back to "n".
        if (praven.takefood || customergennew.takefood)
        { deletefood = "y"; }
        if (customergennew.takefood2)
        { deletefood2 = "y"; }
        if (femaledestroy.takefood)
        { deletefood = "y"; }

    }
 
    public static int customertookfood;
    /// <summary>
    /// fishfrytwo frees panone, and fishfry frees pantwo, after plating or discarding a fish.
    /// </summary>
    public static string panone = "empty";
    public static string pantwo = "empty";
    public static string vegetableone = "empty";
    public static string cureentordercandy;
    public static string cureentorderbiscuit;
    public static bool custtrue;
    public static string customerfifteen = "empty";
    public static string customerfourteen = "empty";
    public static string customersixteen = "empty";
    public static string customerseventeen = "empty";
    public static string customereighteen = "empty";
    public static string customerninteen = "empty";
    public static string customertwenty = "empty";
    public static string customerone = "empty";
    public static string customertwo = "empty";
    public static string customerthirteen = "empty";
    public static string customerthree = "empty";
    public static string customersix = "empty";
    public static string customerseven = "empty";
    public static string customertweleve = "empty";
    public static string strawberryone = "empty";
    public static string buistictone = "empty";
    public static string candyone = "empty";
    public static string softyboard = "empty";
    public static string cuttingboards1 = "empty";
    public static string cuttingboards2 = "empty";
    public static string cuttingboards3 = "empty";
    public static string juiceboard = "empty";
    public static string customerfour = "empty";
    public static string customerfive = "empty";
    public static int selectedslot;
    public static int selectedicecremeslot;
    public static int selectedicecremeslotcholte;
    public static int selectedsandwich;
    public static int selectedicecreme;
    /// <summary>
    /// The fry scripts move this from "full" to "fullsaugefishtwo", or from "fulloniontwo" to
    /// "fullfishoniontwo". fishplateoniontwo sets it back to "empty".
    /// </summary>
    public static string icecremeboards1 = "empty";
    public static string icecremeboards2 = "empty";
    public static string icecremeboards3 = "empty";
    /// <summary>
    /// Moves from "full" to "fullsaugefish", or from "fullonionone" to "fullfishoneonion", when a
    /// fish is plated. It returns to "empty" when fishplateonionscript's destroy branch runs.
    /// </summary>
    public static string icecremcholateboard1 = "empty";
    public static string grills1 = "empty";
    public static string grills2 = "empty";
    public static string grills3 = "empty";
    public static string customer1 = "empty";
    public static string customer2 = "empty";
    public static string customer3 = "empty";
    public static string customereight = "empty";
    public static string customernine = "empty";
    public static string customerten = "empty";
    public static string customereleven = "empty";
    public static string deletefood = "n";
    public static string deletefood2 = "n";
    public static bool givefoodd;
    public KeyCode givefood;

    public static string currentmeat;
    public static string curentsimpleburger;
    /// <summary>
    /// Set to "fishplateonion" while either fishplateonionscript or fishplateoniontwo is being
    /// dragged.
    /// </summary>
    public static string cureentordertwo;
    public static string cureentordertwoo;
    public static string juiceorder;
    public static string cureentorderstrawberry;
    public static bool gamestrawbery;
}
