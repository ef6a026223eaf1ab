/*
 * Drives Google Play Games sign-in and the per-frame real-time match loop. tryGameServiceLogin
 * configures and activates the Play Games platform, stores the follow-up action on GPGSManager,
 * shows the connect popup and starts a delayed authenticate coroutine. That coroutine's callback
 * either runs the follow-up action or reports the failure. Update calls _requestServerProcess
 * every frame, which reads and advances GPGSManager's requestState and timers to send match
 * messages and switch match UI at a throttled interval. The GPGSManager singleton is the state
 * shared between these paths and other components.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi.Multiplayer;

public class GPGSProcess:MonoBehaviour {
	bool _isTryLogin = false;

	// Use this for initialization
	void Start () {
		// Publishes this GameObject on GameData so other components can reach this process object.
		Singleton<GameData>.Instance.GPGSProcess = gameObject;
	}
	
	public void tryGameServiceLogin(GPGSManager.NEXT_EXCUTE? nextExecute) {
		if (_isTryLogin == false) {
			// Saved games are enabled because a LOAD or SAVE follow-up calls initSaveGame after
			// sign-in. The platform is initialized and activated before Social.localUser is used,
			// so those calls go to Google Play Games.
			PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder ()
                .EnableSavedGames()
                .Build();
            PlayGamesPlatform.InitializeInstance(config);

			// Activate the Google Play Games platform
			PlayGamesPlatform.Activate ();

			// Kept on the shared manager so the authenticate callback can read it later; null
			// means sign in only.
			GPGSManager.getInstance().nextExecute = nextExecute;

			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().connectPopup.GetComponent<ConnectPopupManager>().showConnectPopup(GameData.CONNECT_TYPE.CONNECT);
			tryLogin();
			_isTryLogin = false;
		}	
	}

	IEnumerator tryLoginDelay() {
		// Waits 1.5 seconds after the connect popup is shown before calling Authenticate.
		yield return new WaitForSeconds(1.5f);

		Social.localUser.Authenticate( (bool success) => {
			bool _isHidePopup = false;

			if(success) {
				GPGSManager.getInstance().isLoginGPGS = true;
				
				string name = Social.localUser.userName;
				string userID = Social.localUser.id;
				
				GPGSManager.getInstance().playerInfo.name = name;
				GPGSManager.getInstance().playerInfo.userID = userID;
				AnalyticsEventManager.getInstance(). sendGooglePlayServiceLogin(true);

                // Leaderboard, achievement and PVP follow-ups hide the popup and run at once. LOAD
                // and SAVE leave the popup and nextExecute in place and call initSaveGame. A null
                // follow-up just hides the popup.
                if (GPGSManager.getInstance().nextExecute != null) {
					switch(GPGSManager.getInstance().nextExecute) {
					case GPGSManager.NEXT_EXCUTE.LEADERBOARD:
						_isHidePopup = true;
						GPGSManager.getInstance().showLeaderboardUI ();
						break;
					case GPGSManager.NEXT_EXCUTE.ACHIEVEMENT:
						_isHidePopup = true;
						GPGSManager.getInstance().showAchievementUI ();
						break;
					case GPGSManager.NEXT_EXCUTE.PVP:
						_isHidePopup = true;
						Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().onPlayRealTimeButtonTouch ();
						break;
					case GPGSManager.NEXT_EXCUTE.LOAD:
					case GPGSManager.NEXT_EXCUTE.SAVE:
						GPGSGameSave.getInstance().initSaveGame();
						break;
					}
				} else {
					_isHidePopup = true;
				}
			} else {				
				// On failure the popup closes, the login flag is cleared and a message box is
				// shown: a longer troubleshooting text for Korean, a short English line otherwise.
				_isHidePopup = true;
				GPGSManager.getInstance().isLoginGPGS = false;
				AnalyticsEventManager.getInstance(). sendGooglePlayServiceLogin(false);
                string message = string.Empty;

                if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
                	message = "구글 계정 연동 중 에러가 발생했습니다.\n\n확인해주세요.\n1. 게임을 최신버전으로 업데이트\n2. 인터넷 연결 확인\n3. [Google play 게임] 재설치 및 최신 업데이트\n4. [Google play 서비스] 재설치 및 최신 업데이트\n5.설정 - 애플리케이션 관리자 - [Google play 게임] 선택 - 사용함으로 설정\n6.설정 - 애플리케이션 관리자 - [Google play 서비스] 선택 - 캐시삭제\n6.설정 - 데이터 사용 - [애플리케이션별 보기] 중[Google play 서비스] 선택 - [백그라운드 데이터 제한] 체크 해제";
                } else {
                	message = "Google Play Game Service Login Error";
                }
                AndroidPluginManager.GetInstance().AndroidMessageBoxWithText(message);
            }

			// Hiding the popup also clears the pending action, so a later sign-in does not replay
			// it.
			if(_isHidePopup == true) {
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().connectPopup.GetComponent<ConnectPopupManager>().hideConnectPopup();		
				GPGSManager.getInstance().nextExecute = null;			
			}
			
			_isTryLogin = false;
			
		});
	}
	
	public void tryLogin() {
		// Starts the coroutine by its string name, so renaming tryLoginDelay breaks this call
		// without a compile error.
		StartCoroutine("tryLoginDelay");			
	}
	
	void _disconnectMatch() {
		Singleton<GameData>.Instance.spriteMgr.pvpButtonOff.GetComponent<PvpButtonOffManager>().showPvpOff(5f);
		Singleton<GameData>.Instance.spriteMgr.overPvpButtonOff.GetComponent<PvpButtonOffManager>().showPvpOff(5f);
		iOSPluginManager.GetInstance().CallIOSShowMessageBoxWithMessage(Singleton<LanguageMgr>.Instance.getPlayerLeaveRoom());

		GPGSManager.getInstance().DisconnectPlayer();
	}
	
	void _requestServerProcess() {
		// Outside an active match exchange, only the quick-match wait is timed. nowRequestTime
		// grows by each frame's delta, and once past maxDisconnectTime the match is disconnected
		// and a network error box is shown.
		if (!GPGSManager.getInstance().isOnServerProcess) {
			if (GPGSManager.getInstance().isStartQuickMatch) {
				if (GPGSManager.getInstance().nowRequestTime > GPGSManager.getInstance().maxDisconnectTime) {
					GPGSManager.getInstance().GPGSDisconnect ();
                    AndroidPluginManager.GetInstance().AndroidMessageBoxWithLanguage(Singleton<LanguageMgr>.Instance.LanguageType, GameData.TRANSLATE_MESSAGE_TYPE.NETWORK_ERROR);
                }
				GPGSManager.getInstance().nowRequestTime += Time.deltaTime;
			}
			return;
		}

		// Throttle: a state step runs only once the timer passes messageUpdateTime, then the timer
		// restarts at 0 plus this frame's delta. With a 0.2 s interval at 60 fps, the step runs on
		// every 13th frame.
		if (GPGSManager.getInstance().nowRequestTime > GPGSManager.getInstance().messageUpdateTime) {
		
			switch(GPGSManager.getInstance().requestState) { 
			case GPGSManager.REQUEST_STATE.INSERT_ROOM: 
				break;
			// These three states resend their message on every throttled tick until requestState
			// is changed elsewhere.
			case GPGSManager.REQUEST_STATE.CHECK_ENEMY_IN:
				GPGSManager.getInstance().sendCheckEnemy();
				break;
			case GPGSManager.REQUEST_STATE.SEND_MY_DATA:
				GPGSManager.getInstance().sendMyData();
				break;
			case GPGSManager.REQUEST_STATE.READY_OK:
				GPGSManager.getInstance().sendCheckReady();
				break;
			case GPGSManager.REQUEST_STATE.SHOW_MATCH_PANEL:
				// Each SHOW_ state acts once and moves to its COMPLETE_ state, which does nothing
				// and holds the flow until a new state is set.
				_showMatchPanel();
				GPGSManager.getInstance().requestState = GPGSManager.REQUEST_STATE.COMPLETE_SHOW_MATCH_PANEL;
				break;
			case GPGSManager.REQUEST_STATE.COMPLETE_SHOW_MATCH_PANEL:
				break;
			case GPGSManager.REQUEST_STATE.INIT_GAME:
				// The previous mode is saved only when actually switching, so SelectPreviousMode
				// is never overwritten with REALTIME.
				if (Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.REALTIME) {
					Singleton<GameData>.Instance.SelectPreviousMode = Singleton<GameData>.Instance.SelectMode;
					Singleton<GameData>.Instance.SelectMode = GameData.MODE_ID.REALTIME;								
				}	

				GPGSManager.getInstance().connectTime = 0;
				GPGSManager.getInstance().initGame ();

				GPGSManager.getInstance().requestState = GPGSManager.REQUEST_STATE.PLAY_GAME;
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchGamePanel.GetComponent<PvpInfoPopup>().stopMatching();
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchPanel.SetActive(false);
				
				GPGSManager.getInstance().isUpdateResultPanel = false;
				break;
			case GPGSManager.REQUEST_STATE.PLAY_GAME:
				//data send
				GPGSManager.CONTINUE_TYPE continueType = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().continueType;
				
				// Sends only when the stair count changed or the continue type is not CONTINUE,
				// which saves traffic on idle frames.
				if (GPGSManager.getInstance().updateEnemyStairs != Singleton<GameData>.Instance.StaircaseCount || continueType != GPGSManager.CONTINUE_TYPE.CONTINUE) {
					// If the local count is 50 or more ahead of the last sent value, it is pulled
					// back to that value before sending. For example, last sent 120 and now 175
					// gives 55, so 120 is sent again.
					if((Singleton<GameData>.Instance.StaircaseCount - GPGSManager.getInstance().updateEnemyStairs ) >= 50) {
						Singleton<GameData>.Instance.StaircaseCount = GPGSManager.getInstance().updateEnemyStairs;
					}
					
					GPGSManager.getInstance().sendPlayData();
					// Records the value just sent so the next tick can detect a change.
					GPGSManager.getInstance().updateEnemyStairs = Singleton<GameData>.Instance.StaircaseCount;
				}
				break;
			case GPGSManager.REQUEST_STATE.SHOW_RESULT_TEXT:
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().readyPanel.SetActive(true);
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().readyPanel.GetComponent<RealTimeGamePopup>().showGamePopup();
				GPGSManager.getInstance().requestState = GPGSManager.REQUEST_STATE.COMPLETE_SHOW_RESULT_TEXT;
				break;
			case GPGSManager.REQUEST_STATE.COMPLETE_SHOW_RESULT_TEXT:
				break;
			case GPGSManager.REQUEST_STATE.SHOW_RESULT_PANEL:
				GPGSManager.getInstance().sendPlayData();
		
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().readyPanel.GetComponent<RealTimeGamePopup>().stopGamePopup();
				// The first time, this switches to the real-time result scene via ChangeUI; if
				// that scene is already showing, its result is refreshed in place.
				if (Singleton<GameData>.Instance.UIScene != GameData.UI_SCENE.UI_OVER_REALTIME) {
					Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_OVER_REALTIME;
					Singleton<GameData>.Instance.ChangeUI = true;
				} else {
					Singleton<GameData>.Instance.spriteMgr.RealTimeResultUI.GetComponent<RealTimePlayResult>().updateResult();
				}
				
				GPGSManager.getInstance().requestState = GPGSManager.REQUEST_STATE.COMPLETE_SHOW_RESULT_PANEL;							
				break;
			case GPGSManager.REQUEST_STATE.COMPLETE_SHOW_RESULT_PANEL:
				// Polled on every throttled tick; a rematch starts only when both players have
				// asked for one.
				if (GPGSManager.getInstance().isPlayerRequestRematch == true && GPGSManager.getInstance().isEnemyRequestRematch == true) {
					GPGSManager.getInstance().restartGame();
				}
				break;
			}		
		
			GPGSManager.getInstance().nowRequestTime = 0;
		}
		GPGSManager.getInstance().nowRequestTime += Time.deltaTime;
	}
	
	// Update is called once per frame
	void Update () {
		_requestServerProcess ();
	}
	
	void _showMatchPanel() {
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchGamePanel.GetComponent<PvpInfoPopup>().completeEnemyMatching(GPGSManager.getInstance().enemyInfo);
	}
}
