/*
 * Spawns ingredients into fixed scene slots when an ingredient bin is clicked, and picks the bin's
 * behaviour by the GameObject's name. Slot occupancy lives in static strings on gameplay, which
 * cookingfood also reads and changes. The first slot whose state is "empty" wins, so slots fill in
 * order 1, 2, 3. A click when all three are filled spawns nothing.
 */
using UnityEngine;

public class bincontrol : MonoBehaviour
{
    /// <summary>
    /// Prefab references assigned in the Inspector; backrollobj and backfrontobj are not used by
    /// the code here.
    /// </summary>
    public Transform bunbottomobj;
    public Transform buntopobj;
    public Transform buugerobj;
    public Transform backrollobj;
    public Transform backfrontobj;
    public Transform hotdogobj;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Runs when this object's collider is clicked; the three name checks are separate ifs, so a
    /// bin whose name matches none of them does nothing.
    /// </summary>
    void OnMouseDown() 
    {
        // Bun bin: places the bottom and top halves 0.2 units apart on the first empty cutting
        // board, at x = -1, 0 or 1. It marks the board "justbun", which cookingfood later turns
        // into "fullbun".
        if (this.gameObject.name == "bunbin") {
            if (gameplay.cuttingboards1 == "empty") {
                Instantiate (bunbottomobj, new Vector2 (-1f, -0.5f), bunbottomobj.rotation);
                Instantiate (buntopobj, new Vector2 (-1f, -0.3f), buntopobj.rotation);
                gameplay.cuttingboards1 = "justbun";
                gameplay.selectedslot = 1;
            }
            else if (gameplay.cuttingboards2 == "empty") {
                Instantiate (bunbottomobj, new Vector2 (0f, -0.5f), bunbottomobj.rotation);
                Instantiate (buntopobj, new Vector2 (0f, -0.3f), buntopobj.rotation);
                gameplay.cuttingboards2 = "justbun";
                gameplay.selectedslot = 2;
            }
            else if (gameplay.cuttingboards3 == "empty") {
                Instantiate (bunbottomobj, new Vector2 (1f, -0.5f), bunbottomobj.rotation);
                Instantiate (buntopobj, new Vector2 (1f, -0.3f), buntopobj.rotation);
                gameplay.cuttingboards3 = "justbun";
                gameplay.selectedslot = 3;
            }
        }

        // Patty bin: the grill slots sit at x = 6, 7 and 8, and cookingfood compares its own x
        // with these exact values to free a slot, so any position change here must be matched
        // there.
        if (this.gameObject.name == "humburger") {
            if (gameplay.grills1 == "empty") {
                Instantiate (buugerobj, new Vector2 (6f, 0f), buugerobj.rotation);
                gameplay.grills1 = "full";
                gameplay.selectedslot = 1;
            }
            else if (gameplay.grills2 == "empty") {
                Instantiate (buugerobj, new Vector2 (7f, 0f), buugerobj.rotation);
                gameplay.grills2 = "full";
                gameplay.selectedslot = 2;
            }
            else if (gameplay.grills3 == "empty") {
                Instantiate (buugerobj, new Vector2 (8f, 0f), buugerobj.rotation);
                gameplay.grills3 = "full";
                gameplay.selectedslot = 3;
            }
        }


        // Hot dogs use the same grill slots as patties, but this branch leaves
        // gameplay.selectedslot unchanged.
        if (this.gameObject.name == "hotdogbin") {
            if (gameplay.grills1 == "empty") {
                Instantiate (hotdogobj, new Vector2 (6f, 0f), hotdogobj.rotation);
                gameplay.grills1 = "full";

            }
            else if (gameplay.grills2 == "empty") {
                Instantiate (hotdogobj, new Vector2 (7f, 0f), hotdogobj.rotation);
                gameplay.grills2 = "full";
            }
            else if (gameplay.grills3 == "empty") {
                Instantiate (hotdogobj, new Vector2 (8f, 0f), hotdogobj.rotation);
                gameplay.grills3 = "full";
            }
        }
    }
}
