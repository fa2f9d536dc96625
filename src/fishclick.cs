/*
 * Clicking the object named "fish_plate" sends a fish to a pan. Pan one gets fishplacetwo at (3.7,
 * -0.9) and sets coocktwo; otherwise pan two gets fishplace at (4.03, -1.9) and sets coock. When
 * both pans are "full", the click does nothing.
 */
using UnityEngine;

public class fishclick : MonoBehaviour {
	public Transform fishplace;
	public static bool coock = false;
	public static bool coocktwo = false;
	private float cookingtime;
	public Transform fishplacetwo;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnMouseDown(){
		Debug.Log ("Mousedoen juice");
		if(gameObject.name == "fish_plate"){
			if(gameplay.panone == "empty"){
				coocktwo = true;
				Instantiate(fishplacetwo,new Vector2(3.7f, -0.9f), fishplacetwo.rotation);
				gameplay.panone = "full";
			}
			else if(gameplay.pantwo == "empty"){
				coock = true;
				Instantiate(fishplace,new Vector2(4.03f, -1.9f), fishplace.rotation);
				gameplay.pantwo = "full";
			}
		}
	}
}
