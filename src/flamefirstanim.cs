using UnityEngine;

public class flamefirstanim : MonoBehaviour
{
    Animator animation;
    public static bool alltrue;
    // Use this for initialization
    void Start()
    {
        animation = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        if (sausugeclick.coocktwo || fishclick.coock  )
        {
            animation.SetBool("anim", true);
        }
        else if (!sausugeclick.coocktwo || !fishclick.coock)
        {
            animation.SetBool("anim", false);
        }
    }
}
