namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The AdPosition defines location on screen where a BannerView can be placed.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Values follow declaration order, so Top is 0 and BottomRight is 5.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
