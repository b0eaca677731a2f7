// Stand-in banner client (not the ad service, no network): keeps the banner's state and prints it
// on each change.
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal class BannerClient : IGoogleMobileAdsBannerClient
    {
        string banner;
        bool loaded, shown;

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            banner = adUnitId + " " + adSize + " " + position;
            Print();
        }

        public void LoadAd(AdRequest request)
        {
            // Loaded at once and never fails; real loading is asynchronous.
            loaded = true;
            Print();
        }

        public void ShowBannerView()
        {
            shown = true;
            Print();
        }

        public void HideBannerView()
        {
            shown = false;
            Print();
        }

        public void DestroyBannerView()
        {
            banner = "destroyed";
            loaded = shown = false;
            Print();
        }

        void Print()
        {
            Console.WriteLine("banner " + banner + (loaded ? ", loaded" : "") + (shown ? ", shown" : ""));
        }
    }
}
