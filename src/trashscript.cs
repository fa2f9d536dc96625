/*
 * Acts as a trash drop target. OnMouseEnter and OnMouseExit hide or show the first child and set
 * the static mouseenterr flag. While that flag is "y", Update reads the static "y"/"n" and bool
 * flags of the draggable item scripts. For the first item found to be mouse-controlled, it
 * destroys that item's plate clone by scene name and marks the matching gameplay board "empty".
 * Most branches also reset the item's flags so later frames skip it.
 */
using UnityEngine;
using UnityEngine.UI;

public class trashscript : MonoBehaviour {
    GameObject trash;
    static bool onmouesevvnter;
    // Use this for initialization
    void Start () {
        // Caches the first child, so the object must have at least one child when Start runs.
        trash = gameObject.transform.GetChild(0).gameObject;
    }
    /// <summary>
    /// Static, so it is one value shared by every trashscript instance. It is "y" only between an
    /// OnMouseEnter and the next OnMouseExit.
    /// </summary>
    public static string mouseenterr = "n";
    // Update is called once per frame
    void Update () {
        // The else-if chain handles at most one item per frame, checked in the order written. A
        // branch whose item is mouse-controlled stops the chain even when its plate flag is false.
        if (mouseenterr == "y") {
            if (nariyalprefmove.mousecontrolled == "y") {
                Debug.Log ("Destroy customer");
            } else if (icecholcatemove.mousecontrolled == "y") {
                // Both plate checks can run in the same frame. Each clears its own flag and
                // mousecontrolled, so the next frame moves on to later branches.
                if (icecholcatemove.platesusge) {
                    Debug.Log ("Destroy customer");
                    Destroy (GameObject.Find ("plate_on ground(Clone)"));
                    gameplay.icecremcholateboard1 = "empty";
                    icecholcatemove.platesusge = false;
                    icecholcatemove.mousecontrolled = "n";
                }
                if (icecholcatemove.platefish) {
                    Debug.Log ("Destroy customer");
                    Destroy (GameObject.Find ("fishplate(Clone)"));
                    gameplay.icecremcholateboard1 = "empty";
                    icecholcatemove.platefish = false;
                    icecholcatemove.mousecontrolled = "n";
                }

            } else if (saugeonionplateone.mousecontrolled == "y") {
                if (saugeonionplateone.platesaugeonion) {
                    Debug.Log ("Destroy customer");
                    Destroy (GameObject.Find ("saugeonionplate(Clone)"));
                    gameplay.icecremcholateboard1 = "empty";
                    saugeonionplateone.platesaugeonion = false;
                    saugeonionplateone.mousecontrolled = "n";
                }
            } else if (fishplateonionscript.mousecontrolled == "y") {
                if (fishplateonionscript.platefishonion) {
                    Debug.Log ("Destroy customer");
                    Destroy (GameObject.Find ("fishplateonion(Clone)"));
                    gameplay.icecremcholateboard1 = "empty";
                    fishplateonionscript.platefishonion = false;
                    fishplateonionscript.mousecontrolled = "n";
                }
            } else if (icecremedrag.mousecontrolled == "y") {
                // This branch and the two after it free icecremeboards1, while the branches above
                // free icecremcholateboard1.
                if (icecremedrag.platesusge) {
                    Debug.Log ("Destroy customer");
                    Destroy (GameObject.Find ("platesauge(Clone)"));
                    gameplay.icecremeboards1 = "empty";
                    icecremedrag.platesusge = false;
                    icecremedrag.mousecontrolled = "n";
                }
                if (icecremedrag.platefish) {
                    Debug.Log ("Destroy customer");
                    Destroy (GameObject.Find ("fishplateone(Clone)"));
                    gameplay.icecremeboards1 = "empty";
                    icecremedrag.platefish = false;
                    icecremedrag.mousecontrolled = "n";
                }
            } else if (saugeonionplatetwo.mousecontrolled == "y" && saugeonionplatetwo.platesaugeonion) {
                Debug.Log ("Destroy customer");
                Destroy (GameObject.Find ("saugeonionplatetwo(Clone)"));
                gameplay.icecremeboards1 = "empty";
                saugeonionplatetwo.platesaugeonion = false;
                saugeonionplatetwo.mousecontrolled = "n";
            } else if (fishplateoniontwo.mousecontrolled == "y" && fishplateoniontwo.platefishonion) {
                Debug.Log ("Destroy customer");
                Destroy (GameObject.Find ("fishplateoneonion(Clone)"));
                gameplay.icecremeboards1 = "empty";
                fishplateoniontwo.platefishonion = false;
                fishplateoniontwo.mousecontrolled = "n";
            } else if (glassmove.mousecontrolled == "y") {
                Destroy (GameObject.Find ("glass_fill_upper(Clone)"));
                Debug.Log ("Destroy customer");
                gameplay.juiceboard="empty";
            } else if (softymove.mousecontrolled == "y") {
                Debug.Log ("Destroy customer");
            }

        }
    }

    /// <summary>
    /// Unity calls this only when the object has a collider the pointer can hit.
    /// </summary>
    void OnMouseEnter () {
        trash.SetActive (false);
        mouseenterr = "y";
    }

    void OnMouseExit () {
        trash.SetActive (true);
        mouseenterr = "n";
    }
}
