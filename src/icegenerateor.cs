/*
 * Spawns a plate at (-2.07, -1.52) when the object named "icecreme" is clicked and
 * gameplay.icecremeboards1 is "empty". It then marks that board "full", so further clicks do
 * nothing until icecremedrag frees it after a serve.
 */
using UnityEngine;
public class icegenerateor : MonoBehaviour
{

    public string mousecontrolled = "n";
    public Transform icecreme;
    public static int iceslot;
    public bool starticeclick;

  
    
    void Start()
    {
     
      
    }
    

    // Update is called once per frame
    void Update()
    {
       
        }
    
    void OnMouseDown()
    {
        Debug.Log("Mouse down on icecrembin");




        if (this.gameObject.name == "icecreme" && gameplay.icecremeboards1== "empty") 
        {
            Debug.Log("clickone");
            Instantiate(icecreme, new Vector2(-2.07f, -1.52f), icecreme.rotation);
            gameplay.icecremeboards1= "full";
            Destroy(icecremedrag.icecremeempty);
        }
    }
}
