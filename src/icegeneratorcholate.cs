/*
 * Spawns plates from the object named "icecremecholote" and moves the tutorial hand and background
 * markers. A click fills the chocolate-side board at (1.1, -1.52) when
 * gameplay.icecremcholateboard1 is "empty", and otherwise fills the board at (-2.07, -1.52) when
 * gameplay.icecremeboards1 is "empty". Each board stays "full" until a drag script frees it.
 * Update repositions the markers every frame from sausugeclick.coock and sausugestartfry.fry; fry
 * wins when both are true because it is applied second.
 */
using UnityEngine;
using UnityEngine.UI;


public class icegeneratorcholate : MonoBehaviour
{
    public Transform icecholcateplace;
    public Transform icecreme;

    public bool coock;
    private Vector3 yy;

    public static bool boards1;
    public static bool boards2;
    float cookingtime;
    public static Text tutroialtext = null;
    float cookingtimetwo;

    public static GameObject tutroialbg;
    public static GameObject hand;
    void Start()
    {
        

        // The scene must contain active objects named "tutroialbgg" and "hand", since hand is used
        // right away.
        tutroialbg = GameObject.Find("tutroialbgg");
        hand = GameObject.Find("hand");

        hand.transform.position = new Vector3(7.17f, -4.03f, 0f);
    }

    // Update is called once per frame
    void Update()
    {
        if (sausugeclick.coock == true)
        {
            hand.transform.position = new Vector3(4.6f, -1.86f, 0f);
            tutroialbg.transform.position = new Vector3(3.5f, -1.3f, 0f);
        }
        if (sausugestartfry.fry == true)
        {
            hand.transform.position = new Vector3(2.14f, -4.03f, 0f);
            tutroialbg.transform.position = new Vector3(1.2f, -1.86f, 0f);

            // While fry is true, the text object is looked up and its text reassigned on every
            // frame.
            tutroialtext = GameObject.Find("tutroialtest").GetComponent<Text>();

            tutroialtext.text = "Tap on Pan and Drag to customer";
        }
       
    }

    void OnMouseDown()
    {
        Debug.Log("Mouse down on icecrembin");
        if (this.gameObject.name == "icecremecholote")  
        {
            // The chocolate board is tried first, so the second board fills only while the first
            // is full.
            if (gameplay.icecremcholateboard1 == "empty")
            {
               
                coock = true;
                Debug.Log("clickone");
                gameplay.plate1 = 1;
                Instantiate(icecholcateplace, new Vector2(1.1f, -1.52f), icecholcateplace.rotation);
                gameplay.icecremcholateboard1 = "full";
                hand.transform.position = new Vector3(6.63f, -1.86f, 0f);
                tutroialbg.transform.position = new Vector3(5.7f, -0.9f, 0f);

               
                boards1 = true;
            }
          else  if (gameplay.icecremeboards1 == "empty")
            {
                Debug.Log("clickone");
                gameplay.plate2 = 2;
                Instantiate(icecreme, new Vector2(-2.07f, -1.52f), icecreme.rotation);
             gameplay.icecremeboards1 = "full";

                boards2 = true;
            }
        }

    }
}
