// Stand-in for the Tnk ad SDK (TnkAd.Plugin): the calls into the SDK. No ad network is reached from here:
// each call is logged, no ad loads or shows, and no event comes back.
using UnityEngine;

namespace TnkAd
{
	public class Plugin
	{
		static readonly Plugin _instance = new Plugin();

		public static Plugin Instance
		{
			get { return _instance; }
		}

		public void prepareVideoAd(string logicName, string handlerName)
		{
			Debug.Log("[Tnk] prepareVideoAd " + logicName + " for " + handlerName + ": no ad network");
		}

		public void showInterstitialAd()
		{
			Debug.Log("[Tnk] showInterstitialAd: no ad loaded");
		}
	}
}
