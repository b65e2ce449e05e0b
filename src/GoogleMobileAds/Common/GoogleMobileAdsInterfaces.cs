namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    /// <summary>
    /// This interface is required to receive ad event callbacks.
    /// </summary>
    internal interface IAdListener
    {
        /// <summary>
        /// This method is invoked when the ad finishes loading.
        /// </summary>
        void FireAdLoaded();

        /// <summary>
        /// This method is invoked when an ad request fails to load.
        /// </summary>
        /// <param name="message">The message.</param>
        void FireAdFailedToLoad(string message);

        /// <summary>
        /// This method is invoked when a click on an ad causes the user to
        /// leave the application (for example, for the Google Play store).
        /// </summary>
        void FireAdOpened();

        /// <summary>
        /// This method is invoked when an ad is about to be closed.
        /// </summary>
        void FireAdClosing();

        /// <summary>
        /// This method is invoked when an ad is closed. Upon firing this
        /// callback, the ad will not be shown any longer. Reasons that this
        /// callback may be fired include the user clicking the close button on
        /// a full-screen interstitial or dismissing an expanded ad.
        /// </summary>
        void FireAdClosed();

        /// <summary>
        /// This method is invoked when a click on an ad has caused the user to
        /// leave the application (for example, for the Play store).
        /// </summary>
        void FireAdLeftApplication();
    }

    /// <summary>
    /// This interface provides the methods required to load a banner ad.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// Creates a banner view based on the Google mobile ads interface.  This
        /// view must be drawn before it can be shown.
        /// </summary>
        /// <param name="adUnitId">An ad unit ID.</param>
        /// <param name="adSize">A banner size.</param>
        /// <param name="position">A banner position.</param>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        /// <summary>
        /// Loads the ad.  This is an asynchronous call that will trigger an
        /// IAdListener event.
        /// </summary>
        /// <param name="request">An ad request.</param>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Shows the ad.  The banner view will move to the position specified
        /// in its constructor.
        /// </summary>
        void ShowBannerView();

        /// <summary>
        /// Hides the ad.  The banner view will move off screen, but will still
        /// be available for showing.
        /// </summary>
        void HideBannerView();

        /// <summary>
        /// Destroys the ad.  This will free all native resources associated
        /// with a banner view and release references for garbage collection.
        /// </summary>
        void DestroyBannerView();
    }

    /// <summary>
    /// This interface provides the methods required to load an interstitial ad.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient
    {
        /// <summary>
        /// Creates an interstitial ad based on the Google Mobile Ads interface.
        /// The interstitial ad will be shown over the calling activity.  This
        /// must be loaded and ready before it can be shown to the user.
        /// </summary>
        /// <param name="adUnitId">The ad unit ID.</param>
        void CreateInterstitialAd(string adUnitId);

        /// <summary>
        /// Loads the ad.  This is an asynchronous call that will trigger an
        /// IAdListener event.
        /// </summary>
        /// <param name="request">An ad request.</param>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Checks to see whether the ad has been loaded.
        /// </summary>
        /// <returns>True if the ad has loaded, and false otherwise.</returns>
        bool IsLoaded();

        /// <summary>
        /// Shows the ad.  This will trigger a full-screen, pop-up ad to be
        /// shown.  IsLoaded() should be called before calling this method to
        /// verify that the ad has loaded successfully.
        /// </summary>
        void ShowInterstitial();

        /// <summary>
        /// Destroys the ad.  This will free all native resources associated
        /// with an interstitial and release references for garbage collection.
        /// </summary>
        void DestroyInterstitial();

        /// <summary>
        /// Sets the in-app purchase listener and the Android public key.
        /// </summary>
        void SetInAppPurchaseParams(IInAppPurchaseListener listener, string androidPublicKey);
    }

    /// <summary>
    /// Defines methods for handling in app purchace requests.
    /// </summary>
    internal interface IInAppPurchaseListener
    {
        /// <summary>
        /// Counterpart of IInAppPurchaseHandler.OnInAppPurchaseFinished, named with the Fire prefix
        /// used by IAdListener.
        /// </summary>
        void FireOnInAppPurchaseFinished(IInAppPurchaseResult result);

        /// <summary>
        /// Counterpart of IInAppPurchaseHandler.IsValidPurchase, with the same sku argument and
        /// bool result.
        /// </summary>
        bool FireIsValidPurchase(string sku);
    }
}
