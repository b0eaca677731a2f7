namespace GoogleMobileAds.Common
{
    /// <summary>
    /// The IAdListener defines an interface for events triggered when ads are received, fail to
    /// load, or close.
    /// </summary>
    internal interface IAdListener
    {
        /// <summary>
        /// Fires the On Ad Loaded event.
        /// </summary>
        void FireAdLoaded();

        /// <summary>
        /// Fires the On Ad Failed to Load event.
        /// </summary>
        void FireAdFailedToLoad(string message);

        /// <summary>
        /// Fires the On Ad Opened event.
        /// </summary>
        void FireAdOpened();

        /// <summary>
        /// Fires the On Ad Closing event.
        /// </summary>
        void FireAdClosing();

        /// <summary>
        /// Fires the On Ad Closed event.
        /// </summary>
        void FireAdClosed();

        /// <summary>
        /// Fires the On Ad Left Application event.
        /// </summary>
        void FireAdLeftApplication();
    }
}
