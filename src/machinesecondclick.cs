/*
 * The juice machine's second click. Once jucieclick has poured (checktwo), a click on the machine
 * hands the glass over: movee lets glassmove drag it to a customer and cooktwo runs juicelodo's
 * animation; serving the glass clears them. Start finds the juice hint, which femaledestroy hides
 * once a drink is served.
 */
using UnityEngine;
using UnityEngine.UI;

public class machinesecondclick : MonoBehaviour {
	public static bool movee;
	public static bool cooktwo;
	public static GameObject tutroialbg;
	public static GameObject hand;
	public static Text tutroialtext;

	// Use this for initialization
	void Start () {
		tutroialbg = GameObject.Find ("tutroialbggg");
		hand = GameObject.Find ("handd");
		tutroialtext = GameObject.Find ("tutroialtestt").GetComponent<Text> ();
	}

	void OnMouseDown () {
		if (jucieclick.checktwo) {
			jucieclick.checktwo = false;
			movee = true;
			cooktwo = true;
		}
	}
}
