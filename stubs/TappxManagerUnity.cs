// Stand-in for the Tappx ad manager (TappxManagerUnity): no ad is fetched; it prints what it
// would show. Like the real manager it lives across scenes, as its one static instance.
using System;

public class TappxManagerUnity
{
	public static TappxManagerUnity instance = new TappxManagerUnity();

	bool interstitialLoaded;

	public void loadInterstitial()
	{
		interstitialLoaded = true;
		Console.WriteLine("[Tappx] interstitial loaded");
	}

	/// <summary>An interstitial is shown once per load.</summary>
	public void interstitialShow()
	{
		Console.WriteLine(interstitialLoaded ? "[Tappx] interstitial shown" : "[Tappx] interstitial not loaded");
		interstitialLoaded = false;
	}
}
