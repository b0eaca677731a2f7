using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// The IGoogleMobileAdsInterstitialClient defines an interface to initialize an interstitial ad.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient
    {
        /// <summary>
        /// Creates the interstitial ad.
        /// </summary>
        void CreateInterstitialAd(string adUnitId);

        /// <summary>
        /// Loads the ad.
        /// </summary>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Determines if the interstitial ad has loaded.
        /// </summary>
        /// <returns><c>true</c> if the interstitial ad is loaded; otherwise <c>false</c>.</returns>
        bool IsLoaded();

        /// <summary>
        /// Shows the interstitial ad on the screen.
        /// </summary>
        void ShowInterstitial();

        /// <summary>
        /// Destroys the interstitial ad.
        /// </summary>
        void DestroyInterstitial();
    }
}
