/*
 * Interfaces for in-app purchases: a handler checks SKUs, supplies an Android public key and
 * receives results that carry a product ID.
 */
namespace GoogleMobileAds.Api
{
    using GoogleMobileAds.Common;

    public interface IInAppPurchaseHandler
    {
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);

        bool IsValidPurchase(string sku);

        string AndroidPublicKey { get; }
    }

    public interface IInAppPurchaseResult
    {
        string ProductId { get; }

        void FinishPurchase();
    }
}
