/*
 * Handles interstitial ad load, close and failure callbacks by doing nothing.
 */
using UnityEngine;
using TnkAd;


public class TnkHandlerInterstitial : EventHandler
{
	public override void onLoad()
	{
	}

	public override void onClose(int type)
	{
	}

	public override void onFailure(int errCode)
	{
	}
}
