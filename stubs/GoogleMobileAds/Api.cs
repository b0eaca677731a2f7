// Stand-in for the AdMob API that the game calls but does not carry (not the ad service): a
// BannerView goes through the game's IGoogleMobileAdsBannerClient to the stand-in BannerClient.
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize { Width = 320, Height = 50 };

        public int Width { get; private set; }
        public int Height { get; private set; }

        public override string ToString()
        {
            return Width + "x" + Height;
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class BannerView
    {
        readonly IGoogleMobileAdsBannerClient client = new BannerClient();

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            client.CreateBannerView(adUnitId, adSize, position);
        }

        public void LoadAd(AdRequest request)
        {
            client.LoadAd(request);
        }

        public void Show()
        {
            client.ShowBannerView();
        }
    }
}
