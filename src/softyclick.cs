/*
 * Handles a click on the soft-serve machine: when the board is empty it marks it taken, starts the
 * "softanim" animation, shifts the off-machine object and spawns a cone whose first child shows
 * alone. After five seconds Update puts the machine object back, stops the animation and swaps the
 * cone over to its second and third children.
 */
using UnityEngine;

public class softyclick : MonoBehaviour {
	private GameObject machinegreenn;
	private GameObject machineredd;
	private bool cook;
	private float cookingtimee;
	private Animator animation;
	public Transform softy;
	private GameObject  childtzero;
	private GameObject childone;
	private GameObject  childtwo;
	// Use this for initialization
	void Start () {

		animation = GetComponent<Animator> ();
		machinegreenn = GameObject.Find ("softymachineon");
		machineredd = GameObject.Find ("softymachineoff");
		
		animation.SetBool ("softanim", false);
	}
	
	// Update is called once per frame
	void Update () {
		// cook only turns true in OnMouseDown, after the three child references are filled, so
		// they are set before Update uses them.
		if (cook == true) {
			cookingtimee+=Time.deltaTime;
			if(cookingtimee>5){
				
				machineredd.transform.position = new Vector3(-6.05f, -1.17f,0f);
				animation.SetBool("softanim",false);
				cook=  false;
				childtzero.SetActive(false);
				childone.SetActive(true);
				childtwo.SetActive(true);
			} 
		}
	}
	void OnMouseDown() {
		Debug.Log("Mousedoen juice");
		if (gameObject.name == "softymachineoff" && gameplay.softyboard == "empty") {
			
			gameplay.softyboard = "fulll";
			
			animation.SetBool("softanim",true);
			machineredd.transform.position = new Vector3(-6.48f, -1.65f,0f);
			cookingtimee = 0;
			cook = true;
			Debug.Log("Mousedoen juice");
			Transform softyinstance = Instantiate (softy, new Vector2 (-6.425f, -2.015f), softy.rotation);
			childtzero = softyinstance.GetChild (0).gameObject;
			childone = softyinstance.GetChild (1).gameObject;
			childtwo = softyinstance.GetChild (2).gameObject;
			childtzero.SetActive (true);
			childone.SetActive (false);
			childtwo.SetActive (false);
			
		}

	}
}
