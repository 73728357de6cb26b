/*
 * Platform side of a full-screen interstitial: created by unit ID, loaded with a request, IsLoaded
 * reports readiness, then shown or destroyed; purchase parameters attach a listener and Android
 * key.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal interface IGoogleMobileAdsInterstitialClient
    {
        void CreateInterstitialAd(string adUnitId);
        void LoadAd(AdRequest request);
        bool IsLoaded();
        void ShowInterstitial();
        void DestroyInterstitial();
        void SetInAppPurchaseParams(IInAppPurchaseListener listener, string androidPublicKey);
    }
}
