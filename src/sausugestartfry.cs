/*
 * Runs the sausage in the first pan: while sausugeclick.coock is true it counts seconds, showing
 * the ready sprite and smoke from 4 to 9 seconds and the burnt sprite from 9 on. A click while it
 * is ready hands the sausage to the first board whose state string accepts it. It then sets
 * gameplay.panone to "empty" and swaps the board and pan objects, found by clone name, for a
 * plated prefab. smokeanimscript also reads the public static fry flag to keep the smoke animation
 * running.
 */
using UnityEngine;
using UnityEngine.UI;

public class sausugestartfry : MonoBehaviour {

	private float cookingtime;
	private float cookingtimetwo;
	private Animator animation;



	public Sprite saugeready;
	public Sprite saugeburn;
	public static bool fry;

	public static GameObject fryplate;
	public static GameObject fryplatesecond;

	public GameObject frysmoke;

	public static string  mousedownn ="n";
	public static string saugeburnn = "n";

	public Transform saugeplate;
	public Transform onoionplatesauge;
	public Transform onoionplateonesauge;

	public static GameObject tutroialbg;
	public static GameObject hand;
	public static Text tutroialtext;

	// Use this for initialization
	void Start () {
		// The smoke object is taken as the first child of this sausage, so the prefab must keep it
		// at index 0.
		frysmoke = gameObject.transform.GetChild (0).gameObject;
		if(menuscript.sountrue==true){
			soundmanager.frysoundbool = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (sausugeclick.coock == true) {
			cookingtime+=Time.deltaTime;
			if(cookingtime>1&&cookingtime<2){
				
			}
			if(cookingtime>2&&cookingtime<3){
				
			}
			if(cookingtime>3&&cookingtime<4){
				
			}
			if(cookingtime>4&&cookingtime<9){
				gameObject.GetComponent<SpriteRenderer>().sprite = saugeready;
				fry = true;
				frysmoke.SetActive(true);
			}
			// At 9 s or later the sausage burns: the cook flag drops so timing halts, and
			// saugeburnn marks it for removal on the next click.
			if(cookingtime>=9){
				gameObject.GetComponent<SpriteRenderer>().sprite = saugeburn;
				sausugeclick.coock = false;
				fry = false;
				saugeburnn="y";
				frysmoke.SetActive(false);
			}
		}
	}
	void OnMouseDown() {
		Debug.Log("Mousedoen juice");
		if (gameplay.icecremcholateboard1 == "full" && fry) {
			mousedownn = "y";
			fry = false;
			sausugeclick.coock = false;
			gameplay.panone = "empty";
			gameplay.icecremcholateboard1 = "fullsauge";
			Destroy (GameObject.Find ("sausage(Clone)"));
			Destroy (GameObject.Find ("icecremecholatepref(Clone)"));
			// The plate prefab is loaded from Resources by name and spawned at its own stored
			// position rather than at a given one.
			fryplate = Resources.Load ("plate_on ground") as GameObject;
			fryplate = Instantiate (fryplate);
		} else if (gameplay.icecremeboards1 == "full" && fry) {
			mousedownn = "y";
			fry = false;
			sausugeclick.coock = false;
			gameplay.panone = "empty";
			gameplay.icecremeboards1 = "fullsauge";
			Destroy (GameObject.Find ("sausage(Clone)"));
			Destroy (GameObject.Find ("icecremepref(Clone)"));
			Instantiate (saugeplate, new Vector2 (-2.07f, -1.52f), saugeplate.rotation);
		} else if (gameplay.icecremcholateboard1 == "fullonionone" && fry) {
			mousedownn = "y";
			fry = false;
			sausugeclick.coock = false;
			gameplay.panone = "empty";
			gameplay.icecremcholateboard1 = "fullsaugeone";
			Destroy (GameObject.Find ("sausage(Clone)"));
			Destroy (GameObject.Find ("icecremecholatepref(Clone)"));
			Destroy (GameObject.Find ("plateonion(Clone)"));
			Instantiate (onoionplatesauge, new Vector2 (1.1f, -1.52f), onoionplatesauge.rotation);
		} else if (gameplay.icecremeboards1 == "fulloniontwo" && fry) {
			mousedownn = "y";
			fry = false;
			sausugeclick.coock = false;
			gameplay.panone = "empty";
			gameplay.icecremeboards1 = "fullsaugeonion";
			Destroy (GameObject.Find ("sausage(Clone)"));
			Destroy (GameObject.Find ("icecremepref(Clone)"));
			Destroy (GameObject.Find ("plateoniontwo(Clone)"));
			Instantiate (onoionplateonesauge, new Vector2 (-2.07f, -1.52f), onoionplateonesauge.rotation);

		}
		
		else if (saugeburnn == "y") {
			Destroy (GameObject.Find ("sausage(Clone)"));
			gameplay.panone = "empty";
			saugeburnn = "n";
		}
	}
}
