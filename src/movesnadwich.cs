/*
 * Makes a spawned food piece follow the pointer while its slot is the selected one. Start records
 * gameplay.selectedslot as the piece's slot. Clicking the piece makes that slot
 * gameplay.selectedsandwich, and from then on Update moves it to the mouse's world position every
 * frame. Bun pieces mark the current burger as simple and become removable. When
 * gameplay.deletefood is "y", the held piece destroys itself and resets the shared flags.
 */
using UnityEngine;

public class movesnadwich : MonoBehaviour
{
    /// <summary>
    /// Static, so the one value is shared by every food piece.
    /// </summary>
    public static string mousecontrolled = "n";

    public int ocuupiedslot;
    public bool given;

    // Use this for initialization
    void Start()
    {
        given = false;
        ocuupiedslot = gameplay.selectedslot;

        Debug.Log(ocuupiedslot);
    }

    // Update is called once per frame
    void Update()
    {
        if(gameplay.cuttingboards1 == "given")
        {
            // A board marked "given" is reset to "empty" on any frame a piece sees it.
            gameplay.cuttingboards1 = "empty";
        }
        if (ocuupiedslot == gameplay.selectedsandwich)
        {
            Vector2 mousepos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
            Vector2 worldpos = Camera.main.ScreenToWorldPoint(mousepos);
            transform.position = worldpos;
            mousecontrolled = "y";
            // Only clones of the bun prefabs set given, so only they can be deleted below.
            if (this.gameObject.name == "buntop(Clone)" || this.gameObject.name == "bunbottom(Clone)")
            {
                gameplay.curentsimpleburger = "simplebuger";
                given = true;
            }
            Debug.Log("food is moving");

        }
        if(gameplay.deletefood == "y" && mousecontrolled == "y" && given == true)
        {
            Destroy(gameObject);
            gameplay.deletefood = "n";
            praven.takefood = false;
            mousecontrolled = "n";
            Debug.Log("food is delete");
            given = true;
        }
    }
    void OnMouseDown()
    {
        Debug.Log("mousedown");
        // The flag is cleared here and set back to "y" by Update on the next frame, once this
        // piece's slot is selected.
        mousecontrolled = "n";
        gameplay.selectedsandwich = ocuupiedslot;
    }
}
