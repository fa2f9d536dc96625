/*
 * The male customer's patience bar, as customertimer is the female's: customerdestroy sets
 * standingtime when he comes, and the bar in his prefab ("fillmale") shrinks as it runs out.
 */
using UnityEngine;

public class maletimer : MonoBehaviour {

	public static float standingtime;
	private GameObject malebar;
	// Use this for initialization
	void Start () {
		malebar = GameObject.Find("fillmale");
	}
	
	// Update is called once per frame
	void Update () {
		standingtime -= Time.deltaTime;
		if(standingtime < 11f){
			malebar.gameObject.transform.localScale = new Vector3 (1f,  0.9f, 0f);
		}
		if(standingtime < 10f){
			malebar.gameObject.transform.localScale = new Vector3 (1f,  0.8f, 0f);
		}
		if(standingtime < 9f){
			malebar.gameObject.transform.localScale = new Vector3 (1f,  0.7f, 0f);
		}
		if(standingtime < 8f){
			malebar.gameObject.transform.localScale = new Vector3 (1f,  0.6f, 0f);
		}
		if(standingtime < 7f){
			malebar.gameObject.transform.localScale = new Vector3 (1f,  0.5f, 0f);
		}
		if(standingtime < 6f){
			malebar.gameObject.transform.localScale = new Vector3 (1f,  0.4f, 0f);
		}
		if(standingtime < 5f){
			malebar.gameObject.transform.localScale = new Vector3 (1f,  0.3f, 0f);
		}
		if(standingtime < 4f){
			malebar.gameObject.transform.localScale = new Vector3 (1f,  0.2f, 0f);
		}
		if(standingtime < 3f){
			malebar.gameObject.transform.localScale = new Vector3 (1f,  0.15f, 0f);
		}
		if(standingtime < 2f){
			malebar.gameObject.transform.localScale = new Vector3 (1f,  0.1f, 0f);
		}
		if(standingtime < 1f){
			malebar.gameObject.transform.localScale = new Vector3 (1f,  0.05f, 0f);
		}
		if(standingtime < 0f){
			malebar.gameObject.transform.localScale = new Vector3 (1f,  0f, 0f);
		}
	}
}
