/*
 * Lets the player drag the finished cone to a customer: dragging works only after the machine sets
 * movee, and releasing the cone snaps it back to its rest spot. While it is held, a customer's
 * serve flag destroys the cone, frees the board and clears movee, so the next cone must be made
 * first.
 */
using UnityEngine;

public class softymove : MonoBehaviour {

	private Vector3 offset;
	/// <summary>
	/// Static, so the held state is shared by every instance of this script.
	/// </summary>
	public static string mousecontrolled="n";
	public static bool mouseuseinnn;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (mousecontrolled == "y") {
			mouseuseinnn=true;
			mousecontrolled="y";
			Debug.Log("vector up icecrem");
			if(gameObject.name=="softyserver(Clone)"){
				gameplay.curentsimpleburger="softy";
			}
		}
		if (maledestroy.malesoftyicecreme == true && mousecontrolled=="y") {
			Destroy (GameObject.Find ("softyserver(Clone)"));
			mousecontrolled="n";
			gameplay.softyboard="empty";
			maledestroy.malesoftyicecreme = false;
			softymachineoffclick.movee=false;
		} 
		if (femaledestroy.femalesoftyicecreme == true && mousecontrolled=="y") {
			Destroy (GameObject.Find ("softyserver(Clone)"));
			mousecontrolled="n";
			gameplay.softyboard="empty";
			femaledestroy.femalesoftyicecreme= false;
			
			softymachineoffclick.movee=false;
		} 
	}
	void OnMouseDown() {
		// Keeping the grab offset at 10 units from the camera stops the cone from jumping so that
		// its centre sits under the pointer.
		offset = gameObject.transform.position - 
			Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y, 10f));
	}
	void OnMouseDrag()
	{

		
		if (softymachineoffclick.movee == true) {
			mousecontrolled="y";
			
			
			Vector3 newPosition = new Vector3(Input.mousePosition.x,Input.mousePosition.y, 10f);
			transform.position = Camera.main.ScreenToWorldPoint(newPosition)+offset;
			
		}
	}
	void OnMouseUp(){
		mousecontrolled = "n";
		transform.position = new Vector3(-7.55f , -2.13f , 0f);
		if (menuscript.vib == true) {
			Handheld.Vibrate ();
			
		}
	}
}
