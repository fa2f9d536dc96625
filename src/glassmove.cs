/*
 * Lets the player drag a glass with the mouse and shares its held state through static flags, so a
 * male or female customer flag can consume the filled glass. A press records the grab offset, a
 * drag follows the cursor only while machinesecondclick.movee is true, and release snaps the glass
 * back.
 */
using UnityEngine;

public class glassmove : MonoBehaviour {
	public static string mousecontrolled="n";

	
	Vector3 offset;
	public static bool mouseuseinnn;
	
	// Use this for initialization
	void Start () {
	
	
	
	}
	
	// Update is called once per frame
	void Update () {

		// The flag is static, so a press on any glassmove instance makes every instance see "y"
		// here.
		if(mousecontrolled=="y"){
			
			mouseuseinnn=true;
			
			
			
			mousecontrolled="y";
			Debug.Log("vector up icecrem");
			
			if(gameObject.name=="glass_fill_upper(Clone)"){
				
				gameplay.curentsimpleburger="juice";
				
				
			}
			
		}
		// Once this branch resets mousecontrolled to "n", the female check below fails in the same
		// frame.
		if(maledestroy.malejuiceglass&&mousecontrolled=="y"){
				Destroy(GameObject.Find("glass_fill_upper(Clone)"));
			mousecontrolled="n";
			maledestroy.malejuiceglass=false;
			gameplay.juiceboard="empty";
			machinesecondclick.movee=false;machinesecondclick.cooktwo=false;

		
		}

		if(femaledestroy.femalejuiceglass&&mousecontrolled=="y"){
			Destroy(GameObject.Find("glass_fill_upper(Clone)"));
			mousecontrolled="n";
			femaledestroy.femalejuiceglass=false;
			gameplay.juiceboard="empty";
			machinesecondclick.movee=false;machinesecondclick.cooktwo=false;

			
		}
	
	
	}
	
	void OnMouseDown(){
		mousecontrolled="y";
		// Keeps the grab point, so with the glass at (7,-2,0) and the cursor mapping to (6,-1,0),
		// offset is (1,-1,0) and the glass does not jump.
		offset=gameObject.transform.position-Camera.main.ScreenToWorldPoint(new Vector3 (Input.mousePosition.x, Input.mousePosition.y, 10f));
		
		
	}
	
	void OnMouseDrag(){
		if(machinesecondclick.movee){
			mousecontrolled="y";
			Vector3 newpositon=new Vector3(Input.mousePosition.x,Input.mousePosition.y,10f);
			transform.position=Camera.main.ScreenToWorldPoint(newpositon)+offset;
		}
		
	}
	
	void OnMouseUp(){
		mousecontrolled="n";
		// Release returns the glass to this fixed spot whether or not a drag moved it.
		transform.position=new Vector3(7.64f,-2.04f,0f);
		if(menuscript.vib){
			Handheld.Vibrate();
		}
	}
	
}
