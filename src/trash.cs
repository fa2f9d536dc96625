/*
 * Destroys the object this is attached to when it enters a 2D trigger tagged "trash".
 */
using UnityEngine;

public class trash : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.gameObject.tag == "trash")
		{
			Destroy (gameObject);
			Debug.Log ("trash collsion");
		}
	}
}
