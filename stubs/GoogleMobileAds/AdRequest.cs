// Stand-in for the ad plug-in's AdRequest: the game declares it in an interface and calls no member.
namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }
}
