/*
 * Drains a patience bar as the shared standing time counts down, by shrinking the height of the
 * object named "fill" in steps.
 */
using UnityEngine;

public class customertimer : MonoBehaviour {

	/// <summary>
	/// This is static, so other scripts can reset the countdown; nothing in this class gives it a
	/// start value.
	/// </summary>
	public static float standingtime;
	private GameObject femalebar;
	// Use this for initialization
	void Start () {
		femalebar = GameObject.Find("fill");
	}
	
	// Update is called once per frame
	void Update () {
		standingtime -= Time.deltaTime;
		// The checks are not exclusive, so the last one that passes wins. At 4.5 seconds every
		// test from < 11 to < 5 passes and the bar ends at 0.3 height. Above 11 the scale is left
		// unchanged.
		if(standingtime < 11f){
			femalebar.gameObject.transform.localScale = new Vector3 (1f,  0.9f, 0f);
		}
		if(standingtime < 10f){
			femalebar.gameObject.transform.localScale = new Vector3 (1f,  0.8f, 0f);
		}
		if(standingtime < 9f){
			femalebar.gameObject.transform.localScale = new Vector3 (1f,  0.7f, 0f);
		}
		if(standingtime < 8f){
			femalebar.gameObject.transform.localScale = new Vector3 (1f,  0.6f, 0f);
		}
		if(standingtime < 7f){
			femalebar.gameObject.transform.localScale = new Vector3 (1f,  0.5f, 0f);
		}
		if(standingtime < 6f){
			femalebar.gameObject.transform.localScale = new Vector3 (1f,  0.4f, 0f);
		}
		if(standingtime < 5f){
			femalebar.gameObject.transform.localScale = new Vector3 (1f,  0.3f, 0f);
		}
		if(standingtime < 4f){
			femalebar.gameObject.transform.localScale = new Vector3 (1f,  0.2f, 0f);
		}
		if(standingtime < 3f){
			femalebar.gameObject.transform.localScale = new Vector3 (1f,  0.15f, 0f);
		}
		if(standingtime < 2f){
			femalebar.gameObject.transform.localScale = new Vector3 (1f,  0.1f, 0f);
		}
		if(standingtime < 1f){
			femalebar.gameObject.transform.localScale = new Vector3 (1f,  0.05f, 0f);
		}
		if(standingtime < 0f){
			femalebar.gameObject.transform.localScale = new Vector3 (1f,  0f, 0f);
		}
	}
}
