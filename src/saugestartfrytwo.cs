/*
 * Drives the sausage in the second pan: once sausugeclick.coocktwo is set, a per-frame timer makes
 * it ready at 4 seconds and burnt at 9. A click while it is ready moves it onto whichever ice
 * cream board is waiting in a matching state. Placing it empties gameplay.pantwo, advances that
 * board's state string, destroys the pan and board objects by their clone names and spawns the
 * plated version. Clicking a burnt sausage just discards it and frees the pan.
 */
using UnityEngine;
using UnityEngine.UI;

public class saugestartfrytwo : MonoBehaviour {

	private float cookingtime;
	private float cookingtimetwo;
	public Sprite saugeready;
	public Sprite saugeburn;
	public static string  mousedownn ="n";
	public static string saugeburnn = "n";
	/// <summary>
	/// Static, so one ready flag is shared by every instance of this class; only the ready window
	/// sets it, and placing or burning clears it.
	/// </summary>
	private static bool fry;
	public static GameObject fryplate;
	public static GameObject fryplatesecond;
	public Transform saugeplate;
	public Transform onoionplatesauge;
	public Transform onoionplateonesauge;
	public GameObject frysmoke;
	void Start () {
		frysmoke = gameObject.transform.GetChild (0).gameObject;
		if(menuscript.sountrue==true){
			soundmanager.frysoundbool = true;
		}
	}
	void Update () {
		if (sausugeclick.coocktwo == true) {
			cookingtime+=Time.deltaTime;
			if(cookingtime>1&&cookingtime<2){
				
			}
			if(cookingtime>2&&cookingtime<3){

			}
			if(cookingtime>3&&cookingtime<4){

			}
			// Example: at 4.5 s the sausage shows ready and can be plated; the window closes at 9
			// s, so it stays servable for about five seconds.
			if(cookingtime>4&&cookingtime<9){
				gameObject.GetComponent<SpriteRenderer>().sprite = saugeready;
				fry = true;
				frysmoke.SetActive(true);
			}
			if(cookingtime>=9){
				gameObject.GetComponent<SpriteRenderer>().sprite = saugeburn;
				// Clearing coocktwo stops the timer, so the burnt sprite stays until the player
				// clicks it away.
				sausugeclick.coocktwo = false;
				fry = false;
				saugeburnn="y";
				frysmoke.SetActive(false);
			}
		}
	}
	void OnMouseDown() {
		Debug.Log("Mousedoen juice");
		// Branches are tried in order and each needs fry, so if both boards read "full" the
		// chocolate board gets the sausage.
		if (gameplay.icecremcholateboard1 == "full" && fry) {
			mousedownn = "y";
			fry = false;
			sausugeclick.coocktwo = false;
			gameplay.pantwo = "empty";
			gameplay.icecremcholateboard1 = "fullsauge";
			Destroy (GameObject.Find ("sausagetwo(Clone)"));
			Destroy (GameObject.Find ("icecremecholatepref(Clone)"));
			fryplate = Resources.Load ("plate_on ground") as GameObject;
			fryplate = Instantiate (fryplate);
		} else if (gameplay.icecremeboards1 == "full" && fry) {
			mousedownn = "y";
			fry = false;
			sausugeclick.coocktwo = false;
			gameplay.pantwo = "empty";
			gameplay.icecremeboards1 = "fullsauge";
			Destroy (GameObject.Find ("sausagetwo(Clone)"));
			Destroy (GameObject.Find ("icecremepref(Clone)"));
			Instantiate (saugeplate, new Vector2 (-2.07f, -1.52f), saugeplate.rotation);
		} else if (gameplay.icecremcholateboard1 == "fullonionone" && fry) {
			mousedownn = "y";
			fry = false;
			sausugeclick.coocktwo = false;
			gameplay.pantwo = "empty";
			gameplay.icecremcholateboard1 = "fullsaugeone";
			Destroy (GameObject.Find ("sausagetwo(Clone)"));
			Destroy (GameObject.Find ("icecremecholatepref(Clone)"));
			Destroy (GameObject.Find ("plateonion(Clone)"));
			Instantiate (onoionplatesauge, new Vector2 (1.1f, -1.52f), onoionplatesauge.rotation);
		} else if (gameplay.icecremeboards1 == "fulloniontwo" && fry) {
			mousedownn = "y";
			fry = false;
			sausugeclick.coocktwo = false;
			gameplay.pantwo = "empty";
			gameplay.icecremeboards1 = "fullsaugeonion";
			Destroy (GameObject.Find ("sausagetwo(Clone)"));
			Destroy (GameObject.Find ("icecremepref(Clone)"));
			Destroy (GameObject.Find ("plateoniontwo(Clone)"));
			Instantiate (onoionplateonesauge, new Vector2 (-2.07f, -1.52f), onoionplateonesauge.rotation);

		}
		
		else if (saugeburnn == "y") {
				Destroy (GameObject.Find ("sausagetwo(Clone)"));
			gameplay.pantwo = "empty";
			saugeburnn = "n";
		}
	}
}
