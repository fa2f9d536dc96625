/*
 * Cooks an item on the grill over time and lets a cooked item be moved onto a bun. cookingtime
 * counts from creation. Right of x = 5, the item turns yellow once between 6 and 10 seconds and is
 * painted black every frame after 10. Clicking a cooked item frees its grill slot and claims the
 * first cutting board that holds just a bun.
 */
using UnityEngine;

public class cookingfood : MonoBehaviour
{

    float cookingtime;
    bool coock = false;
    /// <summary>
    /// Starts at 100, outside the board numbers 1 to 3 that OnMouseDown assigns.
    /// </summary>
    public int occupiedslot = 100;
    public string mousecontrolledd="n";


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        cookingtime += Time.deltaTime;

        // coock becomes true only inside this window, so clicking before 6 seconds neither frees
        // the grill nor claims a board.
        if (cookingtime > 6 && cookingtime < 10) {
            if (transform.position.x > 5 && coock == false) {

                coock = true;
            GetComponent<SpriteRenderer>().color = new Color (1f, 1f, 0f);
            }
        }

          if (cookingtime > 10) {
            if (transform.position.x > 5 ) {
            GetComponent<SpriteRenderer>().color = new Color (0f, 0f, 0f);
            }
        }



		// Every item whose occupiedslot equals gameplay.selectedsandwich follows the cursor, so
		// items that share a value move together.
		if (occupiedslot == gameplay.selectedsandwich) {
			mousecontrolledd = "y";
			Vector2 mousepos = new Vector2 (Input.mousePosition.x, Input.mousePosition.y);
			Vector2 worldpos = Camera.main.ScreenToWorldPoint (mousepos);
			gameObject.transform.position = worldpos;

			if (this.gameObject.name == "burgerpatty(Clone)") {
				gameplay.curentsimpleburger = "simplebuger";
			}
		}

		// mousecontrolledd is never reset here, so once an item has followed the cursor, any later
		// deletefood signal destroys it.
		if (gameplay.deletefood == "y" && mousecontrolledd == "y") {

			Destroy (this.gameObject);
		}

    }

        void OnMouseDown() 
    {
           // The slot is recorded before the coock check, so the value stored is the one this item
           // held before the click.
           gameplay.selectedsandwich = occupiedslot;

        if (coock) { 
           // Exact float comparison with the grill x positions 6, 7 and 8 set by bincontrol; an
           // item at any other x frees no grill.
           if (this.transform.position.x == 6) {
               gameplay.grills1 = "empty";
           }
                if (this.transform.position.x == 7) {
               gameplay.grills2 = "empty";
           }
                if (this.transform.position.x == 8) {
               gameplay.grills3 = "empty";
           }


           if (gameplay.cuttingboards1 == "justbun") {
               gameplay.cuttingboards1 = "fullbun";
               occupiedslot = 1;
               }
            else if (gameplay.cuttingboards2 == "justbun") {
               gameplay.cuttingboards2 = "fullbun"; 
               occupiedslot = 2;
               }
            else if (gameplay.cuttingboards3 == "justbun") {
               gameplay.cuttingboards3 = "fullbun"; 
               occupiedslot = 3;
               }
        }

    }
}
