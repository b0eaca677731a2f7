/*
 * Shows a Unity ad through Advertisement, only when one is ready.
 */
using UnityEngine.Advertisements;

public class UnityAdsHelper
{

    public static void ShowAd()
    {
        if (Advertisement.isReady())
        {
            Advertisement.Show();
        }
    }

}
