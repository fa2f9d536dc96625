/*
 * Shows either the level-complete or the level-failed panel, decided from timerscript.seconds and
 * gameplay.customertookfood.
 */
using UnityEngine;

public class levelpanelscript : MonoBehaviour
{


    public GameObject levelcompletepanel;
    public GameObject levelfailedpanel;

    // Use this for initialization
    void Start()
    {
        // GameObject.Find skips inactive objects, so both panels must be active when the scene
        // starts; they are hidden right after.
        levelcompletepanel = GameObject.Find("Levelcompletepromt");
        levelfailedpanel = GameObject.Find("Levelfailedpromt");
        levelcompletepanel.SetActive(false);
        levelfailedpanel.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        // && binds tighter than ||, so this reads as (time up and at least 3 served) or exactly 5
        // served. With 5 served the level completes before time runs out, while with 4 it waits
        // for the timer. Once true, the panel is re-activated every frame.
        if (timerscript.seconds == 0 && gameplay.customertookfood >= 3 || gameplay.customertookfood == 5)
        {
            levelcomplete(); 
            
        }
       else if (gameplay.customertookfood <= 2 && timerscript.seconds == 0)
        {
            levelfailed();
        }
    }
    public void levelcomplete ()
    {
        levelcompletepanel.SetActive(true);
    }
    public void levelfailed()
    {
        levelfailedpanel.SetActive(true);
    }
}
