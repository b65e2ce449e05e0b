namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents where an ad will be placed on the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Placement values taken by CreateBannerView for a banner.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
