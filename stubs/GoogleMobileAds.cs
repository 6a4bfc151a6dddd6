// Stand-in for the Google Mobile Ads plug-in.
namespace GoogleMobileAds.Api;

enum AdSize
{
    SmartBanner
}

enum AdPosition
{
    Top
}

class AdRequest
{
    public class Builder
    {
        public AdRequest Build() => new();
    }
}

class BannerView(string adUnitId, AdSize adSize, AdPosition position)
{
    /// <summary>
    /// Prints arguments; the plug-in fetches an ad.
    /// </summary>
    public void LoadAd(AdRequest request) => System.Console.WriteLine($"banner {adUnitId} {adSize} {position}");
    public void Destroy() { }
}
