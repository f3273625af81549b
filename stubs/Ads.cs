// Plain stand-ins for the ad networks and the Android bridge, which can't run here:
// each prints one line of what it would show, and the ads close at once.
using System;

public class Ads
{
	public static Ads ads = new Ads();

	public void showAllAds(Action onClosed)
	{
		Console.WriteLine("[ad] interstitial shown and closed");
		onClosed();
	}

	public void displayBanner()
	{
		Console.WriteLine("[ad] banner shown");
	}

	public void ShowRewordAds()
	{
		Console.WriteLine("[ad] rewarded video shown");
	}
}

public class UnityAds
{
	public static UnityAds unityads = new UnityAds();

	public void ShowAds()
	{
		Console.WriteLine("[Unity Ads] video shown");
	}
}

public static class U3dCallAndroid
{
	public static void OpenDownload(string packageName)
	{
		Console.WriteLine("[Android] store page of " + packageName + " opened");
	}
}
