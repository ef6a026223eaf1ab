/*
 * Answers interstitial ad callbacks with no action and also holds a timed coroutine helper.
 */
using TnkAd;
using UnityEngine;
using System.Collections;

public class TnkHandlerInterstitialClose : EventHandler
{
	/// <summary>
	/// Coroutine that ends once summed Time.deltaTime reaches fTime, checking once per fixed
	/// update; an fTime of zero or less ends at once.
	/// </summary>
	private IEnumerator WaitRequest(float fTime)
	{
		float nowTime = 0.0f;

		while (true)
		{
			if(nowTime >= fTime)
			{
				break;
			}

			nowTime += Time.deltaTime;
			
			yield return new WaitForFixedUpdate();
		}
	}

	public override void onLoad()
	{
	}

	public override void onReturnQueryPublishState(int state)
	{
		
	}

	public override void onClose(int type)
	{
		
	}

	public override void onFailure(int errCode)
	{
	}
}
