// Stand-in for the AdMob ad plugin: no network; it keeps that an interstitial is loaded.
using System;

public class AdmobAd
{
    private static readonly AdmobAd instance = new AdmobAd();

    public bool interstitialLoaded;

    public static AdmobAd Instance()
    {
        return instance;
    }

    public void LoadInterstitialAd(bool testMode)
    {
        interstitialLoaded = true;
        Console.WriteLine("AdMob interstitial loaded");
    }
}
