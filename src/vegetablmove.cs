/*
 * Lets the player drag this vegetable and then click to place it on a free board, using static
 * fields that every instance shares. OnMouseDrag sets mousecontrolled to "y" and makes the object
 * follow the pointer. OnMouseUp snaps it back to its start spot. A later click places it if
 * icegeneratorcholate reports a free board.
 */
using UnityEngine;

public class vegetablmove : MonoBehaviour
{

    private Vector3 offset;
    /// <summary>
    /// These fields are static, so one drag state is shared by all vegetables. mousecontrolled is
    /// compared as the strings "y" and "n".
    /// </summary>
    public static bool mouseuseinnn = false;
    public static string mousecontrolled = "n";
    public GameObject strawberry;

    public Transform onoionplateone;
    public Transform onoionplate;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        // This logs every frame while mousecontrolled stays "y", and OnMouseUp leaves it set after
        // a drag.
        if (mousecontrolled == "y")
        {
            mousecontrolled = "y";
            Debug.Log("vector up");

            if (gameObject.name == "vegetablepref(Clone)")
            {


            }

        }

    }

    void OnMouseDown()
    {

        // A drag must come first. The first block sets mousecontrolled to "n", so even when both
        // boards are true one click places only one plate, on board 1. Destroy waits until the end
        // of the frame, so the remaining lines still run.
        if (icegeneratorcholate.boards1 == true && mousecontrolled == "y")
        {

            Destroy(gameObject);
            mousecontrolled = "n";
            icegeneratorcholate.boards1 = false;
            gameplay.vegetableone = "empty";
            gameplay.bisuitcounting--;
            PlayerPrefs.SetInt("bisuitcounting", gameplay.bisuitcounting);
            Instantiate(onoionplate, new Vector2(1.1f, -1.52f), onoionplate.rotation);

        }
        if (icegeneratorcholate.boards2 == true && mousecontrolled == "y")
        {

            Destroy(gameObject);
            mousecontrolled = "n";
            icegeneratorcholate.boards2 = false;
            gameplay.vegetableone = "empty";
            Instantiate(onoionplateone, new Vector2(-2.07f, -1.52f), onoionplateone.rotation);

        }


    }

    void OnMouseDrag()
    {

            mousecontrolled = "y";
            // The depth of 10 turns the pointer position into a world point that far from the main
            // camera.
            Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 10);
            transform.position = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;

    }


    void OnMouseUp()
    {

        mousecontrolled = "y";
        // Releasing puts the vegetable back at its stock position. mousecontrolled stays "y" so
        // the next click can place it.
        transform.position = new Vector3(-5.45f, -4.26f, 0);

    }

    void OnMouseEnter()
    {
    }

}
