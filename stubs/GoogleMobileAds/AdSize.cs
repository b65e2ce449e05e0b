// Stand-in for the ad plug-in's AdSize: the game declares it in an interface and calls no member.
namespace GoogleMobileAds.Api
{
    public class AdSize
    {
    }
}
