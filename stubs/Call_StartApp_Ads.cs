// Stand-in for the ad network's scene script: only the flag that tells whether the banner is up.
public class Call_StartApp_Ads
{
	public static bool ad_called;
}
