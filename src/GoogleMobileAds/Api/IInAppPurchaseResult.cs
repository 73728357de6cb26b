/*
 * A purchase result's product ID, with FinishPurchase to complete it.
 */
namespace GoogleMobileAds.Api
{
    public interface IInAppPurchaseResult
    {
        void FinishPurchase();

        string ProductId { get; }
    }
}
