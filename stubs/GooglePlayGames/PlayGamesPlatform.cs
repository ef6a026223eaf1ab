// Stand-in for the Google Play Games plug-in (GooglePlayGames.PlayGamesPlatform): the platform object that
// hands out the saved-game, real-time and turn-based clients. Sign-in itself goes through Social.localUser
// (UnityEngine.SocialPlatforms.LocalUser).
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.Multiplayer;
using GooglePlayGames.BasicApi.SavedGame;
using UnityEngine;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		static PlayGamesPlatform _instance;

		readonly ISavedGameClient _savedGame;
		readonly IRealTimeMultiplayerClient _realTime = new RealTimeClient();
		readonly ITurnBasedMultiplayerClient _turnBased = new TurnBasedClient();

		PlayGamesPlatform(PlayGamesClientConfiguration configuration)
		{
			// As in the plug-in, the saved-game client exists only when the configuration enabled it.
			if (configuration.savedGamesEnabled)
			{
				_savedGame = new SavedGameClient();
			}
		}

		public static PlayGamesPlatform Instance
		{
			get
			{
				if (_instance == null)
				{
					InitializeInstance(new PlayGamesClientConfiguration.Builder().Build());
				}
				return _instance;
			}
		}

		public static void InitializeInstance(PlayGamesClientConfiguration configuration)
		{
			if (_instance != null)
			{
				Debug.Log("[GPGS] InitializeInstance: already initialized, configuration kept");
				return;
			}
			Debug.Log("[GPGS] InitializeInstance (saved games " + (configuration.savedGamesEnabled ? "enabled" : "disabled") + ")");
			_instance = new PlayGamesPlatform(configuration);
		}

		// Makes the platform the one Social serves; here Social always is this plug-in's (UnityEngine.Social).
		public static void Activate()
		{
			Debug.Log("[GPGS] Activate");
		}

		public ISavedGameClient SavedGame
		{
			get
			{
				if (_savedGame == null)
				{
					Debug.Log("[GPGS] SavedGame: saved games were not enabled in the configuration");
				}
				return _savedGame;
			}
		}

		public IRealTimeMultiplayerClient RealTime
		{
			get { return _realTime; }
		}

		public ITurnBasedMultiplayerClient TurnBased
		{
			get { return _turnBased; }
		}
	}
}
