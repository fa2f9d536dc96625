using UnityEngine;

public class childmaletimer : MonoBehaviour
{
    public static float standingtime;
    GameObject femalebar;
    // Start is called before the first frame update
    void Start()
    {
        femalebar = GameObject.Find("fillchildmale");
    }

    // Update is called once per frame
    void Update()
    {
        standingtime -= Time.deltaTime;
        if(standingtime < 11) {
			femalebar.gameObject.transform.localScale = new Vector3 (1, 0.9f, 0);
		}
        if(standingtime < 10) {
			femalebar.gameObject.transform.localScale = new Vector3 (1, 0.8f, 0);
		}
         if(standingtime < 9) {
			femalebar.gameObject.transform.localScale = new Vector3 (1, 0.7f, 0);
		}
         if(standingtime < 8) {
			femalebar.gameObject.transform.localScale = new Vector3 (1, 0.6f, 0);
		}
         if(standingtime < 7) {
			femalebar.gameObject.transform.localScale = new Vector3 (1, 0.5f, 0);
		}
         if(standingtime < 6) {
			femalebar.gameObject.transform.localScale = new Vector3 (1, 0.4f, 0);
		}
        if(standingtime < 5) {
			femalebar.gameObject.transform.localScale = new Vector3 (1, 0.3f, 0);
		}
        if(standingtime < 4) {
			femalebar.gameObject.transform.localScale = new Vector3 (1, 0.2f, 0);
		}
         if(standingtime < 3) {
			femalebar.gameObject.transform.localScale = new Vector3 (1, 0.15f, 0);
		}
         if(standingtime < 2) {
			femalebar.gameObject.transform.localScale = new Vector3 (1, 0.1f, 0);
		}
        if(standingtime < 1) {
			femalebar.gameObject.transform.localScale = new Vector3 (1, 0.05f, 0);
		}
        if(standingtime < 0) {
			femalebar.gameObject.transform.localScale = new Vector3 (1, 0, 0);
		}
    }
}
