// Stand-in for the Unity engine's Social API as the Google Play Games plug-in serves it: the local player
// signs in at once; scores and achievements are recorded here and printed, and shown on request.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public static class Social
	{
		static readonly ILocalUser _localUser = new LocalUser();
		static readonly Dictionary<string, long> _scores = new Dictionary<string, long>();
		static readonly Dictionary<string, double> _achievements = new Dictionary<string, double>();

		public static ILocalUser localUser
		{
			get { return _localUser; }
		}

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			long best;
			if (!_scores.TryGetValue(board, out best) || score > best)
				_scores[board] = score;
			Engine.log("[Social] ReportScore " + board + " " + score);
			if (callback != null)
				callback(true);
		}

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			_achievements[achievementID] = progress;
			Engine.log("[Social] ReportProgress " + achievementID + " " + progress);
			if (callback != null)
				callback(true);
		}

		public static void ShowAchievementsUI()
		{
			Engine.log("[Social] Achievements: " + _achievements.Count);
			foreach (KeyValuePair<string, double> a in _achievements)
				Engine.log("[Social]   " + a.Key + " " + a.Value);
		}

		public static void ShowLeaderboardUI()
		{
			Engine.log("[Social] Leaderboards: " + _scores.Count);
			foreach (KeyValuePair<string, long> s in _scores)
				Engine.log("[Social]   " + s.Key + " " + s.Value);
		}
	}
}
