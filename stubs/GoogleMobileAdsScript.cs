// Stand-in for the Google Mobile Ads service: serves no ad, prints what was asked and keeps it.
using System;

public class GoogleMobileAdsScript
{
    public static readonly GoogleMobileAdsScript Instance = new();
    public bool bannerShown;
    public int interstitialsShown;

    public void ShowBannerAds() => Console.WriteLine("Ads: banner shown: " + (bannerShown = true));
    public void ShowInterstitial() => Console.WriteLine("Ads: interstitials shown: " + ++interstitialsShown);
    public void RestroyAds() => Console.WriteLine("Ads: banner shown: " + (bannerShown = false));
}
