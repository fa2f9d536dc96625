/*
 * Fries one fish and moves it onto a board when it is clicked. While fishclick.coock is true,
 * Update adds frame time and moves the fish from raw to ready: it swaps the sprite, raises the
 * static fry flag and shows the smoke child. After 9 seconds it moves the fish to burnt.
 * OnMouseDown reads fry together with gameplay's board strings to choose a destination. It then
 * frees gameplay.pantwo, advances that board's string and replaces the fish and board objects with
 * a plated one.
 */
using UnityEngine;

public class fishfry : MonoBehaviour
{
    public static string mousedownn = "n";
    private float cookingtime;
    private float cookingtimetwo;
    public Sprite fishready;
    public Sprite fishburn;
    /// <summary>
    /// Static, so every fishfry instance reads and clears the same ready flag.
    /// </summary>
    private static bool fry;
    public static GameObject fryplate;
    public static GameObject fryplatesecond;
    public static GameObject frysmoke;
    public Transform fishplateone;
    public Transform onoionplatefish;
    public Transform onoionplateonefish;
    private static string fishburnn;

    // Use this for initialization
    void Start()
    {
        // The first child is used as the smoke object, so this object needs at least one child.
        // Because the field is static, the last instance to start owns it.
        frysmoke = this.gameObject.transform.GetChild(0).gameObject;
        if (menuscript.sountrue)
        { soundmanager.frysoundbool = true; }
    }

    // Update is called once per frame
    void Update()
    {
        if (fishclick.coock)
        {
            cookingtime += Time.deltaTime;
            if (cookingtime > 1f && cookingtime < 2f)
            { }
            if (cookingtime > 2f && cookingtime < 3f)
            { }
            if (cookingtime > 3f && cookingtime < 4f)
            { }
            // The ready window runs from just over 4 to just under 9 seconds of cooking, roughly
            // frames 240 to 540 at 60 frames per second. A frame landing exactly on 4 or 9 matches
            // no branch and leaves the state as it was.
            if (cookingtime > 4f && cookingtime < 9f)
            {
                GetComponent<SpriteRenderer>().sprite = fishready;
                fry = true;
                frysmoke.SetActive(true);
            }
            // Burning stops the timer and clears fry, so no plating branch in OnMouseDown can
            // match again. After that, only the burnt branch can clear the pan.
            if (cookingtime > 9f)
            {
                GetComponent<SpriteRenderer>().sprite = fishburn;
                fishclick.coock = false;
                fry = false;
                fishburnn = "y";
                frysmoke.SetActive(false);

            }
        }
    }

    void OnMouseDown()
    {
        Debug.Log("Mousedoen juice");
        // Branches are tried in order and only the first match runs. Each one requires fry, so
        // clicking a raw or burnt fish cannot plate it.
        if (gameplay.icecremcholateboard1 == "full" && fry)
        {
            mousedownn = "y";
            fry = false;
            fishclick.coock = false;
            gameplay.pantwo = "empty";
            gameplay.icecremcholateboard1 = "fullsaugefish";
            Destroy(GameObject.Find("fish(Clone)"));
            Destroy(GameObject.Find("icecremecholatepref(Clone)"));
            // This prefab is loaded from a Resources folder and spawned at its own position. The
            // other branches spawn assigned Transforms at fixed coordinates.
            fryplate = Resources.Load("fishplate") as GameObject;
            fryplate = Instantiate(fryplate);
        }
        else if (gameplay.icecremeboards1 == "full" && fry)
        {
            mousedownn = "y";
            fry = false;
            fishclick.coock = false;
            gameplay.pantwo = "empty";
            gameplay.icecremeboards1 = "fullsaugefishtwo";
            Destroy(GameObject.Find("fish(Clone)"));
            Destroy(GameObject.Find("icecremepref(Clone)"));
            Instantiate(fishplateone, new Vector2(-2.07f, -1.52f), fishplateone.rotation);

        }
        else if (gameplay.icecremcholateboard1 == "fullonionone" && fry)
        {
            mousedownn = "y";
            fry = false;
            fishclick.coock = false;
            gameplay.pantwo = "empty";
            gameplay.icecremcholateboard1 = "fullfishoneonion";
            Destroy(GameObject.Find("fish(Clone)"));
            Destroy(GameObject.Find("icecremecholatepref(Clone)"));
            Destroy(GameObject.Find("plateonion(Clone)"));
            Instantiate(onoionplatefish, new Vector2(1.1f, -1.52f), onoionplatefish.rotation);
        }
        else if (gameplay.icecremeboards1 == "fulloniontwo" && fry)
        {
            mousedownn = "y";
            fry = false;
            fishclick.coock = false;
            gameplay.pantwo = "empty";
            gameplay.icecremeboards1 = "fullfishoniontwo";
            Destroy(GameObject.Find("fish(Clone)"));
            Destroy(GameObject.Find("icecremepref(Clone)"));
            Destroy(GameObject.Find("plateoniontwo(Clone)"));
            Instantiate(onoionplateonefish, new Vector2(-2.07f, -1.52f), onoionplateonefish.rotation);

        }
        else if (fishburnn == "y")
        {
            Destroy(GameObject.Find("fish(Clone)"));
            gameplay.pantwo = "empty";
            fishburnn = "n";
        }
    }
}
