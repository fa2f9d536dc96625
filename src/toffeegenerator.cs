/*
 * Each click on this object spawns a new toffee at a fixed point, which dragged toffees snap back
 * to.
 */
using UnityEngine;

public class toffeegenerator : MonoBehaviour {

	public Transform toffee;
	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{

	}
	void OnMouseDown()
	{
		Debug.Log ("Mouse down on toffee");
		Instantiate (toffee, new Vector2 (-3.36f,-1.29f), toffee.rotation);
	}
	}
