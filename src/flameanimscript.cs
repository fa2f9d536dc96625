using UnityEngine;

public class flameanimscript : MonoBehaviour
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
        if (sausugeclick.coock || fishclick.coocktwo)
        {
            animation.SetBool("anim", true);
        }
        else if (!sausugeclick.coock || fishclick.coocktwo)
        {
            animation.SetBool("anim", false);
        }
    }
}
