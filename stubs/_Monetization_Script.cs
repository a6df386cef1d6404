// Stand-in for the ad network's interstitial and banner calls: prints what it is asked for.
using UnityEngine;

public class _Monetization_Script
{
	public static int last_loaded_level;

	public static void loadInterstitial()
	{
		Host.Print("ads: interstitial for level " + last_loaded_level);
	}

	public static void callBanner()
	{
		Host.Print("ads: banner shown");
	}

	public static void closeBanner()
	{
		Host.Print("ads: banner closed");
	}
}
