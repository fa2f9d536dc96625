/*
 * The game's sound. The background music plays from the start while sound is on
 * (menuscript.sountrue); other scripts raise a static flag, and each frame this acts on a raised
 * flag with its AudioSource and lowers it: backgroundsound plays the music, backgroundsoundtwo
 * stops it, frysoundbool and colddrinksound play their effect, only while sound is on.
 */
using UnityEngine;

public class soundmanager : MonoBehaviour {
	public static bool backgroundsound, backgroundsoundtwo, frysoundbool, colddrinksound;
	public AudioSource backgroundaudio;
	public AudioSource fryaudio;
	public AudioSource colddrinkaudio;

	// Use this for initialization
	void Start () {
		if (menuscript.sountrue) {
			backgroundaudio.Play ();
		}
	}

	// Update is called once per frame
	void Update () {
		if (backgroundsound) {
			backgroundaudio.Play ();
			backgroundsound = false;
		}
		if (backgroundsoundtwo) {
			backgroundaudio.Stop ();
			backgroundsoundtwo = false;
		}
		if (frysoundbool) {
			if (menuscript.sountrue) {
				fryaudio.Play ();
			}
			frysoundbool = false;
		}
		if (colddrinksound) {
			if (menuscript.sountrue) {
				colddrinkaudio.Play ();
			}
			colddrinksound = false;
		}
	}
}
