/*
 * Handles a click on this object by putting a vegetable on whichever board is ready, using static
 * string states kept in gameplay. OnMouseDown walks an else-if chain, so at most one board changes
 * per click. Each branch moves that board's string to its next state and marks vegetableone empty.
 * It then removes the board's current clone, found by name, and spawns a plate prefab at that
 * board's fixed spot.
 */
using UnityEngine;
using UnityEngine.UI;

public class vegetablgenerator : MonoBehaviour {

	private GameObject vegetable;

	public Transform onoionplateone;
	public Transform onoionplate;

	public Transform onoionplateonesauge;
	public Transform onoionplatesauge;

	public Transform onoionplateonefish;
	public Transform onoionplatefish;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnMouseDown()
	{

		// The chocolate board (x 1.1) is tested before the other board (x -2.07) in each pair. If
		// both are "full", one click fills only the chocolate board; the next click finds
		// "fullonionone" and falls through to the other board.
		if (gameplay.icecremcholateboard1 == "full") {

			gameplay.icecremcholateboard1 = "fullonionone";
			gameplay.vegetableone = "empty";
			// Only the chocolate board branches decrement bisuitcounting, and each saves it to
			// PlayerPrefs at once so the count survives a restart.
			gameplay.bisuitcounting--;
			PlayerPrefs.SetInt ("bisuitcounting", gameplay.bisuitcounting);

			Destroy (GameObject.Find ("icecremecholatepref(Clone)"));
			Instantiate (onoionplate, new Vector2 (1.1f, -1.52f), onoionplate.rotation);
			
		} else if (gameplay.icecremeboards1 == "full") {

			gameplay.icecremeboards1 = "fulloniontwo";
			gameplay.vegetableone = "empty";

			Destroy (GameObject.Find ("icecremepref(Clone)"));
			Instantiate (onoionplateone, new Vector2 (-2.07f, -1.52f), onoionplateone.rotation);


		} else if (gameplay.icecremcholateboard1 == "fullsauge") {

			gameplay.icecremcholateboard1 = "fulloniononesauge";
			gameplay.vegetableone = "empty";

			gameplay.bisuitcounting--;
			PlayerPrefs.SetInt ("bisuitcounting", gameplay.bisuitcounting);

			Destroy (GameObject.Find ("icecremecholatepref(Clone)"));
			// In the sauge states a second clone on that board is destroyed as well, so only the
			// new combined plate remains.
			Destroy (GameObject.Find ("plate_on ground(Clone)"));
			Instantiate (onoionplatesauge, new Vector2 (1.1f, -1.52f), onoionplatesauge.rotation);

		} else if (gameplay.icecremeboards1 == "fullsauge") {

			gameplay.icecremeboards1 = "fulloniontwosauge";
			gameplay.vegetableone = "empty";

			Destroy (GameObject.Find ("icecremepref(Clone)"));
			Destroy (GameObject.Find ("platesauge(Clone)"));
			Instantiate (onoionplateonesauge, new Vector2 (-2.07f, -1.52f), onoionplateonesauge.rotation);

		} else if (gameplay.icecremcholateboard1 == "fullsaugefish") {

			gameplay.icecremcholateboard1 = "fullfishoneonion";
			gameplay.vegetableone = "empty";

			gameplay.bisuitcounting--;
			PlayerPrefs.SetInt ("bisuitcounting", gameplay.bisuitcounting);

			// In the fish states only the fish plate clone is removed before the fish variant of
			// the onion plate is spawned at the same board position.
			Destroy (GameObject.Find ("fishplate(Clone)"));
			Instantiate (onoionplatefish, new Vector2 (1.1f, -1.52f), onoionplatefish.rotation);
			
		} else if (gameplay.icecremeboards1 == "fullsaugefishtwo") {

			gameplay.icecremeboards1 = "fullfishoniontwo";
			gameplay.vegetableone = "empty";

			Destroy (GameObject.Find ("fishplateone(Clone)"));
			Instantiate (onoionplateonefish, new Vector2 (-2.07f, -1.52f), onoionplateonefish.rotation);
			
		}

	}

}
