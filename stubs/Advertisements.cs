// Stand-in for the Unity Ads service (UnityEngine.Advertisements): no ad is fetched or shown;
// each placement is ready once the service is initialised, and a shown ad reports it finished.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		static bool initialized;

		public static void Initialize(string gameId, bool testMode)
		{
			initialized = true;
		}

		public static bool IsReady()
		{
			return initialized;
		}

		public static bool IsReady(string placementId)
		{
			return initialized;
		}

		public static void Show()
		{
			Show("video", new ShowOptions());
		}

		public static void Show(string placementId, ShowOptions options)
		{
			Console.WriteLine("[Unity Ads] " + placementId + " shown");
			options.resultCallback?.Invoke(ShowResult.Finished);
		}
	}
}
