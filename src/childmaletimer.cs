/*
 * Counts down the shared static standingtime each frame and shrinks the bar named "fillchildmale"
 * in steps. The countdown is set from outside, for example to 10 by customerdestroy. The checks
 * are separate ifs in descending order, so the last true one sets the scale. At 4.5 seconds, every
 * check from <11 to <5 passes and the bar ends at 0.3.
 */
using UnityEngine;

public class childmaletimer : MonoBehaviour
{
    /// <summary>
    /// Static, so all instances share one countdown and every running instance subtracts its own
    /// deltaTime from it.
    /// </summary>
    public static float standingtime;
    GameObject childmalebar;
    // Start is called before the first frame update
    void Start()
    {
        // Find returns the first active object with this name, so every instance drives the same
        // bar.
        childmalebar = GameObject.Find("fillchildmale");
    }

    // Update is called once per frame
    void Update()
    {
        standingtime -= Time.deltaTime;
        if(standingtime < 11) {
			childmalebar.gameObject.transform.localScale = new Vector3 (1, 0.9f, 0);
		}
        if(standingtime < 10) {
			childmalebar.gameObject.transform.localScale = new Vector3 (1, 0.8f, 0);
		}
         if(standingtime < 9) {
			childmalebar.gameObject.transform.localScale = new Vector3 (1, 0.7f, 0);
		}
         if(standingtime < 8) {
			childmalebar.gameObject.transform.localScale = new Vector3 (1, 0.6f, 0);
		}
         if(standingtime < 7) {
			childmalebar.gameObject.transform.localScale = new Vector3 (1, 0.5f, 0);
		}
         if(standingtime < 6) {
			childmalebar.gameObject.transform.localScale = new Vector3 (1, 0.4f, 0);
		}
        if(standingtime < 5) {
			childmalebar.gameObject.transform.localScale = new Vector3 (1, 0.3f, 0);
		}
        if(standingtime < 4) {
			childmalebar.gameObject.transform.localScale = new Vector3 (1, 0.2f, 0);
		}
         // Below 3 seconds the steps shrink to 0.05, and the bar reaches 0 only once the time is
         // negative.
         if(standingtime < 3) {
			childmalebar.gameObject.transform.localScale = new Vector3 (1, 0.15f, 0);
		}
         if(standingtime < 2) {
			childmalebar.gameObject.transform.localScale = new Vector3 (1, 0.1f, 0);
		}
        if(standingtime < 1) {
			childmalebar.gameObject.transform.localScale = new Vector3 (1, 0.05f, 0);
		}
        if(standingtime < 0) {
			childmalebar.gameObject.transform.localScale = new Vector3 (1, 0, 0);
		}
    }
}
