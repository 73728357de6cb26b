/*
 * Events an ad raises: loaded, failed with a message, opened, closing, closed, and left the
 * application.
 */
namespace GoogleMobileAds.Common
{
    internal interface IAdListener
    {
        void FireAdLoaded();
        void FireAdFailedToLoad(string message);
        void FireAdOpened();
        void FireAdClosing();
        void FireAdClosed();
        void FireAdLeftApplication();
    }
}
