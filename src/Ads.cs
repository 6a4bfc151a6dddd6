using GoogleMobileAds.Api;
using UnityEngine;

public class Ads : MonoBehaviour
{
    private void Start()
    {
        RequestBanner();
    }

    /// <summary>
    /// Kept as a field so the banner stays referenced after RequestBanner returns; Start requests
    /// one per instance.
    /// </summary>
    private BannerView bannerView;

    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";

        // Create a smart banner at top of the screen
        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);

        // Create an empty ad request
        AdRequest request = new AdRequest.Builder().Build();

        // Load the banner with the request
        bannerView.LoadAd(request);
    }

    private void OnDestroy()
    {
        bannerView.Destroy();
    }
}
