/*
 * Lets a spawned toffee be dragged with the mouse and snap back to its spawn point on release, and
 * destroys it when the game flags food for deletion while it is held.
 */
using UnityEngine;

public class tofeepref : MonoBehaviour {
	Vector3 offset;
	public string mousecontrolled = "n";
	public static bool mouseuseinnn = false;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(mousecontrolled == "y")
		{
			mouseuseinnn = true;
			
			mousecontrolled = "y";
			Debug.Log ("vector up icecrem");
			
			if(gameObject.name =="toffeegenerator(Clone)")
			{
				gameplay.curentsimpleburger = "simpledfbuger";
			}
			
		}
		// Deletion also needs customergennew.childiceone to be set, and it clears the shared hover
		// and take-food flags.
		if (gameplay.deletefood == "y" && mousecontrolled == "y") 
		{
			Debug.Log ("Destroy object");
			if(customergennew.childiceone!=null)
			{
				Destroy (gameObject);
				Debug.Log("delete icecrem");
				customergennew.mouseoverr = false;
				mousecontrolled = "n";
				customergennew.takefood = false;
			}
			
		}
	}
	
	void OnMouseDown()
	{
		mousecontrolled = "y";
		// Offsetting from the cursor's world point at depth 10 keeps the grab point under the
		// cursor instead of jumping the toffee's centre to it.
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,10));
	}
	
	void OnMouseDrag()
	{
		mousecontrolled = "y";
		Vector3 temp = new Vector3(Input.mousePosition.x,Input.mousePosition.y,10);
		transform.position = Camera.main.ScreenToWorldPoint(temp)+offset;
	}
	
	void OnMouseUp()
	{
		mousecontrolled = "n";
		// This is the same point toffeegenerator spawns at.
		transform.position = new Vector3(-3.36f,-1.29f,0f);
	}
	
	
}
