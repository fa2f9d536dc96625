/*
 * When this component starts, it checks seventeen gameplay customer states, and every block whose
 * state is "full" does three things. It schedules a destroy after destroyTime seconds, resets one
 * of the maletimer, customertimer or childmaletimer countdowns to 10, and moves the state off
 * "full". The blocks are separate ifs, so several can run in one Start. Update does nothing.
 */
using UnityEngine;

public class customerdestroy : MonoBehaviour
{
    /// <summary>
    /// Static strings that this class neither reads nor writes.
    /// </summary>
    public static string customeroneedestriyed ="n";
    public static string customertwoedestriyed  ="n";
    /// <summary>
    /// Delay in seconds applied to every scheduled destroy below; public, so it can be set in the
    /// Inspector.
    /// </summary>
    public float destroyTime = 10.0f;
    GameObject femalebar;

    // Start is called before the first frame update
    void Start()
    {
           // A delayed Destroy returns at once, so the state changes immediately while the
           // customer stays on screen until destroyTime passes.
           if (gameplay.customerone== "full") 
                   { 
                        Debug.Log("customerdestroyed");  
                          // Sets a static countdown on maletimer, which every instance of that
                          // timer shares.
                          maletimer.standingtime = 10;
                        // Find returns a single object with this name, so only one matching
                        // customer is scheduled by this call.
                        Destroy(GameObject.Find("malecustomer(Clone)"), destroyTime);
                         // Any value other than "full" makes a later Start skip this customer
                         // unless its state is set back to "full".
                         gameplay.customerone = "emptyone";
                    }
                      if (gameplay.customertwo == "full") 
                   { 
                        Debug.Log("customerdestroyed"); 
                        // The second block resets customertimer instead of maletimer.
                        customertimer.standingtime = 10;
                           Destroy(GameObject.Find("femalecustomer(Clone)"), destroyTime);
                            gameplay.customertwo = "emptytwo";  
                    }
                     // From this block on, every block except the fourth destroys this object
                     // rather than a customer found by name.
                     if (gameplay.customerthree  == "full") 
                   { 
                        Debug.Log("customerdestroyed");  
                               maletimer.standingtime = 10;
                           Destroy(this.gameObject, destroyTime);
                         gameplay.customerthree  = "emptyodfdne";
                    }
                      if (gameplay.customerfour  == "full") 
                   { 
                        Debug.Log("customerdestroyed"); 
                          maletimer.standingtime = 10;
                        // If the first block also ran, Find returns the same object, because that
                        // earlier destroy has not taken effect yet.
                        Destroy(GameObject.Find("malecustomer(Clone)"), destroyTime);
                         gameplay.customerfour  = "empdftytwo";
                    }

                         if (gameplay.customerfive== "full") 
                   { 
                        Debug.Log("customerdestroyed");  
                           Destroy(this.gameObject, destroyTime);
                               customertimer.standingtime = 10;
                         gameplay.customerfive = "empdftytwoo";
                    }
                     if (gameplay.customersix== "full") 
                   { 
                        Debug.Log("customerdestroyed"); 
                           Destroy(this.gameObject, destroyTime);
                               customertimer.standingtime = 10;
                         gameplay.customersix  = "empdfxtytwoo";
                    }
                      if (gameplay.customerseven  == "full") 
                   { 
                        Debug.Log("customerdestroyed"); 
                           Destroy(this.gameObject, destroyTime);
                          maletimer.standingtime = 10;
                         gameplay.customerseven  = "empdftyxxxtwoo";
                    }
                      if (gameplay.customereight  == "full") 
                   { 
                        Debug.Log("customerdestroyed"); 
                            Destroy(this.gameObject, destroyTime);
                               customertimer.standingtime = 10;
                         // From here on the blocks write the same replacement string, so the state
                         // value alone does not show which customer was cleared.
                         gameplay.customereight  = "empdftyxxxtwoo";
                    }

                         if (gameplay.customernine== "full") 
                   { 
                        Debug.Log("customerdestroyed"); 
                           Destroy(this.gameObject, destroyTime);
                               maletimer.standingtime = 10;
                         gameplay.customernine = "empdftyxxxtwoo";
                    }
                     if (gameplay.customerten== "full") 
                   { 
                        Debug.Log("customerdestroyed");
                           Destroy(this.gameObject, destroyTime);
                               customertimer.standingtime = 10;
                         gameplay.customerten  = "empdftyxxxtwoo";
                    }
                      if (gameplay.customereleven  == "full") 
                   { 
                        Debug.Log("customerdestroyed"); 
                           Destroy(this.gameObject, destroyTime);
                           maletimer.standingtime = 10;
                         gameplay.customereleven  = "empdftyxxxtwoo";
                    }
                      if (gameplay.customertweleve  == "full") 
                   { 
                        Debug.Log("customerdestroyed"); 
                           Destroy(this.gameObject, destroyTime);
                               // The last six blocks reset childmaletimer. After one frame of
                               // about 0.02 s its countdown reads 9.98, so its bar is drawn at
                               // 0.8.
                               childmaletimer.standingtime = 10;
                         gameplay.customertweleve  = "empdftyxxxtwoo";
                    }

                         if (gameplay.customerthirteen== "full") 
                   { 
                        Debug.Log("customerdestroyed"); 
                           Destroy(this.gameObject, destroyTime);
                               childmaletimer.standingtime = 10;
                         gameplay.customerthirteen = "empdftyxxxtwoo";
                    }
                     if (gameplay.customerfourteen== "full") 
                   { 
                        Debug.Log("customerdestroyed");
                           Destroy(this.gameObject, destroyTime);
                               childmaletimer.standingtime = 10;
                         gameplay.customerfourteen  = "empdftyxxxtwoo";
                    }
                      if (gameplay.customerfifteen  == "full") 
                   { 
                        Debug.Log("customerdestroyed"); 
                           Destroy(this.gameObject, destroyTime);
                          childmaletimer.standingtime = 10;
                         gameplay.customerfifteen  = "empdftyxxxtwoo";
                    }
                      if (gameplay.customersixteen  == "full") 
                   { 
                        Debug.Log("customerdestroyed");
                           Destroy(this.gameObject, destroyTime);
                               childmaletimer.standingtime = 10;
                         gameplay.customersixteen  = "empdftyxxxtwoo";
                    }
                      if (gameplay.customerseventeen  == "full") 
                   { 
                        Debug.Log("customerdestroyed"); 
                           Destroy(this.gameObject, destroyTime);
                             // The last check; any combination of the seventeen states being
                             // "full" is handled in this one pass.
                             childmaletimer.standingtime = 10;
                         gameplay.customerseventeen  = "empdftyxxxtwoo";
                    }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
