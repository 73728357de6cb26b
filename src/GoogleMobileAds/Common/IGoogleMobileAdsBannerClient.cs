/*
 * Platform side of a banner ad: created with a unit ID, size and anchor, then loaded with a
 * request, shown, hidden or destroyed.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal interface IGoogleMobileAdsBannerClient
    {
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);
        void LoadAd(AdRequest request);
        void ShowBannerView();
        void HideBannerView();
        void DestroyBannerView();
    }
}
