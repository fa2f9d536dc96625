using UnityEngine;
using UnityEngine.UI;

public class coinscipt : MonoBehaviour
{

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
        Destroy(GameObject.Find("coins(Clone)"));
        coinsupper.levelcoins += 29;

    }
}
