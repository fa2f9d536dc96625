/*
 * Runs the soft-serve machine: a click on an empty board turns the sprite green, marks the board
 * "full", spawns the softyserver prefab from Resources and hides the tutorial hint. Update then
 * counts seconds. Between 3 and 4 seconds it shows the prefab's third child in place of the first
 * two. After 4 seconds it turns the sprite red and sets movee, which lets softymove start dragging
 * the cone.
 */
using UnityEngine;

public class softymachineoffclick : MonoBehaviour {
	public Sprite machinegreen;
	public Sprite machinered;
	private SpriteRenderer mySpriteRenderer;
	private GameObject zeroobject;
	private GameObject oneobject;
	private GameObject threeobject;
	private GameObject fourobject;
	public static bool cooktwo;
	public static bool  movee;
	private string mousecontrolled="n";
	public static bool coock =false;
	public static bool coocktwo;
	private float cookingtime;
	public static GameObject tutroialbg;
	public static GameObject hand;

	private Animator animation;

	// Use this for initialization
	void Start () {
		if(menuscript.sountrue==true){
			soundmanager.colddrinksound = false;
		}
		// The tutorial objects are found by name once here and kept in statics so the click
		// handler can hide them.
		tutroialbg=GameObject.Find("tutroialbgggg");
		hand=GameObject.Find("handdd");
		animation = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () {
		if (coock == true) {
			cookingtime+=Time.deltaTime;
			cooktwo = true;
			coocktwo = true;
			if(cookingtime>1&&cookingtime<2){

			}
			if(cookingtime>2&&cookingtime<3){
			}
			if(cookingtime>3&&cookingtime<4){
				
				fourobject.SetActive(true);
				zeroobject.SetActive(false);
				threeobject.SetActive(false);
				coocktwo = false;
			}
			if(cookingtime>4){
				gameObject.GetComponent<SpriteRenderer>().sprite = machinered;
				coock = false;
				movee=true;
				coocktwo = false;

			}
		}
	}
	void OnMouseDown() {
		if (gameplay.softyboard == "empty") {
			coock = true;
			coocktwo= true;
			mySpriteRenderer = GetComponent<SpriteRenderer>();
			gameObject.GetComponent<SpriteRenderer>().sprite = machinegreen;
			gameplay.softyboard = "full";
			GameObject softyprefab = Resources.Load ("softyserver") as GameObject;
			oneobject = Instantiate (softyprefab);
			zeroobject = oneobject.transform.GetChild (0).gameObject;
			threeobject = oneobject.transform.GetChild (1).gameObject;
			fourobject = oneobject.transform.GetChild (2).gameObject;
			// The timer restarts at zero for each new cone, so the 3 and 4 second steps repeat.
			cookingtime=0;
			tutroialbg.SetActive(false);
			hand.SetActive(false);
			soundmanager.colddrinksound = true;
		}
	}
	

}
