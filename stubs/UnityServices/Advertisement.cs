// Stand-in for Unity Ads (UnityEngine.Advertisements: Advertisement, ShowOptions, ShowResult). No ad network
// is reached from here: no ad is ever ready, and showing one fails.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static void Initialize(string gameId)
		{
			Debug.Log("[UnityAds] Initialize " + gameId);
		}

		public static bool IsReady()
		{
			Debug.Log("[UnityAds] IsReady: no ad loaded");
			return false;
		}

		public static void Show(ShowOptions showOptions)
		{
			Debug.Log("[UnityAds] Show: no ad loaded, failed");
			if (showOptions.resultCallback != null)
			{
				showOptions.resultCallback(ShowResult.Failed);
			}
		}
	}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback { get; set; }
	}

	public enum ShowResult
	{
		Failed,
		Finished,
	}
}
