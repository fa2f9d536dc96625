using UnityEngine;

public class bisuitgenerator : MonoBehaviour
{
    GameObject biscuit;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnMouseEnter() {
       if (this.gameObject.name == "buistict" && gameplay.buistictone=="empty") {
            biscuit = Resources.Load("buistictpref") as GameObject;
			biscuit = Instantiate(biscuit);
			gameplay.buistictone="full";
            } 
    }
}
