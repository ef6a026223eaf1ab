/*
 * Drives Google Play Games services for the game: achievement and leaderboard reporting, plus a
 * one-on-one real-time match in a quick-game room. One shared instance is registered as the room
 * listener. Each incoming byte payload is decoded to a string, parsed as JSON and dispatched on
 * its numeric "type" field, which moves _requestState through a handshake: enemy check-in, player
 * data exchange, ready, play and rematch. Outgoing messages are JSON objects with a "type" field,
 * sent with the reliable flag to everyone in the room. Disconnects go through GPGSDisconnect,
 * which either resets to matchmaking or jumps to the result panel, depending on how far
 * _requestState has advanced. The last part derives PvP levels from win counts.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.Multiplayer;

using LitJson;


using System.Text;


/// <summary>
/// Implements RealTimeMultiplayerListener, so the Play Games real-time API calls back into
/// OnRoomConnected, OnRoomSetupProgress, OnPeersDisconnected and OnRealTimeMessageReceived;
/// startQuickGame passes this instance as that listener.
/// </summary>
public class GPGSManager  : RealTimeMultiplayerListener {

	/* Event */

	private Action _completeLogin;

	/* Enum */

	public enum NEXT_EXCUTE {
		/// <summary>
		/// The action to resume after a login attempt, handed through tryGameServiceLogin to
		/// GPGSProcess; showAchievementUI and showLeaderboardUI pass ACHIEVEMENT and LEADERBOARD,
		/// while score and achievement reports pass null.
		/// </summary>
		LEADERBOARD,
		ACHIEVEMENT,
		SAVE,
		LOAD,
		PVP,
		DELETE,
	};
	
	/// <summary>
	/// Sent as its integer value in the "continue" field of PLAY_DATA and cast back by the
	/// receiver, so both peers must declare the members in the same order.
	/// </summary>
	public enum CONTINUE_TYPE {
		CONTINUE,
		DROP_TURN,
		DROP_HP,
	};
	
	/// <summary>
	/// Each member's integer value is the "type" code on the wire, so inserting or reordering
	/// members changes the codes and breaks play against a peer that uses the old order.
	/// </summary>
	public enum GPGS_DATA_TYPE {
		CHECK_ENEMY_IN,
		CHECK_ENEMY_IN_COMPLETE,
		SEND_MY_DATA,
		SEND_MY_DATA_COMPLETE,
		CHECK_READY,
		CHECK_READY_COMPLETE,
		PLAY_DATA,
		REQUEST_REMATCH,
		REQUEST_REMATCH_COMPLETE,
		RESTART_GAME,
		RESTART_GAME_COMPLETE,
		LEAVE_ROOM,
		SEND_EMOTICON,
	};
	
	/// <summary>
	/// Declaration order matters: GPGSDisconnect and DisconnectEnemy treat any state up to
	/// COMPLETE_SHOW_MATCH_PANEL as pre-game and any later state as in-game.
	/// </summary>
	public enum REQUEST_STATE {
		INSERT_ROOM,
		CHECK_ENEMY_IN,
		SEND_MY_DATA,
		READY_OK,
		SHOW_MATCH_PANEL,
		COMPLETE_SHOW_MATCH_PANEL,
		INIT_GAME,
		PLAY_GAME,
		SHOW_RESULT_TEXT,
		COMPLETE_SHOW_RESULT_TEXT,
		SHOW_RESULT_PANEL,
		COMPLETE_SHOW_RESULT_PANEL,
		REQUEST_REMATCH,
		COMPLETE_REQUEST_REMATCH,
	};

	/// <summary>
	/// Argument type of the callback stored by setActionActiveMatchButton.
	/// </summary>
	public enum RESULT_MATCH_BUTTON_TYPE {
		ACTIVE_MATCH,
		ACTIVE_RESTART,
		ACTIVE_MATCH_OFF,
	}

	public enum RealTimeState {
		NULL,
		SETTING_UP,
		SETUP_FAILED,
		ABORTED,
		FINISHED,
		PLAYING,
	};

	/***** Variable *****/
	/*  Static  */

	public static float MAX_DISCONNECT_TIME = 60f;
	/// <summary>
	/// Used in place of MAX_DISCONNECT_TIME when startQuickGame is given a nonzero room number; the
	/// chosen limit is exposed through maxDisconnectTime.
	/// </summary>
	public static float MAX_DISCONNECT_FRIEND_TIME = 90f;
	/// <summary>
	/// Copied into _messageUpdateTime at every startQuickGame.
	/// </summary>
	public static float DATA_UPDATE_TIME = 0.5f;

	/// <summary>
	/// Caps the result of getPvpLevel and bounds the sum in getAccruePvpLevelCount.
	/// </summary>
	public static int MAX_PVP_LEVEL = 18;
	public static int PVP_REWARD = 3;
	public static int MAX_PVP_TICKET = 99;
	public static int DAILY_MISSION_COUNT = 10;
	public static int DAILY_MISSION_REWARD = 1000;
	/// <summary>
	/// The shared instance, created on the first getInstance call.
	/// </summary>
	private static GPGSManager _gpgsManager;

	public GPGSManager() {
	}

	/// <summary>
	/// The first call constructs the manager and later calls return the same object, so every field
	/// below is shared by all callers.
	/// </summary>
	public static GPGSManager getInstance() {
		if(_gpgsManager == null) {
			_gpgsManager = new GPGSManager();
		}
		return _gpgsManager;
	}

	/// <summary>
	/// The local player's profile. Its win and lose counts choose the matchmaking bucket in
	/// startQuickGame and are sent in SEND_MY_DATA.
	/// </summary>
	private GPGSManager.PlayerInfo _playerInfo = new GPGSManager.PlayerInfo();
	/// <summary>
	/// Filled from a received SEND_MY_DATA, with the random fields updated by REQUEST_REMATCH, and
	/// read by initGame to build the opponent. The object is never replaced, only changed.
	/// </summary>
	private GPGSManager.PlayerInfo _enemyInfo = new GPGSManager.PlayerInfo();

	private bool _isPlayGame;
	private bool _isRequestRematch;
	private bool _isEnemyRequestRematch;
	private bool _isPlayerRequestRematch;
	private bool _isLeftEnemy;
	private bool _isLeftPlayer;
	
	private System.Action<string> _actionDescriptionText;
	private System.Action<RESULT_MATCH_BUTTON_TYPE> _activeMatchButton;
	
	/// <summary>
	/// Match progress. receiveMessage advances it only from the expected previous state, so a
	/// duplicate reply cannot skip or rewind a step.
	/// </summary>
	private REQUEST_STATE _requestState;

	private bool _isOnServerProcess;
	private bool _isStartQuickMatch;
	private float _messageUpdateTime;
	private float _nowRequestTime;
	private int _updateEnemyStairs;
	private bool _isLoginGPGS;
	
	private float _maxDisconnectTime = MAX_DISCONNECT_TIME;
	private float _nowDisconnectTime;
	private float _connectTime;
	private bool _isUpdateResultPanel;
	
	private bool _isTryLogin;
	private bool _isTrySaveGame;
	private bool _isTryLoadGame;
	/// <summary>
	/// Null means there is nothing to resume after login.
	/// </summary>
	private NEXT_EXCUTE? _nextExecute;

	private bool _isActiveWorldPvp;
	private bool _isOnReceiveDelayTime;
	private float _receiveDelayTime;

	/// <summary>
	/// Set by any room setup progress callback. OnRoomConnected shows the update popup on failure
	/// only when this is still false and no disconnect has happened.
	/// </summary>
	private bool _isOnRoomSetup;
	/// <summary>
	/// True from startQuickGame until OnRoomConnected. While it is true, a repeated startQuickGame
	/// keeps the existing setup and disconnect flags.
	/// </summary>
	private bool _isCreateQuickGame;
	private bool _isDisconnect;
	/// <summary>
	/// Zeroed by startQuickGame and incremented by each initGame, so it counts the games played in
	/// the current room.
	/// </summary>
	private int _pvpPlayCount;
	private bool _isUseEmoticon;

	private float _enemyCheckInTime;

	private GameData.PVP_TIER _pvpTier;
	
	/***** Get & Set *****/

	public bool isEnemyRequestRematch {
		get { return _isEnemyRequestRematch; }
		set { _isEnemyRequestRematch = value; }
	}

	public bool isPlayerRequestRematch {
		get { return _isPlayerRequestRematch; }
		set { _isPlayerRequestRematch = value; }
	}

	public REQUEST_STATE requestState {
		get { return _requestState; }
		set { _requestState = value; }
	}

	public bool isOnServerProcess {
		get { return _isOnServerProcess; }
		set { _isOnServerProcess = value; }
	}

	public float messageUpdateTime {
		get { return _messageUpdateTime; }
		set { _messageUpdateTime = value; }
	}

	public int updateEnemyStairs {
		get { return _updateEnemyStairs; }
		set { _updateEnemyStairs = value; }
	}

	public PlayerInfo playerInfo {
		get { return _playerInfo; }
		set { _playerInfo = value; }
	}

	/// <summary>
	/// Read-only: callers change the enemy's fields, but the object itself stays the same.
	/// </summary>
	public PlayerInfo enemyInfo {
		get { return _enemyInfo; }
	}

	public bool isLoginGPGS {
		get { return _isLoginGPGS; }
		set { _isLoginGPGS = value; }
	}

	public float nowDisconnectTime {
		get { return _nowDisconnectTime; }
		set { _nowDisconnectTime = value; }
	}

	public bool isUpdateResultPanel {
		get { return _isUpdateResultPanel; }
		set { _isUpdateResultPanel = value; }
	}

	/// <summary>
	/// Read-only. startQuickGame picks the normal or the friend limit.
	/// </summary>
	public float maxDisconnectTime {
		get { return _maxDisconnectTime; }
	}

	public bool isTrySaveGame {
		get { return _isTrySaveGame; }
		set { _isTrySaveGame = value; }
	}

	public bool isTryLoadGame {
		get { return _isTryLoadGame; }
		set { _isTryLoadGame = value; }
	}

	public NEXT_EXCUTE? nextExecute {
		get { return _nextExecute; }
		set { _nextExecute = value; }
	}
	
	public bool isActiveWorldPvp {
		get { return _isActiveWorldPvp; }
		set { _isActiveWorldPvp = value; }
	}

	public int pvpPlayCount {
		get { return _pvpPlayCount; }
		set { _pvpPlayCount = value; }
	}

	public bool isUseEmoticon {
		get { return _isUseEmoticon; }
		set { _isUseEmoticon = value; }
	}
	
	public bool isPlayGame {
		get { return _isPlayGame; }
		set { _isPlayGame = value; }
	}

	public bool isRequestRematch {
		get { return _isRequestRematch; }
		set { _isRequestRematch = value; }
	}

	public bool isLeftEnemy {
		get { return _isLeftEnemy; }
		set { _isLeftEnemy = value; }
	}

	public bool isLeftPlayer {
		get { return _isLeftPlayer; }
		set { _isLeftPlayer = value; }
	}

	public bool isStartQuickMatch {
		get { return _isStartQuickMatch; }
		set { _isStartQuickMatch = value; }
	}

	public float nowRequestTime {
		get { return _nowRequestTime; }
		set { _nowRequestTime = value; }
	}

	public float connectTime {
		get { return _connectTime; }
		set { _connectTime = value; }
	}
	
	public bool isOnReceiveDelayTime {
		get { return _isOnReceiveDelayTime; }
		set { _isOnReceiveDelayTime = value; }
	}

	public float receiveDelayTime {
		get { return _receiveDelayTime; }
		set { _receiveDelayTime = value; }
	}

	public float enemyCheckInTime {
		get { return _enemyCheckInTime; }
		set { _enemyCheckInTime = value; }
	}
	
	/***** Function *****/

	private float _nowTime;

	/// <summary>
	/// Coroutine that steps once per fixed update and loops forever, adding frame time to _nowTime
	/// and wrapping it to 0 once it reaches 0.5.
	/// </summary>
	private IEnumerator ServerRequest() {
		while(true) {
			if(_nowTime >= 0.5f) {
				_nowTime = 0;	
			}
			_nowTime += Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}
	
	public void tryGameServiceLogin(NEXT_EXCUTE? nextExecute) {
		// Delegates to the GPGSProcess component held by GameData and passes nextExecute through
		// unchanged.
		Singleton<GameData>.Instance.GPGSProcess.GetComponent<GPGSProcess>().tryGameServiceLogin(nextExecute);
	}

	/***** GDK Function *****/
	/*  Init  */

	public void setActionDescriptionText(Action<string> actionDescriptionText) {
		// Called by receiveMessage with the localized rematch-response text when the enemy asks
		// for a rematch; a null callback is skipped.
		_actionDescriptionText = actionDescriptionText;
	}

	public void setActionActiveMatchButton(Action<RESULT_MATCH_BUTTON_TYPE> activeMatchButton) {
		_activeMatchButton = activeMatchButton;
	}
	
	/// <summary>
	/// Resets for another game in the same room. State goes to INIT_GAME, the rematch flags and the
	/// per-match PlayerInfo flags are cleared, and nowWinCount and the left and server flags are
	/// kept, unlike initGPGS.
	/// </summary>
	public void initRematch() {
		_requestState = REQUEST_STATE.INIT_GAME;
		_isEnemyRequestRematch = false;
		_isPlayerRequestRematch = false;
		_playerInfo.initInfo();
		_enemyInfo.initInfo();

		_isPlayGame = false;
		_isRequestRematch = false;
	}

	/// <summary>
	/// Full reset back to INSERT_ROOM. It also zeroes both players' nowWinCount and clears the
	/// left, quick-match and result-panel flags, which makes receiveMessage ignore messages until
	/// the next startQuickGame.
	/// </summary>
	public void initGPGS() {
		_requestState = REQUEST_STATE.INSERT_ROOM;
		_isEnemyRequestRematch = false;
		_isPlayerRequestRematch = false;
		_playerInfo.initInfo();
		_enemyInfo.initInfo();

		_playerInfo.nowWinCount = 0;
		_enemyInfo.nowWinCount = 0;

		_isOnServerProcess = false;
		_isPlayGame = false;
		_isRequestRematch = false;
		_isLeftEnemy = false;
		_isLeftPlayer = false;
		_isStartQuickMatch = false;
		_isUpdateResultPanel = false;
	}

	public void setAchievement(string achID) {
		if(_isLoginGPGS) {
			// Progress 100 marks the achievement fully unlocked, and the success flag is ignored.
			// When not logged in, a login is started with nothing to resume, so this report is not
			// resent.
			Social.ReportProgress(achID, 100, delegate (bool isSuccess) {
			});
		}
		else {
			tryGameServiceLogin(null);
		}
	} 

	/// <summary>
	/// Maps the mode to a leaderboard id string and reports the score. DRAGON is skipped before the
	/// switch, and STAGE or any unlisted mode leaves the id empty, so nothing is sent. When not
	/// logged in, the score is dropped and a login is started.
	/// </summary>
	public void setScore(GameData.MODE_ID modeID, int score) {
		if(_isLoginGPGS) {
			if(modeID != GameData.MODE_ID.DRAGON) {
				string idStr = string.Empty;
				switch(modeID) {
				case GameData.MODE_ID.NORMAL:
					idStr = "LEADERBOARD_ID_NORMAL";
					break;
				case GameData.MODE_ID.TIME_ATTACK:
					idStr = "LEADERBOARD_ID_TIME_ATTACK";
					break;
				case GameData.MODE_ID.WAVE:
					idStr = "LEADERBOARD_ID_WAVE";
					break;
				case GameData.MODE_ID.THIEF:
					idStr = "LEADERBOARD_ID_THIEF";
					break;
				case GameData.MODE_ID.MEGAVOLT:
					idStr = "LEADERBOARD_ID_MEGAVOLT";
					break;
				case GameData.MODE_ID.HARD:
					idStr = "LEADERBOARD_ID_HARD";
					break;
				case GameData.MODE_ID.RELAY:
					idStr = "LEADERBOARD_ID_RELAY";
					break;
				case GameData.MODE_ID.BATTLE:
					idStr = "LEADERBOARD_ID_BATTLE";
					break;
				case GameData.MODE_ID.STAGE:
					idStr = string.Empty;
					break;
				case GameData.MODE_ID.TORCH:
					idStr = "LEADERBOARD_ID_TORCH";
					break;
				case GameData.MODE_ID.TEAM:
					idStr = "LEADERBOARD_ID_TEAM";
					break;
				case GameData.MODE_ID.GLASS:
					idStr = "LEADERBOARD_ID_GLASS";
					break;
				case GameData.MODE_ID.SPURT:
					idStr = "LEADERBOARD_ID_SPURT";
					break;
				}
				if(idStr != string.Empty) {
					Social.ReportScore(score, idStr, delegate (bool isSuccess) {});
				}
			}
		}
		else {
			tryGameServiceLogin(null);
		}
	}

	/// <summary>
	/// When not logged in, ACHIEVEMENT is passed on so GPGSProcess gets it as the action to resume
	/// after login.
	/// </summary>
	public void showAchievementUI() {
		if(_isLoginGPGS) {	
			Social.ShowAchievementsUI();
		}
		else {
			tryGameServiceLogin(NEXT_EXCUTE.ACHIEVEMENT);
		}
	}

	/// <summary>
	/// Shows the leaderboard UI, then flushes every pending per-mode score that is nonzero through
	/// the Android plugin. Each flushed score is zeroed both in UserData and in its SaveData entry,
	/// so it is uploaded only once.
	/// </summary>
	public void showLeaderboardUI() {
		if(_isLoginGPGS) {
			Social.ShowLeaderboardUI();

			// Lets updateSaveData run once at the end, and only if at least one score was flushed.
			bool isSave = false;

			// For example, with uploadBestScore at 1200, 1200 is sent under NORMAL, and then both
			// the field and its saved value become 0.
			if(Singleton<UserData>.Instance.uploadBestScore != 0) {
				AndroidPluginManager.GetInstance().AndroidPluginSetLeaderboard(Singleton<UserData>.Instance.uploadBestScore, GameData.MODE_ID.NORMAL);
				Singleton<UserData>.Instance.uploadBestScore = 0;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_BEST_SCORE, Singleton<UserData>.Instance.uploadBestScore.ToString());
				isSave = true;
			}
			if(Singleton<UserData>.Instance.uploadTimeScore != 0) {
				AndroidPluginManager.GetInstance().AndroidPluginSetLeaderboard(Singleton<UserData>.Instance.uploadTimeScore, GameData.MODE_ID.TIME_ATTACK);
				Singleton<UserData>.Instance.uploadTimeScore = 0;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_TIME_SCORE, Singleton<UserData>.Instance.uploadTimeScore.ToString());
				isSave = true;
			}
			if(Singleton<UserData>.Instance.uploadVoltScore != 0) {
				AndroidPluginManager.GetInstance().AndroidPluginSetLeaderboard(Singleton<UserData>.Instance.uploadVoltScore, GameData.MODE_ID.MEGAVOLT);
				Singleton<UserData>.Instance.uploadVoltScore = 0;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_VOLT_SCORE, Singleton<UserData>.Instance.uploadVoltScore.ToString());
				isSave = true;
			}
			if(Singleton<UserData>.Instance.uploadThiefScore != 0) {
				AndroidPluginManager.GetInstance().AndroidPluginSetLeaderboard(Singleton<UserData>.Instance.uploadThiefScore, GameData.MODE_ID.THIEF);
				Singleton<UserData>.Instance.uploadThiefScore = 0;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_THIEF_SCORE, Singleton<UserData>.Instance.uploadThiefScore.ToString());
				isSave = true;
			}
			if(Singleton<UserData>.Instance.uploadHardScore != 0) {
				AndroidPluginManager.GetInstance().AndroidPluginSetLeaderboard(Singleton<UserData>.Instance.uploadHardScore, GameData.MODE_ID.HARD);
				Singleton<UserData>.Instance.uploadHardScore = 0;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_HARD_SCORE, Singleton<UserData>.Instance.uploadHardScore.ToString());
				isSave = true;
			}
			if(Singleton<UserData>.Instance.uploadRelayScore != 0) {
				AndroidPluginManager.GetInstance().AndroidPluginSetLeaderboard(Singleton<UserData>.Instance.uploadRelayScore, GameData.MODE_ID.RELAY);
				Singleton<UserData>.Instance.uploadRelayScore = 0;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_RELAY_SCORE, Singleton<UserData>.Instance.uploadRelayScore.ToString());
				isSave = true;
			}
			if(Singleton<UserData>.Instance.uploadWaveScore != 0) {
				AndroidPluginManager.GetInstance().AndroidPluginSetLeaderboard(Singleton<UserData>.Instance.uploadWaveScore, GameData.MODE_ID.WAVE);
				Singleton<UserData>.Instance.uploadWaveScore = 0;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_WAVE_SCORE, Singleton<UserData>.Instance.uploadWaveScore.ToString());
				isSave = true;
			}
			if(Singleton<UserData>.Instance.uploadBattleScore != 0) {
				AndroidPluginManager.GetInstance().AndroidPluginSetLeaderboard(Singleton<UserData>.Instance.uploadBattleScore, GameData.MODE_ID.BATTLE);
				Singleton<UserData>.Instance.uploadBattleScore = 0;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_BATTLE_SCORE, Singleton<UserData>.Instance.uploadBattleScore.ToString());
				isSave = true;
			}
			/* stage */
			if(Singleton<UserData>.Instance.uploadStageScore != 0) {
				AndroidPluginManager.GetInstance().AndroidPluginSetLeaderboard(Singleton<UserData>.Instance.uploadStageScore, GameData.MODE_ID.STAGE);
				Singleton<UserData>.Instance.uploadStageScore = 0;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_STAGE_SCORE, Singleton<UserData>.Instance.uploadStageScore.ToString());
				isSave = true;
			}
			/* torch */
			if(Singleton<UserData>.Instance.uploadTorchScore != 0) {
				AndroidPluginManager.GetInstance().AndroidPluginSetLeaderboard(Singleton<UserData>.Instance.uploadTorchScore, GameData.MODE_ID.TORCH);
				Singleton<UserData>.Instance.uploadTorchScore = 0;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_TORCH_SCORE, Singleton<UserData>.Instance.uploadTorchScore.ToString());
				isSave = true;
			}
			/* team */
			if(Singleton<UserData>.Instance.uploadTeamScore != 0) {
				AndroidPluginManager.GetInstance().AndroidPluginSetLeaderboard(Singleton<UserData>.Instance.uploadTeamScore, GameData.MODE_ID.TEAM);
				Singleton<UserData>.Instance.uploadTeamScore = 0;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_TEAM_SCORE, Singleton<UserData>.Instance.uploadTeamScore.ToString());
				isSave = true;
			}
			/* glass */
			if(Singleton<UserData>.Instance.uploadGlassScore != 0) {
				AndroidPluginManager.GetInstance().AndroidPluginSetLeaderboard(Singleton<UserData>.Instance.uploadGlassScore, GameData.MODE_ID.GLASS);
				Singleton<UserData>.Instance.uploadGlassScore = 0;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_GLASS_SCORE, Singleton<UserData>.Instance.uploadGlassScore.ToString());
				isSave = true;
			}
			/* spurt */
			if(Singleton<UserData>.Instance.uploadSpurtScore != 0) {
				AndroidPluginManager.GetInstance().AndroidPluginSetLeaderboard(Singleton<UserData>.Instance.uploadSpurtScore, GameData.MODE_ID.SPURT);
				Singleton<UserData>.Instance.uploadSpurtScore = 0;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_SPURT_SCORE, Singleton<UserData>.Instance.uploadSpurtScore.ToString());
				isSave = true;
			}
			
			if(isSave) {
				Singleton<SaveData>.Instance.updateSaveData();
			}
		}
		else {
			tryGameServiceLogin(NEXT_EXCUTE.LEADERBOARD);
		}
	}

	/// <summary>
	/// Incoming bytes are decoded with Encoding.Default, the same encoding _stringToByte uses for
	/// sending, so the JSON text round-trips between peers using the same default.
	/// </summary>
	private string _byteToString(byte[] strByte) {
		return System.Text.Encoding.Default.GetString(strByte);
	}

	private byte[] _stringToByte(string str) {
		return System.Text.Encoding.Default.GetBytes(str);
	}
	
	/// <summary>
	/// Resets the per-room counters and timers, picks the match variant and requests a quick game
	/// with exactly one opponent (minimum and maximum both 1). The result arrives later through
	/// OnRoomConnected.
	/// </summary>
	public void startQuickGame(uint roomNumber = 0) {
		_updateEnemyStairs = 0;
		_messageUpdateTime = DATA_UPDATE_TIME;

		// Only a fresh request clears these. A call made while a previous request is still pending
		// keeps its setup and disconnect flags.
		if(!_isCreateQuickGame) {
			_isOnRoomSetup = false;
			_isDisconnect = false;
		}
		_isStartQuickMatch = true;
		_isCreateQuickGame = true;
		_nowDisconnectTime = 0;
		_nowRequestTime = 0;
		_enemyCheckInTime = 0;
		_pvpPlayCount = 0;

		uint pvpTier = 35;
		if(roomNumber != 0) {
			// A friend room number is shifted into its own variant range, for example room 7 gives
			// 1012, and uses the longer disconnect limit.
			pvpTier = roomNumber + 1005;
			_maxDisconnectTime = MAX_DISCONNECT_FRIEND_TIME;
		}
		else {
			int totalCount = _playerInfo.winCount + _playerInfo.loseCount;
		
			// Players with fewer than 200 total games and a best score under 500 go to the
			// beginner bucket; for example, 150 games with a best score of 400 gives 35.
			if(totalCount < 200 && Singleton<UserData>.Instance.BestScore < 500) {
				pvpTier = 35;
				_pvpTier = GameData.PVP_TIER.BEGINNER;
			}
			else if(_playerInfo.winCount > _playerInfo.loseCount) {
				// Wins must strictly exceed losses: 120 wins and 90 losses (210 games) gives 37
				// and MASTER, while 100 and 100 falls through to 36 and NORMAL.
				pvpTier = 37;
				_pvpTier = GameData.PVP_TIER.MASTER;
			}
			else {
				pvpTier = 36;
				_pvpTier = GameData.PVP_TIER.NORMAL;
			}
			AnalyticsEventManager.getInstance().sendPvpTier(_pvpTier);
			_maxDisconnectTime = MAX_DISCONNECT_TIME;
		}

		// The variant is passed as the third argument, and this instance receives the room
		// callbacks.
		PlayGamesPlatform.Instance.RealTime.CreateQuickGame(1, 1, pvpTier, this);
	}

	public void sendByteMessage(byte[] message) {
		// Sends raw bytes with the reliable flag, bypassing the JSON format that receiveMessage
		// expects.
		PlayGamesPlatform.Instance.RealTime.SendMessageToAll(true, message);
		
	}
	/// <summary>
	/// Every JSON message in this class goes through here with the reliable flag set.
	/// </summary>
	public void sendMessage(string message) {
		byte[] strByte = _stringToByte(message);
		bool reliable = true;
		PlayGamesPlatform.Instance.RealTime.SendMessageToAll(reliable, strByte);		
	}

	public void OnRoomSetupProgress(float time) {
		// Any progress report counts as proof that setup started; see OnRoomConnected.
		_isOnRoomSetup = true;
	}

	/// <summary>
	/// On success, shows the enemy as entered and starts the handshake at CHECK_ENEMY_IN. On
	/// failure, it may show the update popup and then tears down through GPGSDisconnect. Either way
	/// the pending-request flag is cleared.
	/// </summary>
	public void OnRoomConnected(bool isConnected) {
		if (isConnected) {
			_isOnServerProcess = true;

			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchGamePanel.GetComponent<PvpInfoPopup>().enemyInsertRoom();
			
			_requestState = REQUEST_STATE.CHECK_ENEMY_IN;
		} 
		else {
			if(!_isOnRoomSetup && !_isDisconnect) {
				// The popup appears only when setup never reported progress and no disconnect was
				// handled first.
				GameObject playGamesUpdate = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.PLAYGAMES_UPDATE, Singleton<GameData>.Instance.spriteMgr.transform);
				playGamesUpdate.SetActive(true);
				playGamesUpdate.GetComponent<PlayGamesUpdatePopup>().initPlayGamesUpdatePopup();
			}
			GPGSDisconnect();
		}

		_isCreateQuickGame = false;
	}

	public void leaveRoom() {
		PlayGamesPlatform.Instance.RealTime.LeaveRoom();
	}
	
	/// <summary>
	/// Nothing is done here; the state changes for leaving happen in GPGSDisconnect, which calls
	/// leaveRoom.
	/// </summary>
	public void OnLeftRoom() {
	}

	public void OnParticipantLeft(Participant participant) {
	}

	public void OnPeersConnected(string[] userIds) {
	}

	public void DisconnectPlayer() {
		// Shows the localized disconnect message before tearing down.
		AndroidPluginManager.GetInstance().AndroidMessageBoxWithLanguage(Singleton<LanguageMgr>.Instance.LanguageType, GameData.TRANSLATE_MESSAGE_TYPE.DISCONNECT);
		GPGSDisconnect();
	}

	/// <summary>
	/// The check below reads the state after GPGSDisconnect. A pre-game disconnect has reset it to
	/// INSERT_ROOM, so the exit message shows; an in-game one has moved it to SHOW_RESULT_PANEL, so
	/// no message appears.
	/// </summary>
	public void DisconnectEnemy() {
		GPGSDisconnect();

		if(_requestState <= REQUEST_STATE.COMPLETE_SHOW_MATCH_PANEL) {	
			AndroidPluginManager.GetInstance().AndroidMessageBoxWithLanguage(Singleton<LanguageMgr>.Instance.LanguageType, GameData.TRANSLATE_MESSAGE_TYPE.EXIT_USER);
		}
	}

	public void GPGSDisconnect() {
		// Closes the matching and ready popups first, so neither stays open over the reset below.
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchGamePanel.GetComponent<PvpInfoPopup>().stopMatching();
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().readyPanel.GetComponent<RealTimeGamePopup>().stopGamePopup();

		_isDisconnect = true;

		// Before the match panel finishes, everything resets for a new search. After that, play
		// stops and the result panel is requested instead.
		if(_requestState <= REQUEST_STATE.COMPLETE_SHOW_MATCH_PANEL) {	
			initGPGS();
		}
		else {
			Singleton<GameData>.Instance.GamePlay = false;
			_requestState = REQUEST_STATE.SHOW_RESULT_PANEL;
		}

		_nowRequestTime = 0;

		// Leaves the room last, after local state is already consistent.
		leaveRoom();
	}

	public void OnPeersDisconnected(string[] userIds) {
		// The flag makes a repeated disconnect callback run DisconnectEnemy once; initGPGS clears
		// it.
		if(!_isLeftEnemy) {
			_isLeftEnemy = true;
			DisconnectEnemy();
		}
	}

	/// <summary>
	/// First step of the handshake. The peer answers CHECK_ENEMY_IN_COMPLETE from receiveMessage,
	/// which moves this side to SEND_MY_DATA.
	/// </summary>
	public void sendCheckEnemy() {
		JsonData jData = new JsonData();
		jData["type"] = Convert.ToInt32(GPGS_DATA_TYPE.CHECK_ENEMY_IN).ToString();

		sendMessage(jData.ToJson());
	}

	/// <summary>
	/// Sends this player's character, pet, record, name, skin and title. When a random character is
	/// in use, "char" is CHAR_RANDOM, and the actual pick and its skin go in "random" and
	/// "randomskin".
	/// </summary>
	public void sendMyData() {
		GameData.CHAR_ID charID = Singleton<GameData>.Instance.SelectCharacter;
		GameData.PET_ID petID = Singleton<GameData>.Instance.SelectPet;

		int randomCharID = -1;
		int skinIndex = 0;

		// A random choice was already resolved, so the resolved character is reported.
		if(Singleton<GameData>.Instance.isSelectRandomCharacter) {
			charID = GameData.CHAR_ID.CHAR_RANDOM;
			randomCharID = Convert.ToInt32(Singleton<GameData>.Instance.SelectCharacter);
			skinIndex = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex;
		}
		else {
			// The random slot is still unresolved, so it is resolved now through UISpriteMgr
			// before reading SelectCharacter, and the random flag is set so later rematch messages
			// carry the pick.
			if(Singleton<GameData>.Instance.SelectCharacter == GameData.CHAR_ID.CHAR_RANDOM) {
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().changeRandomCharacter();
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().setSpecialButtonAtlas();

				charID = GameData.CHAR_ID.CHAR_RANDOM;
				randomCharID = Convert.ToInt32(Singleton<GameData>.Instance.SelectCharacter);
				skinIndex = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex;

				Singleton<GameData>.Instance.isSelectRandomCharacter = true;
			}
		}

		JsonData jData = new JsonData();
		
		string type = Convert.ToInt32(GPGS_DATA_TYPE.SEND_MY_DATA).ToString();
		string cID = Convert.ToInt32(charID).ToString();
		string pID = Convert.ToInt32(petID).ToString();
		string win = _playerInfo.winCount.ToString();
		string lose = _playerInfo.loseCount.ToString();
		string pName = _playerInfo.name;
		// Looked up by charID, which is CHAR_RANDOM when random was chosen; the real pick's skin
		// travels in "randomskin".
		string charSkin = Singleton<UserData>.Instance.charSkinSelectDictionary[charID].ToString();
		
		jData["type"] = type;
		jData["char"] = cID;
		jData["pet"] = pID;
		jData["win"] = win;
		jData["lose"] = lose;
		jData["name"] = pName;
		jData["skin"] = charSkin;
		// Stays -1 without a random pick, and the receiver treats -1 as no random character.
		jData["random"] = Convert.ToInt32(randomCharID);
		jData["randomskin"] = Convert.ToInt32(skinIndex);
		jData["chartitle"] = Singleton<UserData>.Instance.getCharTitleSelect(Singleton<GameData>.Instance.SelectCharacter);
		
		Debug.Log("SEND MY DATA = " + jData.ToJson());

		sendMessage(jData.ToJson());
	}

	/// <summary>
	/// The peer replies CHECK_READY_COMPLETE, and that reply moves this side to SHOW_MATCH_PANEL.
	/// </summary>
	public void sendCheckReady() {
		JsonData jData = new JsonData();

		jData["type"] = Convert.ToInt32(GPGS_DATA_TYPE.CHECK_READY).ToString();
		
		sendMessage(jData.ToJson());
	}

	/// <summary>
	/// Reports the continue type and the staircase count; the receiver passes both to
	/// PlayerEnemyMove.updateStairsCount.
	/// </summary>
	public void sendPlayData() {  
		CONTINUE_TYPE continueType = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().continueType;

		JsonData jData = new JsonData();
		
		jData["type"] = Convert.ToInt32(GPGS_DATA_TYPE.PLAY_DATA).ToString();
		jData["continue"] = Convert.ToInt32(continueType).ToString();
		jData["cnt"] = Singleton<GameData>.Instance.StaircaseCount.ToString();
		
		sendMessage(jData.ToJson());
	}

	/// <summary>
	/// Shown by the receiver only in play, result-panel or match-panel states.
	/// </summary>
	public void sendEmoticon(GameData.EMOTICON_ID emoticonID) {
		JsonData jData = new JsonData();
		
		jData["type"] = Convert.ToInt32(GPGS_DATA_TYPE.SEND_EMOTICON).ToString();
		jData["emoticon"] = Convert.ToInt32(emoticonID).ToString();
		
		sendMessage(jData.ToJson());
	}

	/// <summary>
	/// Random fields are added only for a random character; otherwise the receiver keeps the
	/// enemy's earlier random values.
	/// </summary>
	public void sendRequestRematch() {
		JsonData jData = new JsonData();
		
		jData["type"] = Convert.ToInt32(GPGS_DATA_TYPE.REQUEST_REMATCH).ToString();
		
		if(Singleton<GameData>.Instance.isSelectRandomCharacter) {
			jData["random"] = Convert.ToInt32(Singleton<GameData>.Instance.SelectCharacter);
			jData["randomskin"] = Convert.ToInt32(Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex);
		}
		sendMessage(jData.ToJson());
	}

	public void sendRestartGame() {
		JsonData jData = new JsonData();
		
		jData["type"] = Convert.ToInt32(GPGS_DATA_TYPE.RESTART_GAME).ToString();
		
		if(Singleton<GameData>.Instance.isSelectRandomCharacter) {
			jData["random"] = Convert.ToInt32(Singleton<GameData>.Instance.SelectCharacter);
			jData["randomskin"] = Convert.ToInt32(Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex);
		}
		sendMessage(jData.ToJson());
	}

	private void _sendRestartGameComplete() {
		JsonData jData = new JsonData();
		
		jData["type"] = Convert.ToInt32(GPGS_DATA_TYPE.RESTART_GAME_COMPLETE).ToString();

		if(Singleton<GameData>.Instance.isSelectRandomCharacter) {
			jData["random"] = Convert.ToInt32(Singleton<GameData>.Instance.SelectCharacter);
			jData["randomskin"] = Convert.ToInt32(Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex);
		}
		sendMessage(jData.ToJson());
	}
	
	/// <summary>
	/// The private *Complete senders are the replies that receiveMessage sends for each request
	/// type.
	/// </summary>
	private void _sendCheckEnemyComplete() {
		JsonData jData = new JsonData();
		
		jData["type"] = Convert.ToInt32(GPGS_DATA_TYPE.CHECK_ENEMY_IN_COMPLETE).ToString();
		
		sendMessage(jData.ToJson());
	}

	private void _sendReceivePlayerDataComplete() {
		JsonData jData = new JsonData();
		
		jData["type"] = Convert.ToInt32(GPGS_DATA_TYPE.SEND_MY_DATA_COMPLETE).ToString();

		sendMessage(jData.ToJson());
	}

	private void _sendReadyComplete() {
		JsonData jData = new JsonData();
		
		jData["type"] = Convert.ToInt32(GPGS_DATA_TYPE.CHECK_READY_COMPLETE).ToString();

		sendMessage(jData.ToJson());
	}

	private void _sendRequestRematchComplete() {
		JsonData jData = new JsonData();
		
		jData["type"] = Convert.ToInt32(GPGS_DATA_TYPE.REQUEST_REMATCH_COMPLETE).ToString();
		
		sendMessage(jData.ToJson());
	}

	private void _sendLeaveRoom() {
		JsonData jData = new JsonData();
		
		jData["type"] = Convert.ToInt32(GPGS_DATA_TYPE.LEAVE_ROOM).ToString();
		
		sendMessage(jData.ToJson());
	}
	
	/// <summary>
	/// Called when the ready check is acknowledged.
	/// </summary>
	private void _playGame() {
		_requestState = REQUEST_STATE.SHOW_MATCH_PANEL;
	}

	/// <summary>
	/// Counts the game and spawns the opponent. A random pick, meaning randomCharID other than -1,
	/// replaces the sent character and skin.
	/// </summary>
	public void initGame() {
		_pvpPlayCount++;
		GameData.CHAR_ID charID = _enemyInfo.charID;
		int skinIndex = _enemyInfo.skinIndex;

		if(_enemyInfo.randomCharID != -1) {
			charID = (GameData.CHAR_ID)_enemyInfo.randomCharID;
			skinIndex = _enemyInfo.randomSkinIndex;
		}

		Singleton<GameData>.Instance.GameManager.Player.SetActive(true);
		Singleton<GameData>.Instance.GameManager.createPlayerEnemy(charID, _enemyInfo.petID, _enemyInfo.winCount, _enemyInfo.loseCount, skinIndex, _enemyInfo.charTitle);
	}

	/// <summary>
	/// Example: with random ID 999 and 999 not a defined CHAR_ID, the result is -1 and skin 0. A
	/// valid ID with a skin that existSkin rejects keeps the ID and sets the skin to 0. An input of
	/// -1 returns unchanged.
	/// </summary>
	private void _validateRandomChar(ref int randomCharID, ref int randomSkinIndex) {
		if(randomCharID == -1) {
			return;
		}
		if(!Enum.IsDefined(typeof(GameData.CHAR_ID), (GameData.CHAR_ID)randomCharID)) {
			randomCharID = -1;
			randomSkinIndex = 0;
		}
		else if(!Singleton<GameData>.Instance.existSkin((GameData.CHAR_ID)randomCharID, randomSkinIndex)) {
			randomSkinIndex = 0;
		}
	}

	/// <summary>
	/// Returns false for null or non-object data, so a missing optional field leaves the caller's
	/// default in place.
	/// </summary>
	private bool jsonDataContainsKey(JsonData jsonData, string key) {
		if(jsonData == null) {
			return false;
		}
		
		if(!jsonData.IsObject) {
			return false;
		}
		
		// The cast works because LitJson's JsonData implements IDictionary.
		IDictionary dictionary = jsonData;
		if(dictionary == null) {
			return false;
		}
		
		if(dictionary.Contains(key)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Has the same effect as a successful OnRoomConnected.
	/// </summary>
	public void receivePlayerName(string playerName) {
		_isOnServerProcess = true;

		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchGamePanel.GetComponent<PvpInfoPopup>().enemyInsertRoom();
		
		_requestState = REQUEST_STATE.CHECK_ENEMY_IN;
	}

	public void receiveMessage(string message) {
		// Messages are ignored until startQuickGame sets the flag; initGPGS clears it again.
		if(!_isStartQuickMatch) {
			return;
		}
		JsonData jData = JsonMapper.ToObject(message);
		// "type" is carried as a decimal string of the GPGS_DATA_TYPE value.
		GPGS_DATA_TYPE type = (GPGS_DATA_TYPE)Convert.ToInt32(jData["type"].ToString());
		
		if(type == GPGS_DATA_TYPE.SEND_EMOTICON) {
			string emoticonIDValue = jData["emoticon"].ToString();
			int enumEmoticonID = Convert.ToInt32(emoticonIDValue);
			
			// An out-of-range emoticon ID is replaced with EMOTICON_ID.update rather than being
			// cast blindly.
			if(enumEmoticonID < 0 || enumEmoticonID >= Convert.ToInt32(GameData.EMOTICON_ID.max)) {
				enumEmoticonID = Convert.ToInt32(GameData.EMOTICON_ID.update);
			}
			GameData.EMOTICON_ID emoticonID = (GameData.EMOTICON_ID)enumEmoticonID;
			
			// The emoticon goes to whichever UI matches the current state; in any other state it
			// is dropped.
			if(_requestState == REQUEST_STATE.PLAY_GAME) {
				Singleton<GameData>.Instance.GameManager.gameUIManager.getRealTimeModeUI().emoticonUI.GetComponent<PvpEmoticonManager>().showEnemyEmoticon(emoticonID);
			}
			else if(_requestState == REQUEST_STATE.COMPLETE_SHOW_RESULT_PANEL) {
				if(Singleton<GameData>.Instance.spriteMgr.RealTimeResultUI != null) {
					Singleton<GameData>.Instance.spriteMgr.RealTimeResultUI.GetComponent<RealTimePlayResult>().emoticonUI.GetComponent<PvpEmoticonManager>().showEnemyEmoticon(emoticonID);
				}
			}
			else if(_requestState == REQUEST_STATE.READY_OK || _requestState == REQUEST_STATE.SHOW_MATCH_PANEL
			        || _requestState == REQUEST_STATE.COMPLETE_SHOW_MATCH_PANEL || _requestState == REQUEST_STATE.INIT_GAME) {
				if(Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchGamePanel != null) {
					Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchGamePanel.GetComponent<PvpInfoPopup>().showEnemyEmoticon(emoticonID);
				}
			}
		}

		if(type == GPGS_DATA_TYPE.CHECK_ENEMY_IN) {
			// Only acknowledges; the receiver's own state does not change.
			_sendCheckEnemyComplete();
		}
		else if(type == GPGS_DATA_TYPE.CHECK_ENEMY_IN_COMPLETE) {
			if(_requestState == REQUEST_STATE.CHECK_ENEMY_IN) {
				_requestState = REQUEST_STATE.SEND_MY_DATA;
			}
		}
		else if(type == GPGS_DATA_TYPE.SEND_MY_DATA) {
			// An undefined character or pet drops the whole message with no reply, so the sender
			// stays in SEND_MY_DATA.
			int charValue = Convert.ToInt32(jData["char"].ToString());
			int petValue = Convert.ToInt32(jData["pet"].ToString());
			if(!Enum.IsDefined(typeof(GameData.CHAR_ID), (GameData.CHAR_ID)charValue)
			   || !Enum.IsDefined(typeof(GameData.PET_ID), (GameData.PET_ID)petValue)) {
				return;
			}
			GameData.CHAR_ID charID = (GameData.CHAR_ID)charValue;
			GameData.PET_ID petID = (GameData.PET_ID)petValue;
			int winCount = Convert.ToInt32(jData["win"].ToString());
			int loseCount = Convert.ToInt32(jData["lose"].ToString());
			string name = jData["name"].ToString();
			int skinIndex = 0;
			if(jsonDataContainsKey(jData, "skin")) {
				skinIndex = Convert.ToInt32(jData["skin"].ToString());
			}

			int randomCharID = -1;
			int randomSkinIndex = 0;
			
			// When "random" is present, "randomskin" must be present too.
			if(jsonDataContainsKey(jData, "random")) {
				randomCharID = Convert.ToInt32(jData["random"].ToString());
				randomSkinIndex = Convert.ToInt32(jData["randomskin"].ToString());
				_validateRandomChar(ref randomCharID, ref randomSkinIndex);
			}
			string charTitle = string.Empty;
			if(jsonDataContainsKey(jData, "chartitle")) {
				charTitle = jData["chartitle"].ToString();
				// A title that UserData does not know for this character is cleared.
				if(!Singleton<UserData>.Instance.existCharTitle(charID, charTitle)) {
					charTitle = string.Empty;
				}
			}

			_enemyInfo.charID = charID;
			_enemyInfo.petID = petID;
			_enemyInfo.winCount = winCount;
			_enemyInfo.loseCount = loseCount;
			_enemyInfo.name = name;
			_enemyInfo.skinIndex = skinIndex;
			// An unknown skin falls back to skin 0.
			if(!Singleton<GameData>.Instance.existSkin(charID, skinIndex)) {
				_enemyInfo.skinIndex = 0;
			}
			_enemyInfo.randomCharID = randomCharID;
			_enemyInfo.randomSkinIndex = randomSkinIndex;
			_enemyInfo.charTitle = charTitle;
			
			_sendReceivePlayerDataComplete();
		}
		else if(type == GPGS_DATA_TYPE.SEND_MY_DATA_COMPLETE) {
			if(_requestState == REQUEST_STATE.SEND_MY_DATA) {
				_requestState = REQUEST_STATE.READY_OK;
			}
		}
		else if(type == GPGS_DATA_TYPE.CHECK_READY) {
			_sendReadyComplete();
		}
		else if(type == GPGS_DATA_TYPE.CHECK_READY_COMPLETE) {
			// Moves to SHOW_MATCH_PANEL whatever the current state is.
			_playGame();
		}
		else if(type == GPGS_DATA_TYPE.PLAY_DATA) {
			CONTINUE_TYPE continueType = (CONTINUE_TYPE)Convert.ToInt32(jData["continue"].ToString());
			int stairsCount = Convert.ToInt32(jData["cnt"].ToString());
			
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().PlayerEnemy.GetComponent<PlayerEnemyMove>().updateStairsCount(continueType, stairsCount);
		}
		else if(type == GPGS_DATA_TYPE.REQUEST_REMATCH) {
			// A rematch request counts only once the result panel has finished; earlier requests
			// are ignored and get no reply.
			if(_requestState == REQUEST_STATE.COMPLETE_SHOW_RESULT_PANEL) {
				if(jsonDataContainsKey(jData, "random")) {
					int randomCharID = -1;
					int randomSkinIndex = 0;
					
					randomCharID = Convert.ToInt32(jData["random"].ToString());
					randomSkinIndex = Convert.ToInt32(jData["randomskin"].ToString());
					_validateRandomChar(ref randomCharID, ref randomSkinIndex);
					
					_enemyInfo.randomCharID = randomCharID;
					_enemyInfo.randomSkinIndex = randomSkinIndex;
				}
				if(_actionDescriptionText != null) {
					_actionDescriptionText(Singleton<LanguageMgr>.Instance.getResponseRematch());
				}
				_isEnemyRequestRematch = true;
				
				_sendRequestRematchComplete();
			}
		}
		else if(type == GPGS_DATA_TYPE.REQUEST_REMATCH_COMPLETE) {
			// The peer's reply to this player's own rematch request.
			if(_requestState == REQUEST_STATE.COMPLETE_SHOW_RESULT_PANEL) {
				_isPlayerRequestRematch = true;
			}
		}
		else if(type == GPGS_DATA_TYPE.LEAVE_ROOM) {
			// Marks the enemy as gone before DisconnectEnemy, so a later peer-disconnect callback
			// is ignored.
			_isLeftEnemy = true;
			DisconnectEnemy();
		}
	}
	
	/// <summary>
	/// Passes the bytes on as text; the reliability flag and sender ID are ignored.
	/// </summary>
	public void OnRealTimeMessageReceived(bool isReceived, string userId, byte[] receiveData) {
		string message = _byteToString(receiveData);

		receiveMessage(message);
	}

	public void restartGame() {
		initRematch();
	}

	/// <summary>
	/// Wins needed to go from level to level+1. Level 1, and any level outside 2 to 17, gives 50;
	/// for example, level 5 gives 300.
	/// </summary>
	public int getNextPvpLevelCount(int level) {
		int nextCount = 50;
		
		if(level == 2) {
			nextCount = 100;
		}
		else if(level == 3) {
			nextCount = 200;
		}
		else if(level == 4) {
			nextCount = 250;
		}
		else if(level == 5) {
			nextCount = 300;
		}
		else if(level == 6) {
			nextCount = 400;
		}
		else if(level == 7) {
			nextCount = 450;
		}
		else if(level == 8) {
			nextCount = 500;
		}
		else if(level == 9) {
			nextCount = 600;
		}
		else if(level == 10) {
			nextCount = 650;
		}
		else if(level == 11) {
			nextCount = 700;
		}
		else if(level == 12) {
			nextCount = 800;
		}
		else if(level == 13) {
			nextCount = 850;
		}
		else if(level == 14) {
			nextCount = 900;
		}
		else if(level == 15) {
			nextCount = 1000;
		}
		else if(level == 16) {
			nextCount = 1050;
		}
		else if(level == 17) {
			nextCount = 1100;
		}
		return nextCount;
	}
	
	/// <summary>
	/// Walks up levels, subtracting each level's cost. For 180 wins: 180-50=130 reaches level 2,
	/// 130-100=30 reaches level 3, and 30 is less than 200, so the result is level 3 with 30 of
	/// 200. No cap is applied, so every level past 17 costs 50.
	/// </summary>
	public GameData.LevelInfo getPvpLevelInfo(int winCount) {
		int level = 1;
		int nowCount = 0;
		int nextCount = 0;
		int activeCount = winCount;
		
		while(true) {
			int requirementCount = getNextPvpLevelCount(level);
			if(activeCount >= requirementCount) {
				activeCount -= requirementCount;
				level++;
			}
			else {
				nowCount = activeCount;
				nextCount = requirementCount;
				break;
			}
		}
		return new GameData.LevelInfo(level, nowCount, nextCount);
	}
	
	/// <summary>
	/// Compares winCount with the running total of level costs and caps at MAX_PVP_LEVEL. For 180
	/// wins: totals 50 and 150 are reached, 350 is not, so the level is 3.
	/// </summary>
	public int getPvpLevel(int winCount) {
		int level = 1;
		int allCount = 0;
		while(true) {
			allCount += getNextPvpLevelCount(level);
			if(winCount >= allCount) {
				level++;
				if(level >= MAX_PVP_LEVEL) {
					level = MAX_PVP_LEVEL;
					break;
				}
			}
			else {
				break;
			}
		}
		return level;
	}
	
	/// <summary>
	/// Total wins needed to reach level. For 3 this is 50+100=150; any level of 18 or more sums
	/// levels 1 to 17.
	/// </summary>
	public int getAccruePvpLevelCount(int level) {
		int accruePvpLevelCount = 0;
		for(int i = 1; i < level && i < MAX_PVP_LEVEL; i++) {
			accruePvpLevelCount += getNextPvpLevelCount(i);
		}
		return accruePvpLevelCount;
	}
	
	public string getPvpLevelName(int winCount) {
		// For example, 180 wins gives "ui_pvp_level3".
		string pvpLevelName = "ui_pvp_level" + getPvpLevel(winCount);
		
		return pvpLevelName;
	}

	/// <summary>
	/// One side of the match; the manager keeps one for the local player and one for the opponent.
	/// </summary>
	public class PlayerInfo {
		private GameData.CHAR_ID _charID;
		private GameData.PET_ID _petID;
		private string _name;
		private int _winCount;
		private int _loseCount;
		private int _nowWinCount;
		private string _userID;
		private bool _isRequestReMatch;
		private bool _isInRoom;
		private bool _isDrop;

		private int _randomCharID;
		private int _randomSkinIndex;
		private int _skinIndex;
		private string _charTitle = string.Empty;

		public PlayerInfo() {
			// -1 in randomCharID means no random character; see initGame.
			_randomCharID = -1;
			_randomSkinIndex = -1;
			_charTitle = string.Empty;

			initInfo();
		}

		public GameData.CHAR_ID charID {
			get { return _charID; }
			set { _charID = value; }
		}

		public GameData.PET_ID petID {
			get { return _petID; }
			set { _petID = value; }
		}

		public string name {
			get { return _name; }
			set { _name = value; }
		}

		public int winCount {
			get { return _winCount; }
			set { _winCount = value; }
		}

		public int loseCount {
			get { return _loseCount; }
			set { _loseCount = value; }
		}

		public int nowWinCount {
			get { return _nowWinCount; }
			set { _nowWinCount = value; }
		}

		public string userID {
			get { return _userID; }
			set { _userID = value; }
		}

		public bool isInRoom {
			get { return _isInRoom; }
			set { _isInRoom = value; }
		}

		public bool isRequestReMatch {
			get { return _isRequestReMatch; }
			set { _isRequestReMatch = value; }
		}

		public bool isDrop {
			get { return _isDrop; }
			set { _isDrop = value; }
		}

		public int skinIndex {
			get { return _skinIndex; }
			set { _skinIndex = value; }
		}

		public int randomCharID {
			get { return _randomCharID; }
			set { _randomCharID = value; }
		}
		
		public int randomSkinIndex {
			get { return _randomSkinIndex; }
			set { _randomSkinIndex = value; }
		}
		
		public string charTitle {
			get { return _charTitle; }
			set { _charTitle = value; }
		}

		/// <summary>
		/// Clears only the per-match flags. Identity, win and lose counts, skins and title are kept
		/// across rematches.
		/// </summary>
		public void initInfo() {
			_isInRoom = false;
			_isRequestReMatch = false;
			_isDrop = false;
		}
	}
}
