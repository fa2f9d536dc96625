using UnityEngine;

public class nariyalpanigenerator : MonoBehaviour
{
    public Transform narial;

    // Use this for initialization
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
    }
}
