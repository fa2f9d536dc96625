using UnityEngine;

public class cofeeledo : MonoBehaviour
{
      public static bool alltrue;
    Animator animation;
    // Start is called before the first frame update
    void Start()
    {
        animation = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()

	{
		if (softymachineoffclick.coocktwo)
		{
			animation.SetBool("cofeenim", true);
		}

		if (!softymachineoffclick.coocktwo)
		{
			animation.SetBool("cofeenim", false);
		}
	}
}
