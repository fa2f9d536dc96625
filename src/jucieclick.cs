/*
 * Runs the juice machine. Clicking the object named "juciemachine" while gameplay.juiceboard is
 * "empty" starts the animation, marks the board "full" and starts a timed fill. Every frame,
 * Update first forces the red sprite and hides the green "on" object. Then, while the static coock
 * is true, it re-shows that object, advances cookingtime and scales the fill objects by elapsed
 * seconds. At six seconds it spawns a juice glass at (6, -1.7) and stops.
 */
using UnityEngine;
public class jucieclick : MonoBehaviour
{
    public Transform juiceglass;
    public static bool coock;
    float cookingtime;
    Animator animation;
    public static bool checktwo;
    public Sprite machinegreen;
    public Sprite machinered;
    SpriteRenderer mySpriteRenderer;
    public GameObject juicescale;
    GameObject glassfill;
    GameObject machinegreenn;
    GameObject glassempty;
    int a;
  

    // Use this for initialization
    void Start()
    {
       




       // At start the cold-drink sound is requested only when menuscript.sountrue is set; the
       // click handler requests it either way.
       if (menuscript.sountrue== true)
        {
            soundmanager.colddrinksound = true;
        }
        animation = GetComponent<Animator>();

        animation.SetBool("animon", false);

        // machinegreenn is touched on every Update, so "juice_machine_on" must exist before any
        // click.
        juicescale = GameObject.Find("glass_fill");
        glassfill = GameObject.Find("glass_fill_upper");
        machinegreenn = GameObject.Find("juice_machine_on");
        glassempty = GameObject.Find("glass_front");
    }


    // Update is called once per frame
    void Update()
    {
        machinegreenn.SetActive(false);
        GetComponent<SpriteRenderer>().sprite = machinered;
        if (coock == true)
        {
            cookingtime += Time.deltaTime;
            machinegreenn.SetActive(true);

            // The stages use strict bounds and nothing changes between 4 and 5 seconds. For
            // example, at cookingtime 1.4 both fill objects go to scale 0.5, and at 2.5 only
            // juicescale grows, to 0.8.
            if (cookingtime > 1 && cookingtime < 2)
            {
                if (juicescale.gameObject.transform.localScale.x <= 1)
                {                    
                        juicescale.gameObject.transform.localScale = new Vector3(0.5f,0.5f,0);
                       glassfill.gameObject.transform.localScale = new Vector3(0.5f, 0.5f, 0);
                }
            }
            if (cookingtime > 2 && cookingtime < 3)
            {
                if (juicescale.gameObject.transform.localScale.x <= 2)
                {
                        juicescale.gameObject.transform.localScale = new Vector3(0.8f, 0.8f, 0);
                    }
              
            }
            if (cookingtime > 3 && cookingtime < 4)
            {
                if (juicescale.gameObject.transform.localScale.x <= 2)
                {
                        juicescale.gameObject.transform.localScale = new Vector3(1f, 1, 0);

                    glassfill.gameObject.transform.localScale = new Vector3(0, -0.16f,0);

                }
            }
            // From 5 seconds on, checktwo is true and the animation flag is off; this class never
            // clears checktwo.
            if (cookingtime > 5)
            {
                 glassfill.gameObject.transform.localScale = new Vector3(0, -0.16f, 0);
                animation.SetBool("animon", false);

                checktwo = true;

                Debug.Log ("juice fill cgheck");
            }
            // Clearing coock stops this block, so only one glass is spawned per run. juiceboard
            // stays "full", because this class never sets it back to "empty".
            if (cookingtime >= 6)
            {
                Instantiate(juiceglass, new Vector2(6f, -1.7f), juiceglass.rotation);

                machinegreenn.SetActive(false);

                glassempty.SetActive(false);

                 checktwo = true;
                coock = false;
                
            }
        }
    }

    void OnMouseDown()
    {
        Debug.Log("Mousedoen juice");
        if (this.gameObject.name == "juciemachine" && gameplay.juiceboard=="empty")
        {
           
            animation.SetBool("animon", true);

            gameplay.juiceboard = "full";
            a = 1;
            // cookingtime is reset here, so each run's stages start again from zero.
            cookingtime = 0;
            coock = true;
            Debug.Log("Mousedoen juice");
            soundmanager.colddrinksound = true;
        }
    }

    void RepeatMyCoroutine()
    {
    }
}
