// Stand-in for the engine's Game Center platform (UnityEngine.SocialPlatforms.GameCenter.GameCenterPlatform).
// Game Center exists only on Apple devices, so here a reset reports failure.
using System;

namespace UnityEngine.SocialPlatforms.GameCenter
{
	public class GameCenterPlatform
	{
		public static void ResetAllAchievements(Action<bool> callback)
		{
			Debug.Log("[GameCenter] ResetAllAchievements: no Game Center here");
			callback(false);
		}
	}
}
