/*
 * Stand-in for the StartApp ad SDK's wrapper. It shows no ads: each call logs what it would do,
 * and onBackPressed answers false (no exit ad), so the caller quits as usual.
 */
using UnityEngine;

namespace StartApp
{
    public static class StartAppWrapper
    {
        public enum BannerType { AUTOMATIC }

        public enum BannerPosition { BOTTOM }

        public static void init() => Debug.Log("StartApp: init");

        public static void showSplash() => Debug.Log("StartApp: splash ad (none shown)");

        public static void showAd() => Debug.Log("StartApp: interstitial ad (none shown)");

        public static void loadAd() => Debug.Log("StartApp: load ad");

        public static void addBanner(BannerType type, BannerPosition position) => Debug.Log("StartApp: banner " + type + " at " + position + " (none shown)");

        public static void removeBanner(BannerPosition position) => Debug.Log("StartApp: remove banner at " + position);

        public static bool onBackPressed(string gameObjectName)
        {
            Debug.Log("StartApp: back pressed on " + gameObjectName + ", no exit ad");
            return false;
        }
    }
}
