// A plain stand-in for the ad plug-in: it shows no ads; each call prints one line of what it
// would show.
using System;

public static class TeldetixAli
{
    public enum TeldetixAdPostion { bottom, BottomCenter, TopCenter }

    public static void ShowAddBanner(TeldetixAdPostion position)
    {
        Console.WriteLine("Ad: banner shown at " + position);
    }

    public static void HideAddBanner()
    {
        Console.WriteLine("Ad: banner hidden");
    }

    public static void ShowInterstitial()
    {
        Console.WriteLine("Ad: interstitial shown");
    }
}
