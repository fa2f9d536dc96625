using UnityEngine;

public class buttonscript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

   public void pause () 
   {
       Debug.Log("Button pause");
   }
}
