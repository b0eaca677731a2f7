namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Defines the gender of the user when doing an ad request.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown is 0, which is the default value of an unset Gender.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}
