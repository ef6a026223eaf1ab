/*
 * Shows the interstitial ad as soon as it finishes loading; the other callbacks are ignored.
 */
using TnkAd;
using UnityEngine;


public class TnkHandlerPopup : EventHandler
{
	public override void onLoad()
	{
		Plugin.Instance.showInterstitialAd();
	}	
	
	public override void onReturnQueryPublishState(int state)
	{
	}
	
	public override void onFailure(int errCode)
	{
	}

	public override void onClose(int type)
	{
	}
}
