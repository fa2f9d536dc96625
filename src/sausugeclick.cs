/*
 * Handles clicks on the sausage plate: each click drops a raw sausage into the first free pan and
 * raises the static cook flag that the matching fry script times.
 */
using UnityEngine;
using UnityEngine.UI;


public class sausugeclick : MonoBehaviour {

	public static bool coock = false;
	public Transform susageplace;
	public Transform susageplacetwo;
	public static bool coocktwo;
	private float cookingtime;
	public Sprite saugeintial;
	public Sprite saugeready;
	public Sprite saugeburn;
	public GameObject tutroialbg;
	public GameObject hand;



	void Start () {


	}

	void Update () {
		if (sausugestartfry.mousedownn == "y") {
			

		}
	}

	void OnMouseDown() {
		Debug.Log("Mousedoen juice");
		if (gameObject.name == "sausage_plate") {
			// Pan one is preferred; when both pans are full the click does nothing.
			if (gameplay.panone == "empty") {
				coock = true;
				Instantiate (susageplace, new Vector2 (3.62f, -0.88f), susageplace.rotation);
				gameplay.panone = "full";
			} else if (gameplay.pantwo == "empty") {
				coocktwo = true;
				Instantiate (susageplacetwo, new Vector2 (4f, -1.9f), susageplacetwo.rotation);
				gameplay.pantwo = "full";
			}

		} 
	}
}
