using UnityEngine;

public class candygenerator : MonoBehaviour
{
    public Transform candy;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnMouseDown() 
    {
        Debug.Log("Mouse down on toffee");
        Instantiate (candy, new Vector2 (-3f, -0.12f), candy.rotation);
    }
}
