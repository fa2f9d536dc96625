/*
 * Tracks which of a child customer's order icons remain and removes the customer once the order is
 * done. Start caches the first four children by index, so the prefab must keep candy, biscuit,
 * strawberry and soft-serve icons in that order. OnMouseEnter destroys an icon when a matching
 * dragged item arrives and raises a static flag so the mover script destroys the item. Update
 * checks the icon pairs each frame. When both icons of a pair are destroyed or hidden, it removes
 * the customer, spawns a coin pickup and increments gameplay's served counters.
 */
using UnityEngine;

public class childmaledestroy : MonoBehaviour
{
    public GameObject childmalecandy;
    public GameObject childmalebuiscuit;
    public GameObject childmalesofty;
    public GameObject childmalestrawberry;
    public GameObject coins;
    /// <summary>
    /// Static handoff flags; the mover scripts poll them and reset them after destroying the
    /// delivered item.
    /// </summary>
    public static bool maleblueberryicecreme;
    public static bool malstrawberryicecreme;
    public static bool malesoftyicecreme;
    public static bool malejuiceglass;
    public static bool malebuiscuit;
     public static bool candym;
    public string orderdimpletwo;
    public string ordersimple;
    // Start is called before the first frame update
    void Start()
    {
        childmalecandy = this.gameObject.transform.GetChild(0).gameObject;
        childmalebuiscuit = this.gameObject.transform.GetChild(1).gameObject;
        childmalestrawberry = this.gameObject.transform.GetChild(2).gameObject;
        childmalesofty = this.gameObject.transform.GetChild(3).gameObject;

    }

    // Update is called once per frame
    void Update()
    {

                // A destroyed GameObject compares equal to null in Unity, so null means the icon
                // was delivered. An inactive icon counts as done too. Each branch accepts any mix
                // of the two for one pair of icons.
                if (childmalecandy == null && childmalebuiscuit == null) {
               // The candy/biscuit branches remove the first object found named
               // "childmale(Clone)", while the strawberry/soft-serve branches remove this object.
               Destroy(GameObject.Find("childmale(Clone)"));
               gameplay.customertookfood +=1;

            // Loads the "coins" prefab from Resources and places the clone at (0, 1), where
            // clicking it lets coinscipt add to the level coins.
            coins = Resources.Load("coins") as GameObject;
			coins = Instantiate(coins);
            coins.transform.position=new Vector3(0f, 1f, 0f);
            gameplay.servedcustomer ++;
            }
            else if
            (childmalecandy == null && childmalebuiscuit.activeSelf == false) {
               Destroy(GameObject.Find("childmale(Clone)"));
               gameplay.customertookfood +=1;
            coins = Resources.Load("coins") as GameObject;
			coins = Instantiate(coins);
            coins.transform.position=new Vector3(0f, 1f, 0f);
            gameplay.servedcustomer ++;
            } 
            else if
            (childmalecandy != null && childmalecandy.activeSelf == false && childmalebuiscuit == null) {
               Destroy(GameObject.Find("childmale(Clone)"));
               gameplay.customertookfood +=1;
            coins = Resources.Load("coins") as GameObject;
			coins = Instantiate(coins);
            coins.transform.position=new Vector3(0f, 1f, 0f);
            gameplay.servedcustomer ++;
            } 
        else if
         (childmalestrawberry == null && childmalesofty == null) {
			// Same payout as the branches above, but removes this object directly instead of
			// looking one up by name.
			Destroy(this.gameObject);
            gameplay.customertookfood +=1;
            coins = Resources.Load("coins") as GameObject;
			coins = Instantiate(coins);
            coins.transform.position=new Vector3(0f, 1f, 0f);
            gameplay.servedcustomer ++;
        }
        else if
         (childmalestrawberry == null && childmalesofty.activeSelf == false) {
			Destroy(this.gameObject);
            gameplay.customertookfood +=1;
            coins = Resources.Load("coins") as GameObject;
			coins = Instantiate(coins);
            coins.transform.position=new Vector3(0f, 1f, 0f);
            gameplay.servedcustomer ++;
        }
        else if
         (childmalestrawberry.activeSelf == false && childmalesofty == null) {
			Destroy(this.gameObject);
            gameplay.customertookfood +=1;
            coins = Resources.Load("coins") as GameObject;
			coins = Instantiate(coins);
            coins.transform.position=new Vector3(0f, 1f, 0f);
            gameplay.servedcustomer ++;
        }
            
            
    }

/// <summary>
/// Fires when the cursor enters this customer's collider. A dragged item counts only if three
/// things hold: its mover's static mousecontrolled is "y", its icon is still active, and gameplay's
/// current-order string equals the order stored in generatatecustomer.
/// </summary>
void OnMouseEnter() {
    if (candymove.mousecontrolled == "y" && childmalecandy.activeSelf == true && gameplay.cureentordercandy == generatatecustomer.ordercandy) {
            Destroy(childmalecandy.gameObject);
            candym = true;
			Debug.Log("Destroy customer");
    }
    if (busicuitmove.mousecontrolled == "y" && childmalebuiscuit.activeSelf == true && gameplay.cureentorderbiscuit== generatatecustomer.orderbusuit) {
            Destroy(childmalebuiscuit.gameObject);
            malebuiscuit =true;
			Debug.Log("Destroy customer");
    }

    // The soft-serve match reads gameplay.curentsimpleburger, the same field candymovepref and
    // cookingfood write.
    if (softymove.mousecontrolled == "y" && childmalesofty.activeSelf == true && gameplay.curentsimpleburger== generatatecustomer.orderdimpletwo) {
            Destroy(childmalesofty.gameObject);
            malesoftyicecreme =true;
			Debug.Log("Destroy customer");
    }
}
}
