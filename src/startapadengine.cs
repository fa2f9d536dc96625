/*
 * Starts StartApp when the scene loads, showing the splash, an interstitial and a bottom banner.
 */
using UnityEngine;
using StartApp;

public class startapadengine : MonoBehaviour {
		void Start () {
				StartAppWrapper.init ();
				StartAppWrapper.showSplash ();
				StartAppWrapper.showAd ();
				StartAppWrapper.loadAd ();
				StartAppWrapper.addBanner (StartAppWrapper.BannerType.AUTOMATIC,StartAppWrapper.BannerPosition.BOTTOM);

		}
		
		// Update is called once per frame
		void Update () {
		
		}
		/// <summary>
		/// Shows the loaded interstitial, then loads the next so one is ready for the following
		/// call.
		/// </summary>
		public static void interstialshowads(){
			StartAppWrapper.showAd ();
			StartAppWrapper.loadAd ();
		}
}
