/*
 * Drives the juice animator from machinesecondclick.cooktwo: it sets "anim" while that flag is
 * true. When the flag is false, it clears "anim" and sets "animtwo", which nothing here ever
 * clears.
 */
using UnityEngine;

public class juicelodo : MonoBehaviour
{

    Animator animation;
    public static bool alltrue;
    void Start()
    {
        animation = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        if (machinesecondclick.cooktwo == true)
        {
            animation.SetBool("anim", true);
        }
        if(machinesecondclick.cooktwo == false)
        {
            animation.SetBool("animtwo", true);
            animation.SetBool("anim", false);
        }
    }
}
