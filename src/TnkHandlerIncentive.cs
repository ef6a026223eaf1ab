/*
 * Receives incentive-ad callbacks from the TnkAd handler base; every override here ignores its
 * argument and does nothing.
 */
using TnkAd;
using UnityEngine;


public class TnkHandlerIncentive : EventHandler
{
	public override void onReturnQueryPublishState(int state)
	{
		
	}

	public override void onReturnQueryPoint(int point)
	{
		
	}

	public override void onReturnPurchaseItem(long curPoint, long seqId)
	{
		
	}

	public override void onClose(int type)
	{
		
	}
}
