using UnityEngine;

public class candygeneraror : MonoBehaviour
{
    GameObject candy;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnMouseEnter() {
       if (this.gameObject.name == "candy" && gameplay.candyone=="empty") {
            candy = Resources.Load("candypref") as GameObject;
			candy = Instantiate(candy);
			gameplay.candyone="full";
            } 
    }
}
