/*
 * Handles drag and drop for a piece. OnMouseDown stores the offset between the object and the
 * pointer, OnMouseDrag keeps that offset while the object moves, and OnMouseUp snaps it back to
 * (-5.83, -2.07, 0). The static mousecontrolled is shared by all instances and marks a drag in
 * progress. While it is set, a strawberry clone sets the current order. If
 * femaledestroy.femalestraberryredd is raised during a drag, the piece is destroyed, its slot
 * emptied, and the strawberry count decremented and saved.
 */
using UnityEngine;

public class nariyalprefmove : MonoBehaviour
{
    public static string mousecontrolled = "n";
    private Vector3 offset;
    public static bool mouseuseinnn;
    public GameObject strawberry;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (mousecontrolled == "y")
        {
            mousecontrolled = "y";
            Debug.Log("vector up");
            if (this.gameObject.name == "strawebeerypref(Clone)")
            {
                gameplay.cureentorderstrawberry = "strawberry";
            }
        }
        if(femaledestroy.femalestraberryredd == true && mousecontrolled == "y")
        {
            Destroy(gameObject);
            mousecontrolled = "n";
            femaledestroy.femalestraberryredd = false;
            gameplay.strawberryone = "empty";
            gameplay.strawberrycounting--;
            PlayerPrefs.SetInt("strawberrycounting", gameplay.strawberrycounting);
        }
    }
    void OnMouseDown()
    {
        mousecontrolled = "y";
        // A z of 10 is used as the distance from the camera. The offset keeps the grab point under
        // the pointer, so an object at (1, 0) picked up at world (0.5, 0) keeps an offset of (0.5,
        // 0) and does not jump.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 10f));
    }
    void OnMouseDrag()
    {
        mousecontrolled = "y";
        Vector3 nextPos = new Vector3(Input.mousePosition.x,
            Input.mousePosition.y, 10f);
        transform.position = Camera.main.ScreenToWorldPoint(nextPos) + offset;
    }
    void OnMouseUp()
    {
        mousecontrolled = "n";
        // On release the piece always returns to this fixed start position, wherever it was
        // dropped.
        transform.position = new Vector3(-5.83f, -2.07f, 0f);
    }
}
