/*
 * The scenes and prefabs, built in code as the scripts look them up: the names, the children by
 * index, the scripts and the inspector fields. There is no art: sprites are named blanks.
 *   menu                         the main menu, its settings, level panel and shop
 *   leveltwo, leveltwo2..40      one level scene for all 40 levels; the level is levelscript.countlevel
 *   burgerkitchen                the scripts that neither uses: burger bins and grills, sandwiches,
 *                                the Cube and Sphere customers, toffee, candy and softy makers
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

static class Scenes
{
    /// <summary>
    /// Host installs this as Engine.sceneBuilder. It builds the named scene's objects and answers
    /// false for any other name. The pattern takes plain "leveltwo" or a suffix from 2 to 40:
    /// "leveltwo7" matches [2-9] and "leveltwo25" matches [1-3][0-9]. "leveltwo1" and "leveltwo41"
    /// match neither, so they return false and nothing is built.
    /// </summary>
    public static bool Build(string name)
    {
        if (name == "menu") Menu();
        else if (Regex.IsMatch(name, "^leveltwo([2-9]|[1-3][0-9]|40)?$")) Level();
        else if (name == "burgerkitchen") BurgerKitchen();
        else return false;
        return true;
    }

    /// <summary>
    /// The object is parented before its active flag is set, so a child built with active false
    /// starts hidden under its parent. Host's commands find only active objects, so such a child
    /// can't be named until a script shows it. With Unity's SetParent the child is added last, so
    /// build order gives the index the scripts pass to GetChild.
    /// </summary>
    static GameObject Obj(string name, GameObject parent = null, bool active = true)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent.transform);
        go.SetActive(active);
        return go;
    }

    /// <summary>
    /// A root object at (x, y) on the z = 0 plane. Host points the mouse at this position when a
    /// command names the object.
    /// </summary>
    static GameObject Obj(string name, float x, float y)
    {
        var go = Obj(name);
        go.transform.position = new Vector3(x, y, 0f);
        return go;
    }

    static T Add<T>(GameObject go) where T : Component, new() => go.AddComponent<T>();

    /// <summary>
    /// The Text lets Show print what a script writes there, such as a count or a time.
    /// </summary>
    static GameObject Label(string name, GameObject parent = null)
    {
        var go = Obj(name, parent);
        Add<Text>(go);
        return go;
    }

    /// <summary>
    /// The sprite's name need not match the object's: "juciemachine" shows in Show as "sprite
    /// machinered" until a script changes the sprite.
    /// </summary>
    static GameObject Art(GameObject go, string sprite)
    {
        Add<SpriteRenderer>(go).sprite = new Sprite(sprite);
        return go;
    }

    /// <summary>
    /// Registers the object with Resources, where the level scripts load customers by name such as
    /// "malecustomer". It returns the transform because the inspector fields it fills are
    /// Transforms.
    /// </summary>
    static Transform Prefab(GameObject go) => Resources.Register(go).transform;

    /// <summary>
    /// Every scene that has sound gets the same manager: three AudioSources as children of
    /// "soundmanager", wired to its fields. Show marks one "playing" while it plays.
    /// </summary>
    static void Sound()
    {
        var sound = Obj("soundmanager");
        var manager = Add<soundmanager>(sound);
        manager.backgroundaudio = Add<AudioSource>(Obj("backgroundmusic", sound));
        manager.fryaudio = Add<AudioSource>(Obj("frysound", sound));
        manager.colddrinkaudio = Add<AudioSource>(Obj("colddrinksound", sound));
    }

    static void Menu()
    {
        Add<levelscript>(Obj("levelbgg"));
        Sound();
        // The menu shop adds to the item counts that gameplay reads from the saved values.
        Add<gameplay>(Obj("gameplay"));
        Obj("bg");
        Obj("bgtwn");
        Obj("Canvastwo");
        Obj("splashimage");
        Obj("shopbtn");
        Obj("comingsoon");
        Obj("comingsoonooo");
        Obj("comingsoontwo");
        // settingimage is a child of settingbutton, and the four sound and vibration toggles are
        // its children 0 to 3, in this order.
        var settingimage = Obj("settingimage", Obj("settingbutton"));
        foreach (var name in new[] { "soundoff", "soundon", "virateoff", "vibrateon" }) Obj(name, settingimage);
        // The names keep the scripts' own spelling, since GameObject.Find matches the text
        // exactly.
        foreach (var name in new[] { "streaberrylockimage", "candylockimage", "buiscuitlockimage", "strawebeeryy", "buistict", "candy",
            "insufficentcoins", "itembought", "storebg", "candyimage", "straberry", "biscuit" }) Obj(name);
        Add<storesecondscript>(Obj("storesecondscript"));
        Add<homecoins>(Label("coinstext"));
        Add<startapadengine>(Obj("startapadengine"));
        Add<StartAppBackPlugin>(Obj("StartAppBackPlugin"));
        Add<menuscript>(Obj("menuscript"));
    }

    static void Level()
    {
        // Built first, so the Kitchen transforms exist before the station scripts below get their
        // fields.
        var kitchen = LevelPrefabs();
        Add<levelscript>(Obj("levelscript"));
        Sound();
        Add<gameplay>(Obj("gameplay"));
        Add<generatatecustomer>(Obj("generatatecustomer"));
        Add<timerscript>(Label("timer"));
        Add<customercountscript>(Label("customercount"));
        Add<coinsupper>(Label("coinstext"));

        // Result panels: the served and failed counts, then (complete) the stars at 8, 9 and 10.
        var complete = Obj("Levelcompletepromt");
        var failed = Obj("Levelfailedpromt");
        foreach (var panel in new[] { complete, failed })
        {
            // The two counts are added before the other children, so they take indexes 0 and 1 in
            // both panels. In the complete panel the nine names that follow then take 2 to 10,
            // with star1 at 8.
            Label("servedcustomer", panel);
            Label("failedcustomer", panel);
        }
        foreach (var name in new[] { "levelcompletetitle", "nextlevelbtn", "replaybutton", "homebutton", "servedlabel", "failedlabel",
            "star1", "star2", "star3" }) Obj(name, complete);
        foreach (var name in new[] { "pauseboard", "storebg", "candyimage", "straberry", "biscuit", "insufficentcoins", "itembought",
            "Homebtn", "Replaybtn", "Image", "blankplate" }) Obj(name);

        Add<strawberrymove>(Obj("strawebeeryy"));
        Add<bisuitgenerator>(Obj("buistict"));
        Add<candygeneraror>(Obj("candy"));

        // Each fry station gets two pans, the first and the second prefab of its kind, one per
        // field.
        var sausages = Add<sausugeclick>(Obj("sausage_plate"));
        sausages.susageplace = kitchen.sausage;
        sausages.susageplacetwo = kitchen.sausagetwo;
        var fishes = Add<fishclick>(Obj("fish_plate"));
        fishes.fishplace = kitchen.fish;
        fishes.fishplacetwo = kitchen.fishtwo;
        // Both ice cream stations share the one plate prefab, and the chocolate station also holds
        // its own plate.
        Add<icegenerateor>(Obj("icecreme")).icecreme = kitchen.plate;
        var cholate = Add<icegeneratorcholate>(Obj("icecremecholote"));
        cholate.icecholcateplace = kitchen.cholateplate;
        cholate.icecreme = kitchen.plate;
        // The onion script gets six plates: plain, sausage and fish, two of each.
        var onion = Add<vegetablgenerator>(Obj("onion"));
        onion.onoionplate = kitchen.plateonion;
        onion.onoionplateone = kitchen.plateoniontwo;
        onion.onoionplatesauge = kitchen.saugeonionplate;
        onion.onoionplateonesauge = kitchen.saugeonionplatetwo;
        onion.onoionplatefish = kitchen.fishplateonion;
        onion.onoionplateonefish = kitchen.fishplateoneonion;
        var flame = Obj("flame");
        Add<Animator>(flame);
        Add<flameanimscript>(flame);
        var flamefirst = Obj("flamefirst");
        Add<Animator>(flamefirst);
        Add<flamefirstanim>(flamefirst);
        // The bin is tagged "trash" and carries a Collider2D. So Host's drag onto it sends
        // OnTriggerEnter2D both ways when the dragged item has a Collider2D too, as every item
        // built by Pick has.
        var bin = Obj("dustbin");
        bin.tag = "trash";
        Add<Collider2D>(bin);
        // The lid is the bin's only child, index 0.
        Obj("dustbinlid", bin);
        Add<trashscript>(bin);
        Obj("tutroialbgg");
        Obj("hand");
        Label("tutroialtest");

        // The juice station: the machine, its glass and light, the pouring animation and its hint.
        var juice = Art(Obj("juciemachine"), "machinered");
        Add<Animator>(juice);
        var pour = Add<jucieclick>(juice);
        pour.juiceglass = kitchen.glass;
        pour.machinegreen = new Sprite("machinegreen");
        pour.machinered = new Sprite("machinered");
        Add<machinesecondclick>(juice);
        Obj("glass_fill");
        Obj("glass_fill_upper");
        Obj("juice_machine_on");
        Obj("glass_front");
        var juicelodo = Obj("juicemachineanim");
        Add<Animator>(juicelodo);
        Add<juicelodo>(juicelodo);
        Obj("tutroialbggg");
        Obj("handd");
        Label("tutroialtestt");

        // The softy station: the machine, its light, the machine's animation and its hint.
        var softy = Art(Obj("softymachineoff"), "machinered");
        Add<Animator>(softy);
        var softymachine = Add<softymachineoffclick>(softy);
        softymachine.machinegreen = new Sprite("machinegreen");
        softymachine.machinered = new Sprite("machinered");
        Obj("softymachineon");
        var cofee = Obj("softymachineanim");
        Add<Animator>(cofee);
        Add<cofeeledo>(cofee);
        Obj("tutroialbgggg");
        Obj("handdd");

        Add<uimanager>(Obj("uimanager"));
    }

    /// <summary>
    /// Built only for the name "burgerkitchen". Each prefab is registered before the scripts that
    /// hold it are added, and the scene-level objects follow.
    /// </summary>
    static void BurgerKitchen()
    {
        var bunbottom = Prefab(Art(Obj("bunbottom"), "bunbottom"));
        Add<movesnadwich>(bunbottom.gameObject);
        var buntop = Prefab(Art(Obj("buntop"), "buntop"));
        Add<movetopping>(buntop.gameObject);
        var patty = Prefab(Art(Obj("burgerpatty"), "burgerpatty"));
        Add<cookingfood>(patty.gameObject);
        var hotdog = Prefab(Art(Obj("hotdog"), "hotdog"));
        Add<cookingfood>(hotdog.gameObject);
        // Cube and Sphere share one layout: the praven script and two order children at indexes 0
        // and 1, registered whole as one prefab each.
        foreach (var name in new[] { "Cube", "Sphere" })
        {
            var customer = Obj(name);
            Add<praven>(customer);
            Obj(name + "order", customer);
            Obj(name + "ordertwo", customer);
            Prefab(customer);
        }
        var coins = Obj("coinsimage");
        Add<collectcoin>(coins);
        Prefab(coins);
        var toffee = Prefab(Art(Obj("toffeegenerator"), "toffee"));
        Add<tofeepref>(toffee.gameObject);
        var candy = Prefab(Art(Obj("cand"), "candy"));
        Add<candymovepref>(candy.gameObject);
        var softy = Obj("softy");
        foreach (var name in new[] { "softycone", "softyfilling", "softyfull" }) Obj(name, softy);
        // ToArray runs the Select once, so each of the three customers is built and registered a
        // single time and keeps its index for customercoming's fields below.
        var comers = new[] { "customerone", "customertwo", "customerthree" }.Select(name =>
        {
            var customer = Obj(name);
            Add<destroycustomer>(customer);
            return Prefab(customer);
        }).ToArray();

        Add<levelscript>(Obj("levelscript"));
        Add<gameplay>(Obj("gameplay"));
        Add<timerscript>(Label("timer"));
        Obj("Levelcompletepromt");
        Obj("Levelfailedpromt");
        Add<levelpanelscript>(Obj("levelpanel"));
        // All three bins hold the same four prefabs.
        foreach (var name in new[] { "bunbin", "humburger", "hotdogbin" })
        {
            var bin = Add<bincontrol>(Obj(name));
            bin.bunbottomobj = bunbottom;
            bin.buntopobj = buntop;
            bin.buugerobj = patty;
            bin.hotdogobj = hotdog;
        }
        var counter = Add<customergennew>(Obj("customergennew"));
        // customergennew holds Text components directly, so each label's Text is fetched here.
        counter.Text = Label("customerleft").GetComponent<Text>();
        counter.texttimer = Label("timeleft").GetComponent<Text>();
        var coming = Add<customercoming>(Obj("customercoming"));
        coming.customerone = comers[0];
        coming.customertwo = comers[1];
        coming.customerthree = comers[2];
        Add<toffeegenerator>(Obj("toffeebox")).toffee = toffee;
        Add<candygenerator>(Obj("candybox")).candy = candy;
        Add<nariyalpanigenerator>(Obj("nariyalpani"));
        Add<custtext>(Label("custtext"));
        var machine = Obj("softymachineoff");
        Add<Animator>(machine);
        // softy was built above with its three children. Its transform goes to softyclick before
        // the object is registered.
        Add<softyclick>(machine).softy = softy.transform;
        Prefab(softy);
        Obj("softymachineon");
        Add<bgscript>(Obj("bg"));
        Add<buttonscript>(Obj("pausebutton"));
        Add<df>(Obj("df"));
        Add<customergeneratesecond>(Obj("customergeneratesecond"));
    }

    // The prefabs a level loads from Resources, and those its inspector fields name.
    sealed class Kitchen
    {
        /// <summary>
        /// LevelPrefabs sets all thirteen, and Level copies them into the station scripts' fields.
        /// plate serves both ice cream stations.
        /// </summary>
        public Transform sausage, sausagetwo, fish, fishtwo, plate, cholateplate, plateonion, plateoniontwo,
            saugeonionplate, saugeonionplatetwo, fishplateonion, fishplateoneonion, glass;
    }

    static Kitchen LevelPrefabs()
    {
        // Male, female and child customers are each a single prefab, with the customer scripts on
        // the root.
        var male = Obj("malecustomer");
        Add<maledestroy>(male);
        Add<maletimer>(male);
        Add<customerdestroy>(male);
        // The order icons come first. Indexes 0 to 3 are blueberry, strawberry, juice and softy,
        // which generatatecustomer fetches with GetChild(0) to GetChild(3) and hides per order.
        foreach (var name in new[] { "maleblueberry", "malestrawberry", "malejuice", "malesofty", "malebar", "fillmale", "maleface" }) Obj(name, male);
        // The fish dishes start hidden at indexes 7 and 8.
        Obj("malefish", male, false);
        Obj("malefishonion", male, false);
        Prefab(male);

        var female = Obj("femalecustomer");
        Add<femaledestroy>(female);
        Add<customertimer>(female);
        Add<customerdestroy>(female);
        // femaleredstrawberry lands at index 4, the fifth icon generatatecustomer reads for female
        // customers.
        foreach (var name in new[] { "femaleblueberry", "femalestrawberry", "femalejuice", "femalesofty", "femaleredstrawberry",
            "femalebar", "fill", "femaleface", "femalehair" }) Obj(name, female);
        Obj("femalefish", female, false);
        Obj("femalefishonion", female, false);
        Prefab(female);

        var child = Obj("childmale");
        Add<childmaledestroy>(child);
        Add<childmaletimer>(child);
        Add<customerdestroy>(child);
        // Index 0 is candy, 1 biscuit, 2 strawberry and 3 softy, matching the child customer's
        // GetChild calls.
        foreach (var name in new[] { "childcandy", "childbiscuit", "childstrawberry", "childsofty", "childbar", "fillchildmale" }) Obj(name, child);
        Prefab(child);

        var coins = Obj("coins", 0f, 1f);
        Add<coinscipt>(coins);
        Prefab(coins);

        var k = new Kitchen();
        k.plate = Prefab(Art(Obj("icecremepref"), "plate"));
        k.cholateplate = Prefab(Art(Obj("icecremecholatepref"), "plate"));
        k.plateonion = Prefab(Art(Obj("plateonion"), "plateonion"));
        k.plateoniontwo = Prefab(Art(Obj("plateoniontwo"), "plateonion"));
        // These two plates are not kept in Kitchen. They reach the fry scripts only through the
        // field lists below.
        var platesauge = Draggable<icecremedrag>("platesauge", "sausageplate", -2.07f);
        var fishplateone = Draggable<icecremedrag>("fishplateone", "fishplate", -2.07f);
        // Registered only for loading by name; no field holds them.
        Draggable<icecholcatemove>("plate_on ground", "sausageplate", 1.1f);
        Draggable<icecholcatemove>("fishplate", "fishplate", 1.1f);
        k.saugeonionplate = Draggable<saugeonionplateone>("saugeonionplate", "sausageonionplate", 1.1f);
        k.saugeonionplatetwo = Draggable<saugeonionplatetwo>("saugeonionplatetwo", "sausageonionplate", -2.07f);
        k.fishplateonion = Draggable<fishplateonionscript>("fishplateonion", "fishonionplate", 1.1f);
        k.fishplateoneonion = Draggable<fishplateoniontwo>("fishplateoneonion", "fishonionplate", -2.07f);

        // The fry scripts are four classes with the same inspector fields.
        (string, object)[] sausageFields = { ("saugeready", new Sprite("sausageready")), ("saugeburn", new Sprite("sausageburnt")),
            ("saugeplate", platesauge), ("onoionplatesauge", k.saugeonionplate), ("onoionplateonesauge", k.saugeonionplatetwo) };
        (string, object)[] fishFields = { ("fishready", new Sprite("fishready")), ("fishburn", new Sprite("fishburnt")),
            ("fishplateone", fishplateone), ("onoionplatefish", k.fishplateonion), ("onoionplateonefish", k.fishplateoneonion) };
        k.sausage = Fry<sausugestartfry>("sausage", "sausage", sausageFields);
        k.sausagetwo = Fry<saugestartfrytwo>("sausagetwo", "sausage", sausageFields);
        k.fish = Fry<fishfry>("fish", "fish", fishFields);
        k.fishtwo = Fry<fishfrytwo>("fishtwo", "fish", fishFields);

        // The glass sits at (7.64, -2.04) instead of the default height.
        k.glass = Draggable<glassmove>("glass_fill_upper", "juiceglass", 7.64f, -2.04f);
        // softyfull starts hidden, at index 2 after the cone and the filling.
        var softy = Obj("softyserver", -7.55f, -2.13f);
        Add<softymove>(softy);
        Obj("softycone", softy);
        Obj("softyfilling", softy);
        Obj("softyfull", softy, false);
        Prefab(softy);
        // Each picked item's sprite is named after the object itself.
        Pick<candymove>("candypref", -5.01f, -0.74f);
        Pick<busicuitmove>("buistictpref", -5.43f, -1.43f);
        Pick<nariyalprefmove>("strawebeerypref", -5.83f, -2.07f);
        return k;
    }

    /// <summary>
    /// Items get the default height y = -1.52 unless another is given.
    /// </summary>
    static Transform Draggable<T>(string name, string sprite, float x, float y = -1.52f) where T : MonoBehaviour, new()
    {
        var go = Art(Obj(name, x, y), sprite);
        Add<T>(go);
        return Prefab(go);
    }

    static Transform Fry<T>(string name, string sprite, (string name, object value)[] fields) where T : MonoBehaviour, new()
    {
        var go = Art(Obj(name), sprite);
        var script = Add<T>(go);
        // Sets each field by name through reflection. GetField finds only public fields, and for a
        // name T lacks it returns null, so the SetValue call throws.
        foreach (var field in fields) typeof(T).GetField(field.name).SetValue(script, field.value);
        // The smoke is the fry item's only child, index 0, and starts hidden.
        var smoke = Obj("smoke", go, false);
        Add<Animator>(smoke);
        Add<smokeanimscript>(smoke);
        return Prefab(go);
    }

    // An item the player picks up and may drop in the bin.
    static void Pick<T>(string name, float x, float y) where T : MonoBehaviour, new()
    {
        var go = Art(Obj(name, x, y), name);
        Add<T>(go);
        Add<trash>(go);
        // The Collider2D lets Host's drag send trigger calls between this item and the bin.
        Add<Collider2D>(go);
        Prefab(go);
    }
}
