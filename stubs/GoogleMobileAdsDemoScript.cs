// Stand-in for the AdMob demo script (GoogleMobileAdsDemoScript): no ad is fetched; it prints
// what it would show.
using System;
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
	bool interstitialLoaded;

	public void RequestBanner()
	{
		Console.WriteLine("[AdMob] banner shown");
	}

	public void RequestInterstitial()
	{
		interstitialLoaded = true;
		Console.WriteLine("[AdMob] interstitial requested");
	}

	/// <summary>An interstitial is shown once per request.</summary>
	public void ShowInterstitial()
	{
		Console.WriteLine(interstitialLoaded ? "[AdMob] interstitial shown" : "[AdMob] interstitial not loaded");
		interstitialLoaded = false;
	}
}
