using UnityEngine;
using UnityEngine.UI;

public class customercountscript : MonoBehaviour
{
    public static int customercount = 5;
    public Text countertext;
    // Start is called before the first frame update
    void Start()
    {
        countertext = GetComponent<Text>();

    }

    // Update is called once per frame
    void Update()
    {
        countertext.text = customercount.ToString("0");
    }
}
