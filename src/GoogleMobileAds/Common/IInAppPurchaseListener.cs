/*
 * Internal purchase events, matching IInAppPurchaseHandler's two methods but without its public
 * key.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal interface IInAppPurchaseListener
    {
        void FireOnInAppPurchaseFinished(IInAppPurchaseResult result);
        bool FireIsValidPurchase(string sku);
    }
}
