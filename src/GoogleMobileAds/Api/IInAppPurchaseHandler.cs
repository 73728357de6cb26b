/*
 * Callbacks an app supplies for in-app purchases: completion, SKU validation and an Android public
 * key.
 */
namespace GoogleMobileAds.Api
{
    public interface IInAppPurchaseHandler
    {
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);

        bool IsValidPurchase(string sku);

        string AndroidPublicKey { get; }
    }
}
