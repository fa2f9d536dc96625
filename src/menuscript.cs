/*
 * Runs the main menu. Start looks up its scene objects by name, hides the level panel, the three
 * coming-soon popups, the settings prompt and the shop button, and restores the sound setting
 * saved under the PlayerPrefs key "soundcount". Update hides the splash image after three seconds,
 * switches to the level panel when uimanager.homepage is raised, and quits on escape. The public
 * methods are button handlers. The settings buttons use 0/1 counters that flip on each click. All
 * object references are static fields, filled only when Start runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class menuscript : MonoBehaviour
{
    
    public static int[] levelcount = {1, 0, 0, 0};
    /// <summary>
    /// These references stay null until Start runs. GameObject.Find only returns active objects, so
    /// each named object must be active when the scene starts.
    /// </summary>
    public static GameObject canvas, bg, shopbtn, levelbg, comingsoonooo,
        comingsoon, comingsoontwo, settingimage, settingpromt, soundon, soundoff, vibrateon, virateoff ,
        bgtwn, settingimagee ,splash;
   
    /// <summary>
    /// Each counter holds 0 or 1 and flips on every click of its button. For sound and vibration, 0
    /// means currently on.
    /// </summary>
    public static int count = 0, countsound = 0, countvibrate = 0;
    public static bool sountrue = true, vib = true;
    /// <summary>
    /// A soundcount of 1 means sound on and 0 means off. It mirrors the saved "soundcount" value.
    /// </summary>
    public static int soundcount = 1, vibcount = 1;
    public static float splashtime = 0;
    public static bool splashbool = false;

    // Use this for initialization
    void Start()
    {
        canvas = GameObject.Find("Canvastwo");
        splash = GameObject.Find("splashimage");
        shopbtn = GameObject.Find("shopbtn");
        bg = GameObject.Find("bg");
        bgtwn = GameObject.Find("bgtwn");
        levelbg = GameObject.Find("levelbgg");
        bg.SetActive(true);
        levelbg.SetActive(false);
        comingsoontwo = GameObject.Find("comingsoontwo");
        comingsoontwo.SetActive(false);
        comingsoon = GameObject.Find("comingsoon");
        comingsoon.SetActive(false);
        comingsoonooo = GameObject.Find("comingsoonooo");
        comingsoonooo.SetActive(false);
        settingimage = GameObject.Find("settingbutton");
        settingimagee = GameObject.Find("settingimage");
        // The settings prompt is the first child of the settings button. Its children must be
        // ordered as sound off, sound on, vibrate off, vibrate on, or the wrong icons get toggled.
        settingpromt = settingimage.transform.GetChild(0).gameObject;
        soundoff = settingpromt.transform.GetChild(0).gameObject;
        soundon = settingpromt.transform.GetChild(1).gameObject;
        virateoff = settingpromt.transform.GetChild(2).gameObject;
        vibrateon = settingpromt.transform.GetChild(3).gameObject;

        // Vibration always starts shown as on. Its state is not saved between runs.
        virateoff.SetActive(false);
        settingpromt.SetActive(false);

        // On first run, the default of 1 (sound on) is written so later launches take the else
        // branch.
        if(PlayerPrefs.HasKey("soundcount") == false)
        {
            soundoff.SetActive(false);
            soundon.SetActive(true);
            PlayerPrefs.SetInt("soundcount",soundcount);
        }
        else
        {
            soundcount = PlayerPrefs.GetInt("soundcount");
            // A saved 0 shows the off icon and sets countsound to 1, so the next click of the
            // sound button turns sound back on. Values other than 0 and 1 leave the icons
            // unchanged.
            if(soundcount == 0)
            {
                soundoff.SetActive(true);
                soundon.SetActive(false);
                soundmanager.backgroundsoundtwo = true;
                sountrue = false;
                countsound = 1;
            }
            else if(soundcount == 1)
            {
                soundoff.SetActive(false);
                soundon.SetActive(true);
                countsound = 0;
            }
        }
        shopbtn.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

        splashtime += Time.deltaTime;

        // While splashbool stays false, this runs on every frame after the three seconds, not just
        // once. At 60 fps it first fires after about 180 frames.
        if(splashbool == false && splashtime > 3f)
        {
            splash.SetActive(false);
            shopbtn.SetActive(true);
        }
        // The flag is consumed here, so each raise of uimanager.homepage switches panels only
        // once.
        if(uimanager.homepage == true)
        {
            home1();
            uimanager.homepage = false;
        }

        if (Input.GetKey("escape"))
        {
            Application.Quit();
        }
    }
    public void backbuton()
    {
        Debug.Log("Button clicked");
        levelbg.SetActive(false);
        bg.SetActive(true);
        canvas.SetActive(true);
    }
    /// <summary>
    /// Does the same panel switch as home2, then calls the StartApp wrapper's init, showSplash,
    /// showAd and loadAd in that order.
    /// </summary>
    public void home1()
    {
        Debug.Log("Button clicked");
        Debug.Log("Button clicked");
        levelbg.SetActive(true);
        bg.SetActive(false);
        canvas.SetActive(false);
        StartApp.StartAppWrapper.init();
        StartApp.StartAppWrapper.showSplash();
        StartApp.StartAppWrapper.showAd();
        StartApp.StartAppWrapper.loadAd();
    }
    public void home2()
    {
        Debug.Log("Button clicked");
        Debug.Log("Button clicked");
        levelbg.SetActive(true);
        bg.SetActive(false);
        canvas.SetActive(false);
    }
    public void seekchange()
    {
        // Clamps the level panel so its x never goes above 0. For example, an x of 12 becomes 0,
        // while -40 is left alone.
        if (levelbg.transform.position.x > -0)
        {
            Vector3 tp = levelbg.transform.position;
            tp.x = 0 ;
            levelbg.transform.position = tp;
        }
    }
    public void seekchangetwo()
    {
        // Clamps bgtwn the same way, to an x of at most 300.02.
        if (bgtwn.transform.position.x > 300.02f)
        {
            Vector3 tp = bgtwn.transform.position;
            tp.x = 300.02f;
            bgtwn.transform.position = tp;
        }
    }
    public void comingsoonn()
    {
        comingsoon.SetActive(true);
    }
    public void comingsoonnootwooo()
    {
        comingsoonooo.SetActive(true);
    }
    public void comingsoonntwo()
    {
        comingsoontwo.SetActive(true);
    }
    public void closecomingsoon()
    {
        comingsoon.SetActive(false);
    }
    public void closecomingsoonoooo()
    {
        comingsoonooo.SetActive(false);
    }
    public void closecomingsoontwo()
    {
        comingsoontwo.SetActive(false);
    }
    /////SETTINGGGGGGGGGG
    public void settingclick()
    {
        // The first click opens the settings image and the next click closes it.
        if (count == 0)
        {
            settingimagee.SetActive(true);
            count++;
        }
        else if (count == 1)
        {
            settingimagee.SetActive(false);
            count = 0;
        }
    }
    public void sound()
    {
        Debug.Log("sound in");
        // Turning sound off sets countsound to 1, raises soundmanager.backgroundsoundtwo and saves
        // 0 right away. Turning it on raises backgroundsound and saves 1. Save is called so the
        // choice survives an abrupt quit.
        if(countsound == 0)
        {
            soundoff.SetActive(true);
            soundon.SetActive(false);
            Debug.Log("sound in 0");
            countsound++;
            soundmanager.backgroundsoundtwo = true;
            sountrue = false;
            PlayerPrefs.SetInt("soundcount", 0);
            PlayerPrefs.Save();
        }
        else if(countsound == 1)
        {
            soundoff.SetActive(false);
            soundon.SetActive(true);
            soundmanager.backgroundsound = true;
            countsound = 0;
            Debug.Log("sound in 01");
            sountrue = true;
            PlayerPrefs.SetInt("soundcount", 1);
            PlayerPrefs.Save();
        }
    }
    public void vibrategame()
    {
        // Turning vibration back on calls Handheld.Vibrate once as feedback. The vib flag is not
        // saved.
        if(countvibrate == 0)
        {
            virateoff.SetActive(true);
            vibrateon.SetActive(false);
            countvibrate++;
            vib = false;
        }
        else if(countvibrate == 1)
        {
            virateoff.SetActive(false);
            vibrateon.SetActive(true);
            countvibrate = 0;
            Handheld.Vibrate();
            vib = true;
        }
    }
    /// <summary>
    /// Only swaps the icons. countvibrate and vib keep their values, so the next vibrategame click
    /// acts on the old state.
    /// </summary>
    public void vibrateoff()
    {
        virateoff.SetActive(true);
        vibrateon.SetActive(false);
    }
}
