using UnityEngine;
using UnityEngine.UI;

public class custtext : MonoBehaviour {
	public static Text Text;
	public static int customerleftcount = 7;
	// Use this for initialization
	void Start () {
		GetComponent<Text>().text = "customer left" + customerleftcount.ToString();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
