/*
 * Counts seconds down each frame on the attached Text, clamping at zero and setting the static
 * timeover flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class timerscript : MonoBehaviour {

	public Text countertext;
	/// <summary>
	/// The initialiser applies only to minute; seconds starts at zero.
	/// </summary>
	public static float seconds,minute = 3;
	public static bool timeover;
	
	// Use this for initialization
	void Start () 
	{
		countertext = GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		seconds -= Time.deltaTime;
		countertext.text = seconds.ToString("0");
		if(seconds <= 0)
		{
			seconds = 0;
			timeover = true;
		}
	}
}
