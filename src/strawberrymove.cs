/*
 * Spawns a strawberry from a Resources prefab when the pointer hovers over the strawberry source
 * object.
 */
using UnityEngine;
using UnityEngine.UI;

public class strawberrymove : MonoBehaviour {
	public GameObject strawberry;
	public Transform strawberryy;
	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{

	}
	void OnMouseEnter()
	{
		// Hovering, not clicking, triggers the spawn; setting the flag to "full" blocks further
		// spawns until it reads "empty" again.
		if(gameObject.name == "strawebeeryy" && gameplay.strawberryone == "empty")
		{
			strawberry = Resources.Load("strawebeerypref") as GameObject;
			strawberry = Instantiate (strawberry);
			gameplay.strawberryone = "full";
		}
	}
		void OnMouseUp()
		{
		}
	}
