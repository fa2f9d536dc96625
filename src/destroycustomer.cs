/*
 * Removes its own object when any of gameplay's three customer slots reads "justcome", and resets
 * that slot to "empty". Destroy takes effect at the end of the frame, so all three slots are still
 * checked.
 */
using UnityEngine;
using UnityEngine.UI;
public class destroycustomer : MonoBehaviour {
	public Transform customerone;
	public Transform customertwo;
	public Transform customerthree;
	public float swamtime = 11.5f;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		Swamncoin();
}
void Swamncoin(){
	if(gameplay.customer1=="justcome"){
		Destroy(gameObject);
		gameplay.customer1 = "empty";
	}
	if(gameplay.customer2=="justcome"){
		Destroy(gameObject);
		gameplay.customer2 = "empty";
	}
	if(gameplay.customer3=="justcome"){
		Destroy(gameObject);
		gameplay.customer3 = "empty";
	}
}
}
