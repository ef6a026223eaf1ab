// Stand-in for the Tnk ad SDK (TnkAd.EventHandler): the behaviour a scene object carries to receive the
// SDK's ad events; the game's handlers override the events they care about. No ad network is reached from
// here, so the SDK sends no event by itself.
using UnityEngine;

namespace TnkAd
{
	public class EventHandler : MonoBehaviour
	{
		public virtual void onLoad()
		{
			Debug.Log("[Tnk] " + name + ".onLoad");
		}

		public virtual void onClose(int type)
		{
			Debug.Log("[Tnk] " + name + ".onClose " + type);
		}

		public virtual void onFailure(int errCode)
		{
			Debug.Log("[Tnk] " + name + ".onFailure " + errCode);
		}

		public virtual void onReturnQueryPublishState(int state)
		{
			Debug.Log("[Tnk] " + name + ".onReturnQueryPublishState " + state);
		}

		public virtual void onReturnQueryPoint(int point)
		{
			Debug.Log("[Tnk] " + name + ".onReturnQueryPoint " + point);
		}

		public virtual void onReturnPurchaseItem(long curPoint, long seqId)
		{
			Debug.Log("[Tnk] " + name + ".onReturnPurchaseItem " + curPoint + " " + seqId);
		}

		public virtual void onVideoCompleted(bool skipped)
		{
			Debug.Log("[Tnk] " + name + ".onVideoCompleted skipped=" + skipped);
		}
	}
}
