/*
 * Drives the in-level interface of a serving game. Start finds the pause, store, purchase and
 * result panels and hides them. Update then checks the current level's fed-customer count against
 * the timer each frame and shows either the level-complete panel with one to three stars or the
 * level-failed panel. Star results go into levelscript's levelstar, levelstartwo and levelstarone
 * arrays and are saved through PlayerPrefsX, while per-level bool flags on levelscript stop a
 * reward from being written twice. The public methods are button handlers: pause and resume
 * through Time.timeScale and Game_State, replay, home and next level through SceneManager, store
 * paging through boardcount, and purchases that spend 300 coins for five items. All object
 * references live in static fields filled by Start, so Start must have run before Update or any
 * handler touches them.
 */
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms;
using UnityEngine;
/// <summary>
/// If two copies of this component run Start, the later one overwrites every static reference and
/// instance, so the statics always describe the scene whose Start ran last.
/// </summary>
public class uimanager : MonoBehaviour
{
    /// <summary>
    /// Static references are shared by all instances and survive scene loads, so after a load they
    /// still refer to the previous scene's objects until the new scene's Start assigns them again.
    /// </summary>
    public static GameObject pauseboard;
    public static GameObject storeboard;
    public static GameObject candyboard;
    public static GameObject strawberryboard;
    public static GameObject biscuitboard;
    /// <summary>
    /// Popup shown by the buy methods when neither coin balance is above 300; insufficeclose and
    /// storeclose hide it.
    /// </summary>
    public static GameObject insufficentcoins;
    /// <summary>
    /// Confirmation popup shown after a successful purchase and hidden again by itemboughtt.
    /// </summary>
    public static GameObject itembought;
    /// <summary>
    /// Found while still active in Start, then hidden; levelcompletee shows it again, and replay,
    /// home and nextlevel hide it.
    /// </summary>
    public static GameObject levelcompletepanel;
    /// <summary>
    /// Shown by levelfailed once a level's timer reaches zero with too few customers fed.
    /// </summary>
    public static GameObject levelfailedpanel;
    public static GameObject faildedcustomer;
    /// <summary>
    /// Taken from fixed child positions 8, 9 and 10 of the level-complete panel, so reordering that
    /// panel's children in the hierarchy changes which objects light up as stars.
    /// </summary>
    public static GameObject starone, startwo, starthree;
    public static GameObject straberryhai,blankplate;
    /// <summary>
    /// straberry, buiscuit and candy hold the scene objects for the three purchasable items; Update
    /// hides each one when its gameplay count is zero and the matching buy method shows it again.
    /// </summary>
    public static GameObject straberry,emptyplatestraberry,buiscuit,emptyplatebuiscuit,candy,emptyplatecandy;
    public static GameObject shopbtn;
    /// <summary>
    /// Set true by every successful purchase; nothing in this class sets it back to false.
    /// </summary>
    public bool buy;
    /// <summary>
    /// Result labels are looked up by name each time a result is shown rather than cached in Start.
    /// </summary>
    public static Text servedcustomerr;
    public static Text t;
    public static Text faildedcustomerr,f;
    GameObject   gover;
    GameObject replaybtn;
    GameObject Homebtn;
    GameObject LevelImage;
    GameObject levelnextbtn;
    /// <summary>
    /// Points at the uimanager whose Start ran most recently.
    /// </summary>
    public static uimanager instance;
    /// <summary>
    /// Holds one of the four state codes below. They are plain static ints, not constants, and
    /// Game_play is not assigned here, so it keeps the default 0: play 0, pause 1, game over 2,
    /// complete 3.
    /// </summary>
    public static int Game_State;
    public static int Game_complete = 3;
    public static int Game_Over = 2;
    public static int Game_Pause = 1;
    public static int Game_play;
  
    /// <summary>
    /// Copy of levelscript.countlevel taken by replay to build the scene name to load.
    /// </summary>
    public int getlevel;
    public GameObject levelcomplete;
    public static int levell;
    /// <summary>
    /// Raised by nextlevel just after the menu scene is requested.
    /// </summary>
    public static bool homepage;
    /// <summary>
    /// Store page index from 1 to 3 stepped by rightclick and leftclick; being static, it keeps its
    /// value across store openings and scene loads instead of resetting to 1.
    /// </summary>
    public static int boardcount = 1;
    private Transform child;
    public static int vs;
    /// <summary>
    /// Customers missed in the current level, recomputed on every frame a result is shown as the
    /// level's customer total minus gameplay.servedcustomer.
    /// </summary>
    public static int failedcount;
    public static bool levelonestar;
    public static int soundcount;
    public static int vibcount;
    public static int strawberrycounting;
    /// <summary>
    /// Runs once per scene load. GameObject.Find returns only objects that are active in the
    /// hierarchy, so each panel is looked up while still active and only hidden afterwards;
    /// swapping a Find and a SetActive(false) would leave a null reference and a
    /// NullReferenceException on the next call.
    /// </summary>
    public void Start()
    {

        // Ad calls come before any UI setup: startapadengine.interstialshowads first, then the
        // StartAppWrapper is initialised, shows its splash and has its bottom banner removed.
        startapadengine.interstialshowads();

        StartApp.StartAppWrapper.init();
        StartApp.StartAppWrapper.showSplash();
        StartApp.StartAppWrapper.removeBanner(StartApp.StartAppWrapper.BannerPosition.BOTTOM);

        // Both result panels are found here but hidden only further down, after the three star
        // children have been read from the complete panel.
        levelcompletepanel = GameObject.Find("Levelcompletepromt");
        levelfailedpanel = GameObject.Find("Levelfailedpromt");
        
        straberry = GameObject.Find("strawebeeryy");
        buiscuit = GameObject.Find("buistict");
        candy = GameObject.Find("candy");
        blankplate = GameObject.Find("blankplate");
        // Transform.GetChild also works on inactive parents, but an index the panel lacks throws,
        // which would stop Start here and leave every later static unset.
        starone= levelcompletepanel.transform.GetChild(8).gameObject;
        startwo = levelcompletepanel.transform.GetChild(9).gameObject;
        starthree = levelcompletepanel.transform.GetChild(10).gameObject;
        // Stars start hidden; Update turns on one, two or all three depending on how many
        // customers took food.
        starone.SetActive(false);
        startwo.SetActive(false);
        starthree.SetActive(false);

        insufficentcoins = GameObject.Find("insufficentcoins");
        itembought = GameObject.Find("itembought");
        // The purchase popup is found first and hidden at once; buycandy, buybiscuit and
        // buystraberry show it.
        itembought.SetActive(false);
        levelcompletepanel.SetActive(false);
        levelfailedpanel.SetActive(false);
        // The store background is hidden right after it is found. Because Find skips inactive
        // objects, candyimage, straberry and biscuit can be found on the next lines only if their
        // own active state does not depend on storebg at this point.
        storeboard = GameObject.Find("storebg");
        storeboard.SetActive(false);
        candyboard = GameObject.Find("candyimage");
        strawberryboard = GameObject.Find("straberry");
        biscuitboard = GameObject.Find("biscuit");
        // All three store pages start hidden; storeclick shows the strawberry page and rightclick
        // or leftclick switch between them.
        candyboard.SetActive(false);
        strawberryboard.SetActive(false);
        biscuitboard.SetActive(false);
        insufficentcoins.SetActive(false);
        // Pause board is found while active and hidden; pauseclick shows it and pauseclickplay
        // hides it.
        pauseboard = GameObject.Find("pauseboard");
        pauseboard.SetActive(false);
        Homebtn = GameObject.Find("Homebtn");
        replaybtn = GameObject.Find("Replaybtn");
        Homebtn.SetActive(false);
        replaybtn.SetActive(false);
        gover = GameObject.Find("Image");
        gover.SetActive(false);
        // instance and Game_State are set last, so if a Find above returned null and a SetActive
        // call threw, instance stays unassigned for this scene.
        instance = this;
        // Play state is 0, the default value of Game_play.
        Game_State = Game_play;
    }


    /// <summary>
    /// Runs every frame, also while Time.timeScale is 0, since Update is not scaled by time. The
    /// chain below holds one block per level from 1 to 40, each gated on levelscript.countlevel, so
    /// at most one block runs per frame. In each completion test &amp;&amp; binds tighter than ||,
    /// giving (timer at zero and at least a pass mark fed) or (every customer fed); the failure
    /// test is an else-if, so it runs only when completion is false.
    /// </summary>
    private void Update()
    {
        // Level 1, two customers: the block runs only when levelcount[0] is 1 and countlevel is 1.
        // At timeout, 2 fed completes and 1 or 0 fed fails, so exactly one result applies once
        // timerscript.seconds is 0.
        if (levelscript.levelcount[0] == 1 && levelscript.countlevel == 1)
        {
            // Parsed as (seconds == 0 && took == 2) || took == 2, so for this level the timer
            // plays no part in completion: feeding both customers ends the level at once.
            if (timerscript.seconds == 0 && gameplay.customertookfood == 2 || gameplay.customertookfood == 2)
            {


                // Once true, this branch repeats every frame while the condition holds:
                // levelcompletee and the label writes run again each time, and the panel simply
                // stays shown.
                levelcompletee();

                // The labels are searched after levelcompletee has turned on the panel; Find
                // ignores inactive objects, so this order lets it reach labels that sit under that
                // panel.
                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();

                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                // Missed = level total minus served; for example 2 - 1 = 1. The missed count uses
                // gameplay.servedcustomer, while the choice of branch uses
                // gameplay.customertookfood.
                failedcount = 2 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();
              
                // levelscript.starlevel guards the reward: it is cleared as soon as stars are
                // granted, so later frames skip this block while the stars already lit stay on.
                // This branch needs customertookfood 2, so here the three-star case applies,
                // setting levelstar[0] and saving the whole array under the key levelstar.
                if (gameplay.customertookfood == 2 && levelscript.starlevel)
                {

                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstar[0] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 1 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstartwo[0] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }

            

            }
            else if (gameplay.customertookfood <= 1 && timerscript.seconds == 0)
            {

                // Failure at timeout with 0 or 1 fed. levelfailed runs before the labels are
                // searched, so the failed panel is active when Find looks; for example 0 served
                // shows 2 missed.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 2 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();





            }

        }
        // Level 2, six customers. Completion: all 6 fed at any moment, or at least 4 fed when the
        // timer reads 0. Failure: 3 or fewer at 0. So a timeout with 4 passes and one with 3
        // fails, leaving no count at timeout without a result.
        if (levelscript.levelcount[1] == 1 && levelscript.countlevel == 2)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 4 || gameplay.customertookfood == 6)
            {


                levelcompletee();
                
                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();

                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                // For example 4 served leaves 6 - 4 = 2 shown as missed.
                failedcount = 6 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();

                // Stars for level 2: 6 fed gives three (levelstar[1]), 5 gives two
                // (levelstartwo[1]), 4 or fewer gives one (levelstarone[1]). Each array has one
                // slot per level at index level - 1, and each grant saves the whole array through
                // PlayerPrefsX.
                if (gameplay.customertookfood == 6 && levelscript.starlevel)
                {

                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.starlevel = false;
                    levelscript.levelstar[1] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 5 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstartwo[1] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 4 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstarone[1] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }

               

            }
            else if (gameplay.customertookfood <= 3 && timerscript.seconds == 0)
            {

                // A timeout with 3 fed lands here; with 3 served the label then shows 6 - 3 = 3
                // missed.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 6 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();




            }
        }

        // Level 3, seven customers: complete when all 7 are fed, or when the timer hits 0 with at
        // least 4; fail at 0 with 3 or fewer.
        if (levelscript.levelcount[2] == 1 && levelscript.countlevel == 3)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 4  || gameplay.customertookfood == 7)
            {


                levelcompletee();
                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();

                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                // For example 5 served gives 7 - 5 = 2 missed.
                failedcount = 7 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();

                // Stars: 7 fed gives three, 6 gives two, 5 or fewer gives one. Since completion at
                // timeout accepts 4, a finish with 4 or 5 earns a single star and marks
                // levelstarone[2].
                if (gameplay.customertookfood == 7  && levelscript.starlevel)
                {

                    levelscript.starlevel = false;
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstar[2] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 6 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstartwo[2] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if(gameplay.customertookfood <= 5 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstarone[2] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }

                

            }
            else if (gameplay.customertookfood <= 3 && timerscript.seconds == 0)
            {

                // Reached at timeout with 0 to 3 fed; the result labels are filled against a total
                // of 7.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 7 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }

        // Level 4, seven customers, with a higher timeout pass mark of 5; 4 or fewer at 0 fails.
        // Example: 5 fed when the timer reaches 0 completes with one star, while 4 fails.
        if (levelscript.levelcount[3] == 1 && levelscript.countlevel == 4)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 5  || gameplay.customertookfood == 7)
            {

                levelcompletee();
                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();

                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 7 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();

                // This level reads its own flag, starlevelfour, instead of the shared starlevel,
                // so its reward does not depend on what other levels did with starlevel; the
                // three-star branch also clears starlevel.
                if (gameplay.customertookfood == 7  && levelscript.starlevelfour)
                {
                    levelscript.starlevelfour = false;
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstar[3] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 6 && levelscript.starlevelfour)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevelfour = false;
                    levelscript.levelstartwo[3] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 5 && levelscript.starlevelfour) {
                    starone.SetActive(true);
                    levelscript.starlevelfour = false;
                    levelscript.levelstarone[3] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }

               

            }
            else if (gameplay.customertookfood <= 4 && timerscript.seconds == 0)
            {

                // Timeout with 0 to 4 fed; missed is counted from 7.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 7 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }




        // Level 5 repeats level 4's numbers: seven customers, instant completion at 7, pass mark 5
        // at timeout, failure at 4 or fewer.
        if (levelscript.levelcount[4] == 1 && levelscript.countlevel == 5)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 5  || gameplay.customertookfood == 7)
            {
                levelcompletee();
                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();

                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 7 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // Reward flag is starlevelfive; stars fill index 4 of levelstar, levelstartwo or
                // levelstarone for 7, 6 or at most 5 fed.
                if (gameplay.customertookfood == 7  && levelscript.starlevelfive)
                {
                   


                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevelfive = false;
                    levelscript.levelstar[4] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 6 && levelscript.starlevelfive)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevelfive = false;
                    levelscript.levelstartwo[4] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 5 && levelscript.starlevelfive)
                {
                    starone.SetActive(true);
                    levelscript.starlevelfive = false;
                    levelscript.levelstarone[4] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }

              

            }
            else if (gameplay.customertookfood <= 4 && timerscript.seconds == 0)
            {

                // Failure path: 4 fed at timeout shows the failed panel, and with 4 served the
                // label reads 3 missed.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 7 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }

        // Level 6, eight customers: feeding all 8 ends the level at once; at timeout 6 or 7
        // complete and 5 or fewer fail.
        if (levelscript.levelcount[5] == 1 && levelscript.countlevel == 6)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 6 || gameplay.customertookfood == 8)
            {


                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                // For example 7 served leaves 8 - 7 = 1 missed.
                failedcount = 8 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();
               

                // 8 fed earns three stars, 7 two and 6 or fewer one, all guarded by the shared
                // starlevel flag and stored at index 5.
                if (gameplay.customertookfood == 8 && levelscript.starlevel)
                {
                  

                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.starlevel = false;
                    levelscript.levelstar[5] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 7 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstartwo[5] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 6 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstarone[5] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }

              

            }
            else if (gameplay.customertookfood <= 5 && timerscript.seconds == 0)
            {

                // Timeout with at most 5 fed; labels count against a total of 8.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 8 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 7, nine customers: complete at 9 fed, or at timeout with 6 or more; fail at
        // timeout with 5 or fewer.
        if (levelscript.levelcount[6] == 1 && levelscript.countlevel == 7)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 6 || gameplay.customertookfood == 9)
            {


                levelcompletee();


                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();

                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 9 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();
              

                // Stars: 9 gives three, 8 gives two, up to 7 gives one, all in slot 6. With the
                // pass mark at 6, a timeout finish with 6 or 7 earns one star.
                if (gameplay.customertookfood == 9 && levelscript.starlevel)
                {
                    
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.starlevel = false;
                    levelscript.levelstar[6] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 8 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstartwo[6] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 7 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstarone[6] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }

            

            }
            else if (gameplay.customertookfood <= 5 && timerscript.seconds == 0)
            {

                // Failure at timeout with 5 or fewer fed; for example 5 served shows 9 - 5 = 4
                // missed.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 9 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }

        // Level 8 uses level 7's limits (nine customers, pass mark 6, failure at 5 or fewer) but
        // guards its reward with starleveleight.
        if (levelscript.levelcount[7] == 1 && levelscript.countlevel == 8)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 6 || gameplay.customertookfood == 9)
            {


                levelcompletee();
                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();

                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 9 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();

                // Three, two or one stars for 9, 8 or at most 7 fed, written at index 7 of the
                // matching array; the star branches clear only starleveleight.
                if (gameplay.customertookfood == 9 && levelscript.starleveleight)
                {

                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starleveleight = false;
                    levelscript.levelstar[7] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 8 && levelscript.starleveleight)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starleveleight = false;
                    levelscript.levelstartwo[7] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 7 && levelscript.starleveleight)
                {
                    starone.SetActive(true);
                    levelscript.starleveleight = false;
                    levelscript.levelstarone[7] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
              

            }
            else if (gameplay.customertookfood <= 5 && timerscript.seconds == 0)
            {

                // Timeout with 0 to 5 fed; missed counted from 9.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 9 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 9, ten customers: complete at 10, or at timeout with 6 to 9; fail at timeout with
        // 5 or fewer.
        if (levelscript.levelcount[8] == 1 && levelscript.countlevel == 9)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 6 || gameplay.customertookfood == 10)
            {


                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 10 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();

                // 10 fed gives three stars in levelstar[8], 9 gives two, 8 or fewer one; for
                // example 7 at timeout is one star.
                if (gameplay.customertookfood == 10 && levelscript.starlevel)
                {

                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstar[8] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 9 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstartwo[8] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 8 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstarone[8] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }

            

            }
            else if (gameplay.customertookfood <= 5 && timerscript.seconds == 0)
            {

                // Failure path for level 9; the labels use a total of 10, so 4 served shows 6
                // missed.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 10 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


            }
        }
        // Level 10, eleven customers: instant completion at 11, pass mark 7 at timeout, failure at
        // 6 or fewer.
        if (levelscript.levelcount[9] == 1 && levelscript.countlevel == 10)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 7  || gameplay.customertookfood == 11)
            {

                levelcompletee();
                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 11 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();

                // Stars for 11, 10 or at most 9 fed, stored at index 9; a timeout finish with 7 to
                // 9 gives one star.
                if (gameplay.customertookfood == 11 && levelscript.starlevel)
                {

                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstar[9] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 10 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstartwo[9] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 9 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstarone[9] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }

               

            }
            else if (gameplay.customertookfood <= 6 && timerscript.seconds == 0)
            {

                // Timeout with 6 or fewer fed; for example 6 served shows 11 - 6 = 5 missed.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 11 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 11 copies level 10's limits (eleven customers, pass mark 7, failure at 6 or fewer)
        // but reads starleveleleven.
        if (levelscript.levelcount[10] == 1 && levelscript.countlevel == 11)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 7  || gameplay.customertookfood == 11)
            {


                levelcompletee();
                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 11 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();

                // starleveleleven is cleared in whichever star branch runs, so slot 10 of one star
                // array is written once per time the flag is true.
                if (gameplay.customertookfood == 11  && levelscript.starleveleleven)
                {
                  
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starleveleleven = false;
                    levelscript.levelstar[10] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 10 && levelscript.starleveleleven)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starleveleleven = false;
                    levelscript.levelstartwo[10] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if(gameplay.customertookfood <= 9 && levelscript.starleveleleven)
                {
                    starone.SetActive(true);
                    levelscript.starleveleleven = false;
                    levelscript.levelstarone[10] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
              
               

            }
            else if (gameplay.customertookfood <= 6 && timerscript.seconds == 0)
            {

                // Timeout with at most 6 fed; labels count against 11.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 11 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 12, twelve customers: complete at 12, or at timeout with 8 or more; fail with 7 or
        // fewer at 0.
        if (levelscript.levelcount[11] == 1 && levelscript.countlevel == 12)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 8 || gameplay.customertookfood == 12)
            {


                levelcompletee();
                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 12 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();

                // 12 fed gives three stars, 11 gives two, 10 or fewer gives one, stored at index
                // 11 under the shared starlevel flag.
                if (gameplay.customertookfood == 12 && levelscript.starlevel)
                {
                   
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstar[11] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 11 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstartwo[11] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 10 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstarone[11] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
               

            }
            else if (gameplay.customertookfood <= 7 && timerscript.seconds == 0)
            {

                // Failure at timeout with 0 to 7 fed; for example 7 served shows 5 missed.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 12 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();
              

            }
        }

        // Level 13, thirteen customers: instant completion at 13, pass mark 8 at timeout, failure
        // at 7 or fewer.
        if (levelscript.levelcount[12] == 1 && levelscript.countlevel == 13)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 8  || gameplay.customertookfood == 13)
            {


                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();
                servedcustomerr.text = gameplay.servedcustomer.ToString();

                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 13 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // Stars for 13, 12 or at most 11 fed, at index 12. For example 8 fed at timeout
                // earns one star, and if servedcustomer is also 8 the missed label reads 13 - 8 =
                // 5.
                if (gameplay.customertookfood == 13  && levelscript.starlevel)
                {
                 
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstar[12] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 12 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstartwo[12] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);

                }
                else if (gameplay.customertookfood <= 11 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstarone[12] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
                

            }
            else if (gameplay.customertookfood <= 7 && timerscript.seconds == 0)
            {

                // Timeout with 7 or fewer fed; missed counted from 13.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 13 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 14 keeps thirteen customers but raises the timeout pass mark to 9; 8 or fewer at 0
        // fails.
        if (levelscript.levelcount[13] == 1 && levelscript.countlevel == 14)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 9 || gameplay.customertookfood == 13)
            {


                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 13 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // Three stars at 13, two at 12, one at 11 or fewer, written at index 13 under
                // starlevel.
                if (gameplay.customertookfood == 13 && levelscript.starlevel)
                {

                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstar[13] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 12 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstartwo[13] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 11 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstarone[13] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
               

            }
            else if (gameplay.customertookfood <= 8 && timerscript.seconds == 0)
            {

                // Failure path: 8 fed at timeout fails here, while 9 would have completed.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 13 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 15: thirteen customers, pass mark 9, failure at 8 or fewer, with its own reward
        // flag starlevelfifteen.
        if (levelscript.levelcount[14] == 1 && levelscript.countlevel == 15)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 9 || gameplay.customertookfood == 13)
            {

                levelcompletee();
                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 13 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // starlevelfifteen guards slot 14; 13, 12 or at most 11 fed picks three, two or
                // one stars.
                if (gameplay.customertookfood == 13 && levelscript.starlevelfifteen)
                {
                   
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevelfifteen = false;
                    levelscript.levelstar[14] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 12 && levelscript.starlevelfifteen)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevelfifteen = false;
                    levelscript.levelstartwo[14] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 11 && levelscript.starlevelfifteen)
                {
                    starone.SetActive(true);
                    levelscript.starlevelfifteen = false;
                    levelscript.levelstarone[14] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
               

            }
            else if (gameplay.customertookfood <= 8 && timerscript.seconds == 0)
            {
                // Here the labels are searched and filled before levelfailed shows its panel, the
                // reverse of most levels; since Find ignores inactive objects, this order matters
                // if the labels live under the failed panel.
                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 13 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();

                levelfailed();






            }
        }

        // Level 16 has level 15's limits (thirteen customers, pass mark 9, failure at 8 or fewer)
        // and reads starlevelsixteen.
        if (levelscript.levelcount[15] == 1 && levelscript.countlevel == 16)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 9 || gameplay.customertookfood == 13)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 13 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // Stars for 13, 12 or at most 11 fed go to index 15; for example 10 at timeout
                // earns one star.
                if (gameplay.customertookfood == 13 && levelscript.starlevelsixteen)
                {
                   
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevelsixteen = false;
                    levelscript.levelstar[15] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 12 && levelscript.starlevelsixteen)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevelsixteen = false;
                    levelscript.levelstartwo[15] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 11 && levelscript.starlevelsixteen)
                {
                    starone.SetActive(true);
                    levelscript.starlevelsixteen = false;
                    levelscript.levelstarone[15] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }



            }
            else if (gameplay.customertookfood <= 8 && timerscript.seconds == 0)
            {

                // Timeout with 8 or fewer fed; the labels count against 13.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 13 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 17: thirteen customers with a lower pass mark of 8; 7 or fewer at timeout fails;
        // reward flag starlevelseventeen.
        if (levelscript.levelcount[16] == 1 && levelscript.countlevel == 17)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 8 || gameplay.customertookfood == 13)
            {

                levelcompletee();


                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 13 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // Three, two or one stars for 13, 12 or at most 11 fed, at index 16; a timeout
                // finish with 8 to 11 earns one star.
                if (gameplay.customertookfood == 13 && levelscript.starlevelseventeen)
                {
                   
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevelseventeen = false;
                    levelscript.levelstar[16] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 12 && levelscript.starlevelseventeen)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevelseventeen = false;
                    levelscript.levelstartwo[16] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 11 && levelscript.starlevelseventeen)
                {
                    starone.SetActive(true);
                    levelscript.starlevelseventeen = false;
                    levelscript.levelstarone[16] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }



            }
            else if (gameplay.customertookfood <= 7 && timerscript.seconds == 0)
            {

                // Failure at timeout with 0 to 7 fed; for example 7 served shows 6 missed.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 13 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 18, fourteen customers: complete at 14, or at timeout with 9 or more; fail with 8
        // or fewer.
        if (levelscript.levelcount[17] == 1 && levelscript.countlevel == 18)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 9 || gameplay.customertookfood == 14)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 14 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // 14 fed gives three stars, 13 two, 12 or fewer one, stored at index 17 under the
                // shared starlevel flag.
                if (gameplay.customertookfood == 14 && levelscript.starlevel)
                {

                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstar[17] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 13 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstartwo[17] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 12 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstarone[17] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
               



            }
            else if (gameplay.customertookfood <= 8 && timerscript.seconds == 0)
            {

                // Timeout with at most 8 fed; missed counted from 14, so 8 served shows 6.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 14 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


            }
        }

        // Level 19 repeats level 18's limits (fourteen customers, pass mark 9, failure at 8 or
        // fewer) with flag starlevelninteen.
        if (levelscript.levelcount[18] == 1 && levelscript.countlevel == 19)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 9 || gameplay.customertookfood == 14)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 14 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // Stars for 14, 13 or at most 12 fed go into slot 18 of the matching array.
                if (gameplay.customertookfood == 14 && levelscript.starlevelninteen)
                {
                   
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevelninteen = false;
                    levelscript.levelstar[18] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 13 && levelscript.starlevelninteen)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevelninteen = false;
                    levelscript.levelstartwo[18] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 12 && levelscript.starlevelninteen)
                {
                    starone.SetActive(true);
                    levelscript.starlevelninteen = false;
                    levelscript.levelstarone[18] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
               

            }
            else if (gameplay.customertookfood <= 8 && timerscript.seconds == 0)
            {

                // Failure path for level 19; labels use a total of 14.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 14 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 20, fifteen customers: complete at 15, or at timeout with 11 or more; fail with 10
        // or fewer.
        if (levelscript.levelcount[19] == 1 && levelscript.countlevel == 20)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 11 || gameplay.customertookfood == 15)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 15 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // 15 fed gives three stars, 14 two, 13 or fewer one, stored at index 19; a timeout
                // finish with 11 to 13 earns one star.
                if (gameplay.customertookfood == 15 && levelscript.starlevel)
                {
                   
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstar[19] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 14 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstartwo[19] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 13 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstarone[19] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
                
               

            }
            else if (gameplay.customertookfood <= 10 && timerscript.seconds == 0)
            {

                // Timeout with 10 or fewer fed; for example 10 served shows 15 - 10 = 5 missed.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 15 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 21, fifteen customers with the highest pass mark among the fifteen-customer
        // levels, 12; 11 or fewer at timeout fails; flag starleveltwentyone.
        if (levelscript.levelcount[20] == 1 && levelscript.countlevel == 21)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 12 || gameplay.customertookfood == 15)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 15 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // Stars for 15, 14 or at most 13 fed at index 20; for example 12 at timeout gives
                // one star.
                if (gameplay.customertookfood == 15 && levelscript.starleveltwentyone)
                {
                  
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starleveltwentyone = false;
                    levelscript.levelstar[20] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 14 && levelscript.starleveltwentyone)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starleveltwentyone = false;
                    levelscript.levelstartwo[20] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 13 && levelscript.starleveltwentyone)
                {
                    starone.SetActive(true);
                    levelscript.starleveltwentyone = false;
                    levelscript.levelstarone[20] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
              

            }
            else if (gameplay.customertookfood <= 11 && timerscript.seconds == 0)
            {

                // Failure at timeout with 0 to 11 fed; missed counted from 15.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 15 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }

        // Level 22: fifteen customers, pass mark 11, failure at 10 or fewer, reward flag
        // starleveltwnetytwo.
        if (levelscript.levelcount[21] == 1 && levelscript.countlevel == 22)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 11 || gameplay.customertookfood == 15)
            {

                levelcompletee();
                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 15 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // Three, two or one stars for 15, 14 or at most 13 fed, written at index 21.
                if (gameplay.customertookfood == 15 && levelscript.starleveltwnetytwo)
                {
                  
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starleveltwnetytwo = false;
                    levelscript.levelstar[21] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 14 && levelscript.starleveltwnetytwo)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starleveltwnetytwo = false;
                    levelscript.levelstartwo[21] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);

                }
                else if (gameplay.customertookfood <= 13 && levelscript.starleveltwnetytwo)
                {
                    starone.SetActive(true);
                    levelscript.starleveltwnetytwo = false;
                    levelscript.levelstarone[21] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
               

            }
            else if (gameplay.customertookfood <= 10 && timerscript.seconds == 0)
            {

                // Timeout with 10 or fewer fed; the labels count against 15.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 15 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }

        // Level 23 has level 22's limits (fifteen customers, pass mark 11, failure at 10 or fewer)
        // with flag starleveltwentythree.
        if (levelscript.levelcount[22] == 1 && levelscript.countlevel == 23)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 11 || gameplay.customertookfood == 15)
            {

                levelcompletee();
                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 15 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // Stars for 15, 14 or at most 13 fed go into slot 22 under starleveltwentythree.
                if (gameplay.customertookfood == 15 && levelscript.starleveltwentythree)
                {

                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starleveltwentythree = false;
                    levelscript.levelstar[22] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 14 && levelscript.starleveltwentythree)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starleveltwentythree = false;
                    levelscript.levelstartwo[22] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 13 && levelscript.starleveltwentythree)
                {
                    starone.SetActive(true);
                    levelscript.starleveltwentythree = false;
                    levelscript.levelstarone[22] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
               

            }
            else if (gameplay.customertookfood <= 10 && timerscript.seconds == 0)
            {
                // As in level 15, the labels are filled before levelfailed activates the failed
                // panel; Find sees only active objects, so this order matters if the labels are
                // children of that panel.
                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 15 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();
                levelfailed();


            }
        }

        // Level 24, sixteen customers: complete at 16, or at timeout with 13 or more; fail with 12
        // or fewer. Every level from here to 40 uses these same numbers.
        if (levelscript.levelcount[23] == 1 && levelscript.countlevel == 24)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 13 || gameplay.customertookfood == 16)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();

                // 16 fed gives three stars, 15 two, 14 or fewer one, stored at index 23 under the
                // shared starlevel flag; a timeout finish with 13 or 14 earns one star.
                if (gameplay.customertookfood == 16 && levelscript.starlevel)
                {

                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstar[23] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 15 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstartwo[23] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if(gameplay.customertookfood <= 14 && levelscript.starlevel)
                {
                    starone.SetActive(true);
                    levelscript.starlevel = false;
                    levelscript.levelstarone[23] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }

               

            }
            else if (gameplay.customertookfood <= 12 && timerscript.seconds == 0)
            {

                // Failure at timeout with at most 12 fed; for example 12 served shows 16 - 12 = 4
                // missed.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 25: sixteen customers, pass mark 13, failure at 12 or fewer, reward flag
        // starleveltwentyfive.
        if (levelscript.levelcount[24] == 1 && levelscript.countlevel == 25)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 13 || gameplay.customertookfood == 16)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();

                // Stars for 16, 15 or at most 14 fed at index 24; for example 15 at timeout gives
                // two stars in levelstartwo[24].
                if (gameplay.customertookfood == 16 && levelscript.starleveltwentyfive)
                {
                  
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starleveltwentyfive = false;
                    levelscript.levelstar[24] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 15 && levelscript.starleveltwentyfive)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starleveltwentyfive = false;
                    levelscript.levelstartwo[24] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 14 && levelscript.starleveltwentyfive)
                {
                    starone.SetActive(true);
                    levelscript.starleveltwentyfive = false;
                    levelscript.levelstarone[24] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
               

            }
            else if (gameplay.customertookfood <= 12 && timerscript.seconds == 0)
            {

                // Timeout with 12 or fewer fed; missed counted from 16.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }

        // Level 26 keeps the sixteen-customer limits (pass mark 13, failure at 12 or fewer) and
        // reads starlevletwentysixx.
        if (levelscript.levelcount[25] == 1 && levelscript.countlevel == 26)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 13 || gameplay.customertookfood == 16)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // starlevletwentysixx guards slot 25; 16, 15 or at most 14 fed picks three, two or
                // one stars.
                if (gameplay.customertookfood == 16 && levelscript.starlevletwentysixx) 
                {
                 
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevletwentysixx = false;
                    levelscript.levelstar[25] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 15 && levelscript.starlevletwentysixx)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevletwentysixx = false;
                    levelscript.levelstartwo[25] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 14 && levelscript.starlevletwentysixx)
                {
                    starone.SetActive(true);
                    levelscript.starlevletwentysixx = false;
                    levelscript.levelstarone[25] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
                

            }
            else if (gameplay.customertookfood <= 12 && timerscript.seconds == 0)
            {

                // Failure path; for example 11 served shows 5 missed.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 27: sixteen customers, pass mark 13, failure at 12 or fewer, flag
        // starleveltwentyseven.
        if (levelscript.levelcount[26] == 1 && levelscript.countlevel == 27)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 13 || gameplay.customertookfood == 16)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // Three, two or one stars for 16, 15 or at most 14 fed, written at index 26; 13 at
                // timeout earns one star.
                if (gameplay.customertookfood == 16 && levelscript.starleveltwentyseven)
                {
                  
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starleveltwentyseven = false;
                    levelscript.levelstar[26] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 15 && levelscript.starleveltwentyseven)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starleveltwentyseven = false;
                    levelscript.levelstartwo[26] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 14 && levelscript.starleveltwentyseven)
                {
                    starone.SetActive(true);
                    levelscript.starleveltwentyseven = false;
                    levelscript.levelstarone[26] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
                

            }
            else if (gameplay.customertookfood <= 12 && timerscript.seconds == 0)
            {

                // Timeout with 12 or fewer fed; the labels count against 16.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }

        // Level 28 uses the same sixteen-customer limits with flag starleveltwentyeight.
        if (levelscript.levelcount[27] == 1 && levelscript.countlevel == 28)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 13 || gameplay.customertookfood == 16)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // Stars for 16, 15 or at most 14 fed go into slot 27; clearing
                // starleveltwentyeight stops repeat writes on later frames.
                if (gameplay.customertookfood == 16 && levelscript.starleveltwentyeight)
                {
                   
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starleveltwentyeight = false;
                    levelscript.levelstar[27] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 15 && levelscript.starleveltwentyeight)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starleveltwentyeight = false;
                    levelscript.levelstartwo[27] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 14 && levelscript.starleveltwentyeight)
                {
                    starone.SetActive(true);
                    levelscript.starleveltwentyeight = false;
                    levelscript.levelstarone[27] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
              

            }
            else if (gameplay.customertookfood <= 12 && timerscript.seconds == 0)
            {

                // Failure at timeout with 0 to 12 fed; 12 served shows 4 missed.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 29: sixteen customers, pass mark 13, failure at 12 or fewer, flag
        // starleveltwentynine.
        if (levelscript.levelcount[28] == 1 && levelscript.countlevel == 29)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 13 || gameplay.customertookfood == 16)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // 16, 15 or at most 14 fed picks three, two or one stars at index 28; for example
                // 14 at timeout gives one star.
                if (gameplay.customertookfood == 16 && levelscript.starleveltwentynine)
                {

                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starleveltwentynine = false;
                    levelscript.levelstar[28] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 15 && levelscript.starleveltwentynine)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starleveltwentynine = false;
                    levelscript.levelstartwo[28] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 14 && levelscript.starleveltwentynine)
                {
                    starone.SetActive(true);
                    levelscript.starleveltwentynine = false;
                    levelscript.levelstarone[28] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
               

            }
            else if (gameplay.customertookfood <= 12 && timerscript.seconds == 0)
            {

                // Timeout with at most 12 fed; missed counted from 16.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 30 keeps the sixteen-customer limits and reads starlevelthirty.
        if (levelscript.levelcount[29] == 1 && levelscript.countlevel == 30)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 13 || gameplay.customertookfood == 16)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // Stars for 16, 15 or at most 14 fed are stored at index 29 of the matching array.
                if (gameplay.customertookfood == 16 && levelscript.starlevelthirty)
                {
                   
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevelthirty = false;
                    levelscript.levelstar[29] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 15 && levelscript.starlevelthirty)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevelthirty = false;
                    levelscript.levelstartwo[29] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 14 && levelscript.starlevelthirty)
                {
                    starone.SetActive(true);
                    levelscript.starlevelthirty = false;
                    levelscript.levelstarone[29] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
                

            }
            else if (gameplay.customertookfood <= 12 && timerscript.seconds == 0)
            {

                // Failure path for level 30; for example 10 served shows 6 missed.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }

        // Level 31: sixteen customers, pass mark 13, failure at 12 or fewer, flag
        // starlevelthirtyone.
        if (levelscript.levelcount[30] == 1 && levelscript.countlevel == 31)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 13 || gameplay.customertookfood == 16)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // Three, two or one stars for 16, 15 or at most 14 fed, written at index 30; 15 at
                // timeout gives two.
                if (gameplay.customertookfood == 16 && levelscript.starlevelthirtyone)
                {

                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevelthirtyone = false;
                    levelscript.levelstar[30] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 15 && levelscript.starlevelthirtyone)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevelthirtyone = false;
                    levelscript.levelstartwo[30] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 14 && levelscript.starlevelthirtyone)
                {
                    starone.SetActive(true);
                    levelscript.starlevelthirtyone = false;
                    levelscript.levelstarone[30] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
                

            }
            else if (gameplay.customertookfood <= 12 && timerscript.seconds == 0)
            {

                // Timeout with 12 or fewer fed; the labels count against 16.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 32 uses the sixteen-customer limits with flag starlevelthirtytwo.
        if (levelscript.levelcount[31] == 1 && levelscript.countlevel == 32)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 13 || gameplay.customertookfood == 16)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // starlevelthirtytwo guards slot 31; only the first matching star branch runs and
                // then clears the flag.
                if (gameplay.customertookfood == 16 && levelscript.starlevelthirtytwo)
                {

                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevelthirtytwo = false;
                    levelscript.levelstar[31] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 15 && levelscript.starlevelthirtytwo)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevelthirtytwo = false;
                    levelscript.levelstartwo[31] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 14 && levelscript.starlevelthirtytwo)
                {
                    starone.SetActive(true);
                    levelscript.starlevelthirtytwo = false;
                    levelscript.levelstarone[31] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
              

            }
            else if (gameplay.customertookfood <= 12 && timerscript.seconds == 0)
            {

                // Failure at timeout with 0 to 12 fed; 9 served shows 7 missed.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 33: sixteen customers, pass mark 13, failure at 12 or fewer, reward flag
        // strlevelthirtythree.
        if (levelscript.levelcount[32] == 1 && levelscript.countlevel == 33)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 13 || gameplay.customertookfood == 16)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // Stars for 16, 15 or at most 14 fed go into slot 32 under strlevelthirtythree.
                if (gameplay.customertookfood == 16 && levelscript.strlevelthirtythree)
                {
                  
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.strlevelthirtythree = false;
                    levelscript.levelstar[32] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 15 && levelscript.strlevelthirtythree)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.strlevelthirtythree = false;
                    levelscript.levelstartwo[32] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 14 && levelscript.strlevelthirtythree)
                {
                    starone.SetActive(true);
                    levelscript.strlevelthirtythree = false;
                    levelscript.levelstarone[32] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
               

            }
            else if (gameplay.customertookfood <= 12 && timerscript.seconds == 0)
            {

                // Timeout with at most 12 fed; missed counted from 16.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 34 keeps the sixteen-customer limits and reads starlevelthirtyfour.
        if (levelscript.levelcount[33] == 1 && levelscript.countlevel == 34)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 13 || gameplay.customertookfood == 16)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // 16, 15 or at most 14 fed picks three, two or one stars at index 33; 13 at
                // timeout earns one.
                if (gameplay.customertookfood == 16 && levelscript.starlevelthirtyfour)
                {
                   
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevelthirtyfour = false;
                    levelscript.levelstar[33] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 15 && levelscript.starlevelthirtyfour)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevelthirtyfour = false;
                    levelscript.levelstartwo[33] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 14 && levelscript.starlevelthirtyfour)
                {
                    starone.SetActive(true);
                    levelscript.starlevelthirtyfour = false;
                    levelscript.levelstarone[33] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
               

            }
            else if (gameplay.customertookfood <= 12 && timerscript.seconds == 0)
            {

                // Failure path; 12 served at timeout shows 4 missed.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 35: sixteen customers, pass mark 13, failure at 12 or fewer, flag
        // starlevelthirtyfive.
        if (levelscript.levelcount[34] == 1 && levelscript.countlevel == 35)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 13 || gameplay.customertookfood == 16)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



                // Stars for 16, 15 or at most 14 fed at index 34; the whole array is saved after
                // each single-slot change.
                if (gameplay.customertookfood == 16 && levelscript.starlevelthirtyfive)
                {
                 
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevelthirtyfive = false;
                    levelscript.levelstar[34] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 15 && levelscript.starlevelthirtyfive)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevelthirtyfive = false;
                    levelscript.levelstartwo[34] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 14 && levelscript.starlevelthirtyfive)
                {
                    starone.SetActive(true);
                    levelscript.starlevelthirtyfive = false;
                    levelscript.levelstarone[34] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
              

            }
            else if (gameplay.customertookfood <= 12 && timerscript.seconds == 0)
            {

                // Timeout with 12 or fewer fed; the labels count against 16.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 36 uses the sixteen-customer limits with flag starlevelthirtysix.
        if (levelscript.levelcount[35] == 1 && levelscript.countlevel == 36)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 13 || gameplay.customertookfood == 16)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // Three, two or one stars for 16, 15 or at most 14 fed go into slot 35.
                if (gameplay.customertookfood == 16 && levelscript.starlevelthirtysix)
                {
                  
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevelthirtysix = false;
                    levelscript.levelstar[35] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 15 && levelscript.starlevelthirtysix)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevelthirtysix = false;
                    levelscript.levelstartwo[35] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 14 && levelscript.starlevelthirtysix)
                {
                    starone.SetActive(true);
                    levelscript.starlevelthirtysix = false;
                    levelscript.levelstarone[35] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
               

            }
            else if (gameplay.customertookfood <= 12 && timerscript.seconds == 0)
            {

                // Failure at timeout with 0 to 12 fed; missed counted from 16.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 37: sixteen customers, pass mark 13, failure at 12 or fewer, flag
        // starlevelthirtyseven.
        if (levelscript.levelcount[36] == 1 && levelscript.countlevel == 37)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 13 || gameplay.customertookfood == 16)
            {

                levelcompletee();


                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();

                // starlevelthirtyseven guards slot 36; for example 16 fed ends the level at once
                // with three stars.
                if (gameplay.customertookfood == 16 && levelscript.starlevelthirtyseven)
                {
                   
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevelthirtyseven = false;
                    levelscript.levelstar[36] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 15 && levelscript.starlevelthirtyseven)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevelthirtyseven = false;
                    levelscript.levelstartwo[36] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 14 && levelscript.starlevelthirtyseven)
                {
                    starone.SetActive(true);
                    levelscript.starlevelthirtyseven = false;
                    levelscript.levelstarone[36] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
                

            }
            else if (gameplay.customertookfood <= 12 && timerscript.seconds == 0)
            {

                // Timeout with 12 or fewer fed; 11 served shows 5 missed.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
        // Level 38 keeps the sixteen-customer limits and reads starlevelthirtyeitht.
        if (levelscript.levelcount[37] == 1 && levelscript.countlevel == 38)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 13 || gameplay.customertookfood == 16)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // Stars for 16, 15 or at most 14 fed are written at index 37 under
                // starlevelthirtyeitht.
                if (gameplay.customertookfood == 16 && levelscript.starlevelthirtyeitht)
                {
                   
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevelthirtyeitht = false;
                    levelscript.levelstar[37] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 15 && levelscript.starlevelthirtyeitht)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevelthirtyeitht = false;
                    levelscript.levelstartwo[37] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 14 && levelscript.starlevelthirtyeitht)
                {
                    starone.SetActive(true);
                    levelscript.starlevelthirtyeitht = false;
                    levelscript.levelstarone[37] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
                

            }
            else if (gameplay.customertookfood <= 12 && timerscript.seconds == 0)
            {

                // Failure path for level 38; labels count against 16.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }

        // Level 39: sixteen customers, pass mark 13, failure at 12 or fewer, flag
        // starlevelthirtynine.
        if (levelscript.levelcount[38] == 1 && levelscript.countlevel == 39)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 13 || gameplay.customertookfood == 16)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // Three, two or one stars for 16, 15 or at most 14 fed, stored at index 38.
                if (gameplay.customertookfood == 16 && levelscript.starlevelthirtynine)
                {
                 
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevelthirtynine = false;
                    levelscript.levelstar[38] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 15 && levelscript.starlevelthirtynine)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevelthirtynine = false;
                    levelscript.levelstartwo[38] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 14 && levelscript.starlevelthirtynine)
                {
                    starone.SetActive(true);
                    levelscript.starlevelthirtynine = false;
                    levelscript.levelstarone[38] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
                

            }
            else if (gameplay.customertookfood <= 12 && timerscript.seconds == 0)
            {

                // levelfailed runs first, so the failed panel is active before the labels are
                // searched; 12 served shows 4 missed.
                levelfailed();
                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();






            }
        }
        // Level 40, the last block: sixteen customers, pass mark 13, failure at 12 or fewer, flag
        // starlevelfourty; it is gated on levelcount[39], so that array needs at least 40 slots.
        if (levelscript.levelcount[39] == 1 && levelscript.countlevel == 40)
        {
            if (timerscript.seconds == 0 && gameplay.customertookfood >= 13 || gameplay.customertookfood == 16)
            {

                levelcompletee();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();


                // Stars for 16, 15 or at most 14 fed go into slot 39 of levelstar, levelstartwo or
                // levelstarone.
                if (gameplay.customertookfood == 16 && levelscript.starlevelfourty)
                {
                   
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    starthree.SetActive(true);
                    levelscript.starlevelfourty = false;
                    levelscript.levelstar[39] = 1;
                    PlayerPrefsX.SetIntArray("levelstar", levelscript.levelstar);
                }
                else if (gameplay.customertookfood == 15 && levelscript.starlevelfourty)
                {
                    starone.SetActive(true);
                    startwo.SetActive(true);
                    levelscript.starlevelfourty = false;
                    levelscript.levelstartwo[39] = 1;
                    PlayerPrefsX.SetIntArray("levelstartwo", levelscript.levelstartwo);
                }
                else if (gameplay.customertookfood <= 14 && levelscript.starlevelfourty)
                {
                    starone.SetActive(true);
                    levelscript.starlevelfourty = false;
                    levelscript.levelstarone[39] = 1;
                    PlayerPrefsX.SetIntArray("levelstarone", levelscript.levelstarone);
                }
                

            }
            else if (gameplay.customertookfood <= 12 && timerscript.seconds == 0)
            {

                // Timeout with at most 12 fed; missed counted from 16.
                levelfailed();

                servedcustomerr = GameObject.Find("servedcustomer").GetComponent<Text>();

                servedcustomerr.text = gameplay.servedcustomer.ToString();
                faildedcustomerr = GameObject.Find("failedcustomer").GetComponent<Text>();
                failedcount = 16 - gameplay.servedcustomer;
                faildedcustomerr.text = "" + failedcount.ToString();



            }
        }
      


        // GetKey is true on every frame the key is held, so pauseclick runs repeatedly and only
        // reassigns the same values. In Unity the Android back button also reports as Escape.
        if (Input.GetKey(KeyCode.Escape))
        {
            pauseclick();
        }

        // Hides each item's scene object while its gameplay count is zero; the buy methods add 5
        // and show it again. Because this runs every frame, anything else that shows an item at a
        // count of zero is hidden again on the next frame.
        if (gameplay.strawberrycounting == 0)
        {
            straberry.SetActive(false);
        }
        if (gameplay.bisuitcounting == 0)
        {
            buiscuit.SetActive(false);
        }
        if (gameplay.candycounting == 0)
        {
            candy.SetActive(false);
        }
    }

    /// <summary>
    /// Sets Game_State to Game_complete (3) and shows the panel without touching Time.timeScale;
    /// repeating it, as Update does each frame, only reassigns the same values.
    /// </summary>
    public void levelcompletee()
    {
        Game_State = Game_complete;
        levelcompletepanel.SetActive(true);

    }

    /// <summary>
    /// Sets Game_State to Game_Over (2) and shows the failed panel; like levelcompletee, calling it
    /// again changes nothing further.
    /// </summary>
    public void levelfailed()
    {
        Game_State = Game_Over;
        levelfailedpanel.SetActive(true);
    }

    /// <summary>
    /// Restores normal time first, because Time.timeScale is global and would otherwise keep the
    /// reloaded scene frozen after a pause. Level 1 maps to the scene named leveltwo; any other
    /// level N maps to leveltwo followed by N, for example level 3 loads leveltwo3.
    /// </summary>
    public void replay()
    {
        Time.timeScale = 1;
        getlevel = levelscript.countlevel;
        // SceneManager.LoadScene finishes its load at the end of the frame, so these panels still
        // belong to the current scene when they are hidden.
        levelcompletepanel.SetActive(false);
        pauseboard.SetActive(false);
        levelfailedpanel.SetActive(false);
        if (levelscript.countlevel == 1) {
            SceneManager.LoadScene("leveltwo");
        }
        else
        {
            SceneManager.LoadScene("leveltwo"+getlevel);
        }
    }

    /// <summary>
    /// Goes back to the menu scene with time running again and leaves Game_State at Game_Over (2).
    /// </summary>
    public void home()
    {
        Time.timeScale = 1;
        Game_State = Game_Over;
        SceneManager.LoadScene("menu");
        levelcompletepanel.SetActive(false);
        pauseboard.SetActive(false);
        levelfailedpanel.SetActive(false);
        PlayerPrefs.GetInt("vibcount");
    }

    /// <summary>
    /// Advances to and unlocks the next level: with countlevel 5 it becomes 6 and levelcount[5] is
    /// set to 1, which is exactly the gate Update checks for level 6. The whole array is saved
    /// under levelcount before the menu scene is requested, and homepage is raised for that scene.
    /// </summary>
    public void nextlevel()
    {
        Debug.Log("nextlevel clicked");
        levelscript.countlevel = levelscript.countlevel + 1;
        levelscript.levelcount[(levelscript.countlevel - 1)] = 1;
        PlayerPrefsX.SetIntArray("levelcount", levelscript.levelcount);
        SceneManager.LoadScene("menu");
        homepage = true;
        Game_State = Game_complete;
        levelcompletepanel.SetActive(false);
        pauseboard.SetActive(false);
        levelfailedpanel.SetActive(false);
    }

    /// <summary>
    /// Setting timeScale to 0 freezes time-based motion but not Update, so Escape and the result
    /// checks still run; pauseclickplay reverses all three steps.
    /// </summary>
    public void pauseclick()
    {
        Game_State = Game_Pause;
        pauseboard.SetActive(true);
        Time.timeScale = 0;
    }
    /// <summary>
    /// Opens the store on the strawberry page and freezes time; Game_State is left as it was, while
    /// storeclose sets it to Game_play.
    /// </summary>
    public void storeclick()
    {
        Time.timeScale = 0;
        storeboard.SetActive(true);
        strawberryboard.SetActive(true);
    }
    /// <summary>
    /// Cycles the store pages by boardcount: 1 shows strawberry and moves to 2, 2 shows biscuit and
    /// moves to 3, 3 shows candy and returns to 1. storeclick already opens on strawberry, so with
    /// boardcount at 1 the first press leaves strawberry showing and biscuit appears on the second.
    /// </summary>
    public void rightclick()
    {
        Debug.Log("rightclick store");
        if (boardcount == 1)
        {
            strawberryboard.SetActive(true);
            biscuitboard.SetActive(false);
            candyboard.SetActive(false);
            boardcount = boardcount + 1;
        }
        else if (boardcount == 2)
        {
            strawberryboard.SetActive(false);
            biscuitboard.SetActive(true);
            candyboard.SetActive(false);
            boardcount = boardcount + 1;
        }
        else if (boardcount == 3)
        {
            strawberryboard.SetActive(false);
            biscuitboard.SetActive(false);
            candyboard.SetActive(true);
            boardcount = 1;

        }
    }

    /// <summary>
    /// Steps through the same cycle in the same order as rightclick, so both buttons move forward
    /// from strawberry to biscuit to candy and then wrap back to strawberry.
    /// </summary>
    public void leftclick()
    {
        if (boardcount == 1)
        {
            strawberryboard.SetActive(true);
            biscuitboard.SetActive(false);
            candyboard.SetActive(false);
            boardcount = boardcount + 1;
        }
        else if (boardcount == 2)
        {
            strawberryboard.SetActive(false);
            biscuitboard.SetActive(true);
            candyboard.SetActive(false);
            boardcount = boardcount + 1;
        }
        else if (boardcount == 3)
        {
            strawberryboard.SetActive(false);
            biscuitboard.SetActive(false);
            candyboard.SetActive(true);
            boardcount = 1;

        }
    }

    /// <summary>
    /// Costs 300 and needs strictly more than 300 in a balance, so exactly 300 is not enough.
    /// coinsupper.coinscount is tried first; for example 450 drops to 150 and candycounting rises
    /// by 5. Only if that test fails is coinsupper.levelcoins tried. If neither balance is above
    /// 300, the insufficient-coins popup appears and no value changes.
    /// </summary>
    public void buycandy()
    {

        if (coinsupper.coinscount > 300)
        {
            coinsupper.coinscount = coinsupper.coinscount - 300;
            // Each change is saved at once, so the new balance and item count persist even if the
            // scene is left without closing the store.
            PlayerPrefs.SetInt("coinscount", coinsupper.coinscount);
            gameplay.candycounting = gameplay.candycounting + 5;
            PlayerPrefs.SetInt("candycounting", gameplay.candycounting);

            itembought.SetActive(true);
            // Showing candy here undoes Update's hiding at zero; with the count now at least 5,
            // Update leaves it visible.
            candy.SetActive(true);

            buy = true;
           
        }
        else if (coinsupper.levelcoins > 300)
        {
            coinsupper.levelcoins = coinsupper.levelcoins - 300;
            // In this branch the reduced levelcoins value is the one saved under the coinscount
            // key.
            PlayerPrefs.SetInt("coinscount", coinsupper.levelcoins);
            gameplay.candycounting = gameplay.candycounting + 5;
            PlayerPrefs.SetInt("candycounting", gameplay.candycounting);
            itembought.SetActive(true);
            candy.SetActive(true);
            buy = true;
           
        }
        else
        {
            Debug.Log("Insufficent coins");
            insufficentcoins.SetActive(true);
           
        }
    }



    /// <summary>
    /// Same rule as buycandy: more than 300 in coinscount, otherwise in levelcoins, pays 300 and
    /// adds 5 to bisuitcounting, saved under bisuitcounting; for example levelcoins 301 drops to 1.
    /// </summary>
    public void buybiscuit()
    {

        if (coinsupper.coinscount > 300)
        {
            coinsupper.coinscount = coinsupper.coinscount - 300;
            PlayerPrefs.SetInt("coinscount", coinsupper.coinscount);
            gameplay.bisuitcounting = gameplay.bisuitcounting + 5;
            PlayerPrefs.SetInt("bisuitcounting", gameplay.bisuitcounting);
            itembought.SetActive(true);
            buiscuit.SetActive(true);
            buy = true;
          
        }
        else if (coinsupper.levelcoins > 300)
        {
            coinsupper.levelcoins = coinsupper.levelcoins - 300;
            // The reduced levelcoins is saved under the coinscount key, as in the other buy
            // methods.
            PlayerPrefs.SetInt("coinscount", coinsupper.levelcoins);
            gameplay.bisuitcounting = gameplay.bisuitcounting + 5;
            PlayerPrefs.SetInt("bisuitcounting", gameplay.bisuitcounting);
            itembought.SetActive(true);
            buiscuit.SetActive(true);
            buy = true;
            
        }
        else
        {
            Debug.Log("Insufficent coins");
            insufficentcoins.SetActive(true);
           
        }
    }

    /// <summary>
    /// Same pricing as the other buy methods, adding 5 to strawberrycounting. Setting buy and
    /// showing the popups before updating the count gives the same end state as the other order,
    /// since nothing reads them in between.
    /// </summary>
    public void buystraberry()
    {

        if (coinsupper.coinscount > 300)
        {
            coinsupper.coinscount = coinsupper.coinscount - 300;
            PlayerPrefs.SetInt("coinscount", coinsupper.coinscount);
            buy = true;
            itembought.SetActive(true);
            straberry.SetActive(true);
            gameplay.strawberrycounting = gameplay.strawberrycounting + 5;
            PlayerPrefs.SetInt("strawberrycounting", gameplay.strawberrycounting);
           
        }
        else if (coinsupper.levelcoins > 300)
        {
            coinsupper.levelcoins = coinsupper.levelcoins - 300;
            // As in buycandy, the reduced levelcoins value is written to the coinscount key.
            PlayerPrefs.SetInt("coinscount", coinsupper.levelcoins);
            buy = true;
            gameplay.strawberrycounting = gameplay.strawberrycounting + 5;
            PlayerPrefs.SetInt("strawberrycounting", gameplay.strawberrycounting);
            itembought.SetActive(true);
            straberry.SetActive(true);
            
        }
        else
        {
            Debug.Log("Insufficent coins");
            insufficentcoins.SetActive(true);
           
        }
    }

    /// <summary>
    /// Close button of the purchase popup; it only hides that popup and leaves the store open.
    /// </summary>
    public void itemboughtt()
    {
        itembought.SetActive(false);
    }

    /// <summary>
    /// Close button of the insufficient-coins popup; the store stays open and time stays frozen.
    /// </summary>
    public void insufficeclose()
    {
        insufficentcoins.SetActive(false);
    }

    /// <summary>
    /// Closes every store layer and the insufficient-coins popup, and sets Game_State to Game_play
    /// and timeScale to 1 whatever the state was before the store opened.
    /// </summary>
    public void storeclose()
    {
        insufficentcoins.SetActive(false);
        Game_State = Game_play;
        Time.timeScale = 1;
        storeboard.SetActive(false);
        strawberryboard.SetActive(false);
        biscuitboard.SetActive(false);
        candyboard.SetActive(false);
       
    }

    /// <summary>
    /// Resume button: reverses pauseclick by hiding the board, setting Game_State back to Game_play
    /// (0) and restoring timeScale to 1.
    /// </summary>
    public void pauseclickplay()
    {
        Game_State = Game_play;
        pauseboard.SetActive(false);
        Time.timeScale = 1;
        
    }

}
