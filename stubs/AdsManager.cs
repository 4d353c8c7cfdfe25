// Stand-in for the ad service: each call writes the ad asked for.
using System;

public class AdsManager {
	public static AdsManager Instance = new AdsManager ();
	public void ShowInterstitial () => Console.WriteLine ("ad: interstitial");
	public void DestroyNativeLargeTopLeft () => Console.WriteLine ("ad: native large top left closed");
	public void ShowApLovinRewardedVideo () => Console.WriteLine ("ad: rewarded video");
}
