/*
 * On start, spawns up to three customer prefabs at (-5, 2), (0, 2) and (5, 2), one for each of
 * gameplay.customer1 to customer3 whose state is "empty". Update only adds to standsindtime, and
 * its block after the 11-second check is empty.
 */
using UnityEngine;

public class customercoming : MonoBehaviour
{
    public Transform customerone;
    public Transform customertwo;
    public Transform customerthree;
        
   float standsindtime;
    public float swamtime = 11.5f;
    // Start is called before the first frame update

    void Start()
    {
        Swamncoin();
        
    }

    // Update is called once per frame
    void Update()
    {
        standsindtime += Time.deltaTime;
        if (standsindtime > 11) {
        }

    }
      /// <summary>
      /// Leaves the customer states unchanged, so a second call while they are still "empty" would
      /// spawn more copies.
      /// </summary>
      void Swamncoin() { 
              if (gameplay.customer1 == "empty") {
            Instantiate (customerone, new Vector2 (-5f, 2f), customerone.rotation);
            
        }
        if (gameplay.customer2=="empty" ) { 
            Instantiate (customertwo, new Vector2 (0, 2f), customertwo.rotation);
         
        }
        if (gameplay.customer3=="empty") { 
            Instantiate (customerthree, new Vector2 (5f, 2f), customerthree.rotation);
          
        }


     }
    }
