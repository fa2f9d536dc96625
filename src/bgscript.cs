using UnityEngine;
using UnityEngine.UI;

public class bgscript : MonoBehaviour
{
    GameObject bg;
    int x;
    Vector3 dd;
    // Start is called before the first frame update
    void Start()
    {
        bg = GameObject.Find("bg");
        dd = new Vector3(0f,0f,0f);
    }

    // Update is called once per frame
    void Update()
    {
          if (dd.x >= -793f) {
            dd.x  = -793f;
        }
    }
}
