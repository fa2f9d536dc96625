/*
 * Sets the smoke Animator's "anim" flag at start, and again each frame while pan one is cooking
 * and ready.
 */
using UnityEngine;

public class smokeanimscript : MonoBehaviour {
	private Animator animation;
	public static bool  alltrue;
	// Use this for initialization
	void Start () {
		animation = GetComponent<Animator> ();
		animation.SetBool ("anim", true);
	}
	
	// Update is called once per frame
	void Update () {
		if (sausugeclick.coock == true && sausugestartfry.fry==true) {
			
			animation.SetBool("anim",true);
		
		
		}
	}
}
