/*
 * Gives toppings the same behavior as food pieces: a slot taken from gameplay.selectedslot at
 * Start, following the mouse while that slot is gameplay.selectedsandwich, and self-destruction
 * once gameplay.deletefood is "y" after the topping has moved.
 */
using UnityEngine;

public class movetopping : MonoBehaviour
{
    public int ocuupiedslot = 99;

    public string mousecontrolleddd = "n";
    // Use this for initialization
    void Start()
    {
        ocuupiedslot = gameplay.selectedslot;
    }

    // Update is called once per frame
    void Update()
    {
        if(ocuupiedslot == gameplay.selectedsandwich)
        {
            mousecontrolleddd = "y";
            Vector2 mousepos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
            Vector2 worldpos = Camera.main.ScreenToWorldPoint(mousepos);
            transform.position = worldpos;
        }
        if(gameplay.deletefood == "y" && mousecontrolleddd == "y")
        {
            Destroy(gameObject);
        }
    }
}
