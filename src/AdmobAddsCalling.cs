using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Creates and loads the AdMob banner when the splash scene starts; splash shows it.
/// </summary>
public class AdmobAddsCalling : MonoBehaviour
{

    public static BannerView bannerView;
    // Use this for initialization
    void Awake()
    {
        bannerView = new BannerView("ca-app-pub-3940256099942544/6300978111", AdSize.Banner, AdPosition.Bottom);
        bannerView.LoadAd(new AdRequest.Builder().Build());
    }

}
