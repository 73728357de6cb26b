/*
 * Three gender values, with Unknown first and so the default zero.
 */
namespace GoogleMobileAds.Api
{
    public enum Gender
    {
        Unknown,
        Male,
        Female,
    }
}
