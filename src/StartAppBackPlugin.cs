/*
 * Loads an ad when the scene starts and, on each release of the back key, lets StartApp show an
 * exit ad or else quits the application.
 */
using UnityEngine;
using StartApp;

public class StartAppBackPlugin : MonoBehaviour
{

				void Start ()
				{
								StartAppWrapper.loadAd ();
				}

				void Update ()
				{
								//If back button is pressed
								if (Input.GetKeyUp (KeyCode.Escape)) {

												// call this method and check for its return value
												//true -> StartApp will show exit ad
												//false -> close your app as usually
												// remember to use this method only on your main menu
												if (!StartAppWrapper.onBackPressed (name)) {
																exit ();
												}
								}
				}

				void exit ()
				{
								Application.Quit ();
				}
}
