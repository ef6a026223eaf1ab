/*
 * Builds and resets the in-game HUD at the start of each run. initGameUI clears per-run flags, may
 * roll a random challenge mark and show the tutorial, then calls _readyGame and finally
 * _checkBuff. _readyGame always resets the shared HUD layout. While GameData.GamePlay is still
 * false it also creates the per-mode UI object from gameUIList, resets that mode's counters in the
 * GameData singleton and recomputes the coin and pet multipliers; after that it sets up the
 * buttons, tutorial hints, play count and bonus-map layout. The getXModeUI accessors give other
 * code the component on whichever mode UI object currently exists. Most of the state touched here
 * lives in the GameData and UserData singletons and the GameMgr component, not in this class.
 */
using UnityEngine;

/// <summary>
/// Holds Inspector references to HUD objects. The only object it creates and destroys itself is the
/// per-mode UI in _gameModeUI; everything else is toggled or repositioned.
/// </summary>
public class GameUIManager : MonoBehaviour {
	
	// 드래곤 에그 Select Prefab.	
	public GameObject dragonEggSelectPrefab;
	
	// 기본 버튼음.
	public AudioClip defaultSound;
	
	/// <summary>
	/// Mode whose UI object was last built by _createGameUI. It is null until the first call, and
	/// _createGameUI compares against it so that readying the same mode again reuses the existing
	/// object instead of rebuilding it.
	/// </summary>
	private System.Nullable<GameData.MODE_ID> _nowModeID;
	/// <summary>
	/// Instance of the current mode's prefab, parented under gameTopPanel. It is null for NORMAL
	/// and after switching to NORMAL, so the getXModeUI accessors and the `_gameModeUI.SetActive`
	/// calls in _readyGame need a non-NORMAL mode to have been created first.
	/// </summary>
	private GameObject _gameModeUI;
	
	// 개별 게임 모드 UI 리스트.
	public System.Collections.Generic.List<GameUIInfo> gameUIList = new System.Collections.Generic.List<GameUIInfo>();
	
	// 게임 디버그 문자열.
	private string _gameDebugText = string.Empty;
	
	/// <summary>
	/// Read-only view of the current mode UI instance; it is null whenever no non-NORMAL mode UI
	/// exists.
	/// </summary>
	public GameObject gameModeUI { get { return _gameModeUI; } }
	
	/// <summary>
	/// Parent transform for each instantiated mode UI; _createGameUI zeroes the child's local
	/// position and resets its scale to 1 relative to this panel.
	/// </summary>
	public GameObject gameTopPanel;
	
	/// <summary>
	/// Left and right tutorial hints and their backgrounds. _readyGame shows them on every ready
	/// and hides them again on the bonus map.
	/// </summary>
	public GameObject tutoLeft;
	public GameObject tutoLeftBg;
	public GameObject tutoRight;
	public GameObject tutoRightBg;
	/// <summary>
	/// Sprites on these four objects are set in _readyGame only while GameMgr.isActiveTutorial is
	/// true, with left and right exchanged when UserData.bSwap is set.
	/// </summary>
	public GameObject accountLeft;
	public GameObject accountRight;
	public GameObject bgLeft;
	public GameObject bgRight;
	
	/// <summary>
	/// The two play buttons. _readyGame picks their sprite, click sound and whether
	/// ButtonAnimationManager runs, based on the button skin and the selected character.
	/// </summary>
	public GameObject turnButton;
	public GameObject upButton;
	/// <summary>
	/// Jump button used only on the bonus map. It is hidden on every ready and shown again only
	/// when the map is MAP_BONUS, where the other two buttons are hidden.
	/// </summary>
	public GameObject bonusUpButton;
	
	/// <summary>
	/// Hidden only in the realtime branch of _readyGame and re-shown at the top of the next ready.
	/// </summary>
	public GameObject gamePauseButton;
	
	/// <summary>
	/// Label text is set to UserData.coinCount on every ready; the background is hidden in realtime
	/// mode and shown again in the other modes.
	/// </summary>
	public GameObject GameUICoin;
	public GameObject GameUICoinBg;
	
	public GameObject gameBottom;
	
	/// <summary>
	/// Shown with the chosen egg's sprite once a dragon character ID other than -1 is set in
	/// _completeCloseDragonEggSelect.
	/// </summary>
	public GameObject dragonEggIcon;
	
	/// <summary>
	/// The dragon start buttons and the two mode-warning sprite pairs below are not referenced by
	/// the code shown here.
	/// </summary>
	public GameObject dragonModeStartButton;
	public GameObject dragonModeStartButtonOff;
	
	public UISprite ThiefModeWarning;
	public UISprite ThiefModeWarningOn;
	
	public UISprite MegaVoltModeWarning;
	public UISprite MegaVoltModeWarningOn;
	
	/// <summary>
	/// Multiplier badges for coin and pet experience. _updateGameSideUI hides them, and
	/// updateCoinBuffUI shows and stacks the ones whose multiplier is above 1.0.
	/// </summary>
	public GameObject MultipleCoin;
    public UILabel multipleCoinLabel;
    public GameObject MultiplePetExp;
    public UILabel multiplePetExpLabel;
	
	
	// 단계별 도전.
	public UILabel thiefModeStageLabel;
	public UILabel thiefModeRewardLabel;
	
	// 실시간대결.
	public UILabel RealTimeModePlayerName;
	public UILabel RealTimeModeEnemyName;
	
	public UISprite RealTimeModePlayerIcon;
	public UISprite RealTimeModeEnemyIcon;
	
	public GameObject RealTimeModePlayerDrop;
	public GameObject RealTimeModeEnemyDrop;
	
	/// <summary>
	/// _readyGame resets these two to their default position and scale on every ready. Only the
	/// realtime branch moves and shrinks them afterward.
	/// </summary>
	public GameObject guageBg;
	public GameObject scoreLabel;
	
	// Debug Label.
	public GameObject gameDebugLabel;
	
	// Tutorial Mode Check.
	public UISprite tutorialTimeMode;
	
	// Random번역 2.2.5
	public RandomMissionUIManager randomMissionUI;
	

	/// <summary>
	/// Shows the debug label only when GameData.isGameDebug is on; setGameDebugText checks the same
	/// flag, so with debugging off the label stays hidden and unchanged.
	/// </summary>
	void Start() {
		if (Singleton<GameData>.Instance.isGameDebug) {
			gameDebugLabel.SetActive(true);
		} else {
			gameDebugLabel.SetActive(false);
		}
	}

	/// <summary>
	/// Appends text as a new line and refreshes the label. Each call also raises the label by 32
	/// units, so as lines are added the block's position moves up, not only its text.
	/// </summary>
	public void setGameDebugText(string text) {
		if (Singleton<GameData>.Instance.isGameDebug) {
			_gameDebugText += text + "\n";
			gameDebugLabel.GetComponent<UILabel>().text = _gameDebugText;
			gameDebugLabel.transform.localPosition = new Vector3(gameDebugLabel.transform.localPosition.x, gameDebugLabel.transform.localPosition.y + 32.0f, 0.0f);
		}
	}

	/// <summary>
	/// Get Time Mode UI Manager.
	/// </summary>
	/// <returns>The time mode U.</returns>
	public TimeModeUIManager getTimeModeUI() {
		// Each getXModeUI accessor below returns the named component on the current mode UI
		// object, or null when that prefab does not carry it. _gameModeUI must be non-null, which
		// holds only after _readyGame has created a non-NORMAL mode.
		return _gameModeUI.GetComponent<TimeModeUIManager>();
	}

	/// <summary>
	/// Get Hard Mode UI Manager.
	/// </summary>
	/// <returns>The hard mode U.</returns>
	public HardModeUIManager getHardModeUI() {
		return _gameModeUI.GetComponent<HardModeUIManager>();
	}

	/// <summary>
	/// Get Wave Mode UI Manager.
	/// </summary>
	/// <returns>The wave mode U.</returns>
	public WaveModeUIManager getWaveModeUI() {
		return _gameModeUI.GetComponent<WaveModeUIManager>();
	}

	/// <summary>
	/// Get Thief Mode UI Manager.
	/// </summary>
	/// <returns>The thief mode U.</returns>
	public ThiefModeUIManager getThiefModeUI() {
		return _gameModeUI.GetComponent<ThiefModeUIManager>();
	}

	/// <summary>
	/// Get Volt Mode UI Manager.
	/// </summary>
	/// <returns>The volt mode U.</returns>
	public VoltModeUIManager getVoltModeUI() {
		return _gameModeUI.GetComponent<VoltModeUIManager>();
	}

	/// <summary>
	/// Get Relay Mode UI.
	/// </summary>
	/// <returns>The relay mode U.</returns>
	public RelayModeUIManager getRelayModeUI() {
		return _gameModeUI.GetComponent<RelayModeUIManager>();
	}

	/// <summary>
	/// Get Battle Mode UI Manager.
	/// </summary>
	/// <returns>The battle mode U.</returns>
	public BattleModeUIManager getBattleModeUI() {
		return _gameModeUI.GetComponent<BattleModeUIManager>();
	}

	/// <summary>
	/// Get Stage Mode UI Manager.
	/// </summary>
	/// <returns>The stage mode U.</returns>
	public StageModeUIManager getStageModeUI() {
		return _gameModeUI.GetComponent<StageModeUIManager>();
	}

	/// <summary>
	/// Torch UI Manager.
	/// </summary>
	/// <returns>The torch mode U.</returns>
	public TorchModeUIManager getTorchModeUI() {
		return _gameModeUI.GetComponent<TorchModeUIManager>();
	}


	/// <summary>
	/// 실시간 대결 UI.
	/// </summary>
	/// <returns>The real time mode U.</returns>
	public RealTimeModeUIManager getRealTimeModeUI() {
		return _gameModeUI.GetComponent<RealTimeModeUIManager>();
	}

	/// <summary>
	/// 던전(252379311 - [이벤트] 던전 깨진 도시 추가)
	/// </summary>
	public SoliedcityModeUIManager getSoliedcityModeUI() {
		return _gameModeUI.GetComponent<SoliedcityModeUIManager>();
	}

	/// <summary>
	/// 던전(252379078- [이벤트] 던전 지옥의 도시 추가)
	/// </summary>
	public HellcityModeUIManager getHellcityModeUI() {
		return _gameModeUI.GetComponent<HellcityModeUIManager>();
	}

	/// <summary>
	/// 던전(252379184- [이벤트] 던전 우주 도시 추가)
	/// </summary>
	public SpacecityModeUIManager getSpacecityModeUI() {
		return _gameModeUI.GetComponent<SpacecityModeUIManager>();
	}

	/// <summary>
	/// 팀 모드(워-789) [Temp] 팀 모드 구현
	/// </summary>
	public TeamModeUIManager getTeamModeUI() {
		return _gameModeUI.GetComponent<TeamModeUIManager>();
	}
	
	/// <summary>
	/// 글래스(964):글래스모드 ui 관련 로직 
	/// </summary>
	public GlassModeUIManager getGlassModeUI() {
		return _gameModeUI.GetComponent<GlassModeUIManager>();
	}

	/// <summary>
	/// 스퍼트 모드(3344):팀모드ui 관련 로직 
	/// </summary>
	public SpurtModeUIManager getSpurtModeUI(){
		return _gameModeUI.GetComponent<SpurtModeUIManager>();
	}


	/// <summary>
	/// 한정 모드(1450):한정 모드 UI 관련 로직 
	/// </summary>
	public LimitedModeUIManager getLimitedModeUI(){
		return _gameModeUI.GetComponent<LimitedModeUIManager>();
	}

	/// <summary>
	/// Check skill states.
	/// 게임 버프 UI 시작 전 Buff check.
	/// </summary>
	private void _checkBuff() {

		// Time.time is seconds since the game started; the buffs' startTime values are compared on
		// that same clock.
		float time = Time.time; // 현재 Phone 시간.
		
		// 버프 초기화.
		Singleton<GameData>.Instance.GameManager.coinBuffPanel.SetActive(false);
		Singleton<GameData>.Instance.GameManager.petBuffPanel.SetActive(false);

		// In realtime mode no buff is applied and the method returns here, before the multipliers
		// change and before updateCoinBuffUI runs.
		if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.REALTIME) {
			return;
		}

		// 골드 버프.
		if (Singleton<GameData>.Instance.buffCoin.isOn) {
			// Elapsed buff time. For example, startTime 100, maxTime 600 and Time.time 650 give
			// 550, which is below 600, so the buff stays on.
			float checkTime = time - Singleton<GameData>.Instance.buffCoin.startTime;
			
			// On expiry only isOn is cleared. updateCoinBuffUI and later checks then treat the
			// buff as off, and the panel stays hidden.
			if (checkTime >= Singleton<GameData>.Instance.buffCoin.maxTime) {
				// 버프 Timeout 발생.
				Singleton<GameData>.Instance.buffCoin.isOn = false;
			} else {
				// 버프 시간 남음.
				Singleton<GameData>.Instance.GameManager.coinBuffPanel.SetActive(true);
				Singleton<GameData>.Instance.GameManager.coinBuffPanel.GetComponent<BuffIconManager>().initBuffIcon(BuffIconManager.BUFF_TYPE.COINx2);
				
				// Adds the buff on top of the base multiplier that _updateGameSideUI set during
				// _readyGame. For example, base 2.0 from the golden pig plus a buff with
				// multipleCount 2 gives 3.0.
				Singleton<UserData>.Instance.multipleCoin += Singleton<GameData>.Instance.buffCoin.multipleCount - 1;
			}
		}

		// 펫 버프.
		if (Singleton<GameData>.Instance.buffPet.isOn) {
			float checkTime = time - Singleton<GameData>.Instance.buffPet.startTime;
			
			if (checkTime >= Singleton<GameData>.Instance.buffPet.maxTime) {
				// 버프 Timeout 발생.
				Singleton<GameData>.Instance.buffPet.isOn = false;
			} else {
				// 버프 시간 남음.
				BuffIconManager.BUFF_TYPE nType = BuffIconManager.BUFF_TYPE.PETx2;
				
				// Picks the icon from multipleCount: 3, 4 and 5 get their own icons, and any other
				// count, 2 included, shows the x2 icon.
				if (Singleton<GameData>.Instance.buffPet.multipleCount == 3) {
					nType = BuffIconManager.BUFF_TYPE.PETx3;
				} else if (Singleton<GameData>.Instance.buffPet.multipleCount == 4) {
					nType = BuffIconManager.BUFF_TYPE.PETx4;
				} else if (Singleton<GameData>.Instance.buffPet.multipleCount == 5) {
					nType = BuffIconManager.BUFF_TYPE.PETx5;
				}
				
				Singleton<GameData>.Instance.GameManager.petBuffPanel.SetActive(true);
				Singleton<GameData>.Instance.GameManager.petBuffPanel.GetComponent<BuffIconManager>().initBuffIcon(nType);
				
				// The pet multiplier is raised the same way as the coin multiplier, by
				// multipleCount minus one on top of its base.
				Singleton<UserData>.Instance.multiplePet += Singleton<GameData>.Instance.buffPet.multipleCount - 1;
			}
		}

		// UI 재정비.
		updateCoinBuffUI();
	}

	/// <summary>
	/// Random도전 UI (2.2.5) 
	/// </summary>
	private void _checkRandomMission() {
		
		// The mark is hidden first, so a mark from an earlier run does not remain when this run
		// does not win one.
		randomMissionUI.hideRandomMission();
		
		bool isCheckRandomMissionStart = false;
		bool isCheckRandomChar = false;
		
		// 일반 모드에서 도전 미션 체크 중(도전 모드가 노멀모드에서만 있기 때문에 / 실시간 배틀 1v1 이벤트에서는 체크할 필요가 없다.)
		if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL &&
		    Singleton<GameData>.Instance.SelectMap != GameData.MAP_ID.MAP_BONUS &&
		    Singleton<GameData>.Instance.isCheckRandomMission == false) {

			// 도전.
			if (Singleton<UserData>.Instance.getOnOff(GameData.ONOFF_ID.IS_CLEAR_CHARMISSION) == false) {
				if (Singleton<UserData>.Instance.getOnOff(GameData.ONOFF_ID.IS_OPEN_CHARMISSION)) {
					// It also needs the character mission to be opened and not yet cleared, with a
					// non-zero reward character ID stored.
					if (Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_REWARD_CHARACTER) != 0) {
						// 진행 중인 미션이 없을 때 레디 체크한다. 도전 캐릭터 미확보 리워드인 경우 체크한다.
						isCheckRandomChar = true;
					}
				}
			}
		}
		
		// 도전 미션 체크 시작.
		if (isCheckRandomChar) {
			
			// 확률.
			int prizeRate = Random.Range(0, 1000);
			int checkPrizeRate = 200;
			
			// 도전 마크 당첨 기준 체크.
			if (prizeRate < checkPrizeRate) {
				isCheckRandomMissionStart = true; // 도전 발동 성공.
			}
			
			// 도전 마크 우승.
			if (isCheckRandomMissionStart) {
				
				// The reward range grows with the best score. The starting 300..500 values are
				// always overwritten by one of the four branches below.
				int nBestScore = Singleton<UserData>.Instance.BestScore;
				int nMinCount = 300;
				int nMaxCount = 500;
				
				// 보상 숫자 범위.
				if (nBestScore >= 1000) {
					nMinCount = 300;
					nMaxCount = 700;
				} else if (nBestScore >= 600) {
					nMinCount = 200;
					nMaxCount = 500;
				} else if (nBestScore >= 400) {
					nMinCount = 150;
					nMaxCount = 300;
				} else {
					nMinCount = 100;
					nMaxCount = 200;
				}
				
				// 숫자 설정.
				int nRandomNumber = Random.Range(nMinCount, nMaxCount);
				
				// iTween.
				randomMissionUI.setRandomMission(nRandomNumber);
				
				// 보상 금액 설정.
				Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.CHARMISSION_RANDOM, nRandomNumber, true);
				
			}
			
			// 도전 미션 체크 완료.
			Singleton<GameData>.Instance.isCheckRandomMission = true;
		}

	}

	/// <summary>
	/// Inits the game U.
	/// </summary>
	public void initGameUI() {
		
		// Share ScreenShot flags.
		Singleton<GameData>.Instance.isShareScreenShot = false;
		
		// Go Game Analytics Check.
		Singleton<GameData>.Instance.nowPlace = GameData.ANALYTICS_SHOP_OPEN.play;

		
		// Remove Event Functions.
		Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().removeSpriteChangedEvent();
		// Sprite-changed handlers on the player and the pet are removed at the start of each run.
		Singleton<GameData>.Instance.GameManager.Pet.GetComponent<PetMove>().removeSpriteChangedEvent();
		
		// Score Data Init.
		Singleton<GameData>.Instance.gameScore.initInfo();
		
		// Team Mode Ready Init.
		Singleton<GameData>.Instance.GameManager.initTeamMode();
		
		// Random Mission.
		_checkRandomMission();
		
		// Mode Effect.
		if (Singleton<GameData>.Instance.isShowModeEffect) {
			// The mode intro effect plays once. Clearing isShowModeEffect stops later readies,
			// such as a retry, from replaying it until other code sets the flag again.
			Singleton<GameData>.Instance.GameManager.showModeEffect(Singleton<GameData>.Instance.SelectMode);
			Singleton<GameData>.Instance.isShowModeEffect = false;
		}
		
		// Random Character.
		if (Singleton<GameData>.Instance.SelectCharacter == GameData.CHAR_ID.CHAR_RANDOM) {
			// A random character is resolved at the start of the run, along with the special
			// button atlas. The isSelectRandomCharacter flag is read later by the TEAM branch of
			// _readyGame.
			Singleton<GameData>.Instance.spriteMgr.changeRandomCharacter();
			Singleton<GameData>.Instance.spriteMgr.setSpecialButtonAtlas();
			
			Singleton<GameData>.Instance.isSelectRandomCharacter = true;
		}
		
		
		// 튜토리얼 체크.
		if (Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.REALTIME) {
			// The tutorial prefab appears only when the count is exactly 0 or 3, and never in
			// realtime mode. Each showing increments the count and saves it, so the same value
			// cannot trigger it twice.
			if (Singleton<UserData>.Instance.tutorialCount == 0 ||
				Singleton<UserData>.Instance.tutorialCount == 3) {
				GameObject tutorial = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("Tutorial_Prefab"));
				// Parenting under this GameUI object and then resetting scale and position puts
				// the tutorial at the HUD's origin at scale 1.
				tutorial.transform.parent = gameObject.transform; // GameUI 좌표 수정.
				tutorial.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
				tutorial.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
				tutorial.GetComponent<TutorialManager>().playTutorialAnimation();
				Singleton<UserData>.Instance.tutorialCount++;

				// Saves the new count and flushes it right away, so a restart does not show the
				// same tutorial step again.
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TUTORIAL_COUNT, Singleton<UserData>.Instance.tutorialCount.ToString());
				Singleton<SaveData>.Instance.updateSaveData();
			}
		}
		
		// Ready Game.
		_readyGame();
		
		// Check Buff.
		_checkBuff();
	}

	/// <summary>
	/// Get game UI prefab.
	/// </summary>
	/// <returns>The game U I prefab.</returns>
	private GameObject _getGameUIPrefab(GameData.MODE_ID modeID) {
		// Linear search over the Inspector list. When a mode appears more than once, the earliest
		// entry is used.
		for (int i = 0; i < gameUIList.Count; i++) {
			if (gameUIList[i].modeID == modeID) {
				return gameUIList[i].uiObj;
			}
		}
		
		// A mode with no entry yields null.
		return null;
	}
	
	/// <summary>
	/// _s the complete ready animation.
	/// </summary>
	private void _completeReadyAnimation() {
		
		// Completed flag.
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().readyPanel.SetActive(false);
		// Hides the ready panel, then marks play as started both on GPGSManager and on
		// GameMgr.isGameStart.
		GPGSManager.getInstance().isPlayGame = true;
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isGameStart = true;
		
	}


	/// <summary>
	/// Bonus Map인 경우 보너스 맵 초기화. 
	/// </summary>
	private void _setIsActiveBonusItem() {
		// Walks every BONUS_TYPE value and sets the matching bonus letter on GameMgr from
		// UserData.bonusDictionary: shown if collected, hidden otherwise.
		foreach (GameData.BONUS_TYPE type in System.Enum.GetValues(typeof(GameData.BONUS_TYPE))) {
			bool isChecked = false;
			
			if (Singleton<UserData>.Instance.bonusDictionary[type]) {
				isChecked = true;
			}
			
			// Only B, O, N, U and S have letters; any other enum value passes through the switch
			// with no effect.
			switch (type) {
			case GameData.BONUS_TYPE.B:
				
				if(isChecked) {
					Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextB.SetActive(true);
				} else {
					Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextB.SetActive(false);
				}
				break;
				
			case GameData.BONUS_TYPE.O:
				
				if(isChecked) {
					Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextO.SetActive(true);
				} else {
					Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextO.SetActive(false);
				}
				break;
				
			case GameData.BONUS_TYPE.N:
				
				if(isChecked) {
					Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextN.SetActive(true);
				} else {
					Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextN.SetActive(false);
				}
				break;
				
			case GameData.BONUS_TYPE.U:
				
				if(isChecked) {
					Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextU.SetActive(true);
				} else {
					Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextU.SetActive(false);
				}
				break;
				
			case GameData.BONUS_TYPE.S:
				
				if(isChecked) {
					Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextS.SetActive(true);
				} else {
					Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextS.SetActive(false);
				}
				break;
			}
			
			
		}
	}


	/// <summary>
	/// Games UI 초기화.
	/// </summary>
	private void _initGameUI() {
		// NormalModePanel is turned off before each mode UI is built. Branches that need it, such
		// as DRAGON, LIMITED_MODE, NORMAL and the stage type in BATTLE, switch it back on.
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().NormalModePanel.SetActive(false);
	}


	/// <summary>
	/// 드래곤 에그 선택 방식 전환 종료.
	/// </summary>
	private void _completeCloseDragonEggSelect() {
		// A dragonCharacterID of -1 means no egg was picked, so the dragon UI, the stage egg item
		// and the icon are left as they are.
		if (Singleton<UserData>.Instance.dragonCharacterID != -1) {
			_gameModeUI.GetComponent<DragonModeUIManager>().updateDragonModeUI(Singleton<UserData>.Instance.dragonCharacterID);
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().updateDragonEggItem();
			
			// UI 변경.
			dragonEggIcon.SetActive(true);
			// The sprite name is the fixed prefix plus the name stored in CharacterPath for the
			// dragon character ID, cast to CHAR_ID.
			dragonEggIcon.GetComponent<UISprite>().spriteName = "ui_shop_top_dragonmode_egg_" + Singleton<GameData>.Instance.CharacterPath[(GameData.CHAR_ID)Singleton<UserData>.Instance.dragonCharacterID].name;
		}
	}

	/// <summary>
	/// coinbuff
	/// </summary>
	/// <param name="buffText">Buff text.</param>
	private void _updateMultipleCoinText(string buffText) {
		// Writes the already formatted multiplier text, such as "x2.1", into the coin badge.
		multipleCoinLabel.text = buffText;
	}

	/// <summary>
	/// petbuff
	/// </summary>
	/// <param name="buffText">Buff text.</param>
	private void _updateMultiplePetText(string buffText) {
		multiplePetExpLabel.text = buffText;
	}
	

	/// <summary>
	/// Update Buffs.
	/// </summary>
	public void updateCoinBuffUI() {
		
		// nDividePosCount counts the multiplier badges shown and picks their Y slot.
		// nDividePosCount2 counts the buff panels placed and picks their slot.
		int nDividePosCount = 0;	// Label.
		int nDividePosCount2 = 0;	// Item.
		
		// Label 위치 배열.
		float[] FirstPosY = {-7.5f, -16.0f};
		
		// 아이템 위치 배열.
		float[] FirstPosY2 = {190.0f, 80.0f};
		
		
		// Each shown badge takes 45 off this padding. With both badges shown, the panels sit at
		// 190 and 80; with one badge, at 235 and 125; with none, at 280 and 170.
		float FirstPosPadding = 90.0f;
		
		// 팝콘 적용.
		float popcornPadding = 0.0f;
		
		// 코인 배율.
		if (Singleton<UserData>.Instance.multipleCoin > 1.0f) {
			// Only multipliers strictly above 1.0 are shown, with one decimal place: 2.1 becomes
			// "x2.1", while exactly 1.0 hides the badge.
			string buffText = string.Format("x{0:f1}", Singleton<UserData>.Instance.multipleCoin);
			
			MultipleCoin.SetActive(true);
			MultipleCoin.transform.localPosition = new Vector3(2.0f, FirstPosY[nDividePosCount] + popcornPadding, 0.0f);
			_updateMultipleCoinText(buffText);
			
			FirstPosPadding -= 45.0f;
			nDividePosCount++;
		} else {
			MultipleCoin.SetActive(false);
		}
		
		// 펫 경험치 배율.
		if (Singleton<UserData>.Instance.multiplePet > 1.0f) {
			string buffText = string.Format("x{0:f1}", Singleton<UserData>.Instance.multiplePet);
			
			MultiplePetExp.SetActive(true);
			// The pet badge takes whichever slot is free next: -7.5 when there is no coin badge,
			// -16.0 after one. Its X is 12 instead of 2.
			MultiplePetExp.transform.localPosition = new Vector3(12.0f, FirstPosY[nDividePosCount] + popcornPadding, 0.0f);
			_updateMultiplePetText(buffText);
			
			FirstPosPadding -= 45.0f;
			nDividePosCount++;
		} else {
			MultiplePetExp.SetActive(false);
		}
		
		// Coin Buff Setting.
		if (Singleton<GameData>.Instance.buffCoin.isOn) {
			// The coin buff panel is placed only while its buff is on and takes the first free
			// panel slot. A hidden panel does not use up a slot.
			Singleton<GameData>.Instance.GameManager.coinBuffPanel.transform.localPosition = new Vector3(300.0f, FirstPosY2[nDividePosCount2] + FirstPosPadding, 0.0f);
			
			nDividePosCount2++;
		}
		
		// Pet Buff Setting.
		if (Singleton<GameData>.Instance.buffPet.isOn) {
			Singleton<GameData>.Instance.GameManager.petBuffPanel.transform.localPosition = new Vector3(300.0f, FirstPosY2[nDividePosCount2] + FirstPosPadding, 0.0f);
			
			nDividePosCount2++;
		}

		// 변신 버튼 위치 보정 (배율 숫자가 1개 나왔을 때)
		if (nDividePosCount == 1) {
			if (Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isActiveTransformPanel) {
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().transformPanel.transform.localPosition = 
					new Vector3(Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().transformPanel.transform.localPosition.x,
				            -95.0f, 0.0f);
			}
			if (Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isActivePetTransformPanel) {
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().petTransformPanel.transform.localPosition = 
					new Vector3(Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().petTransformPanel.transform.localPosition.x,
				            -95.0f, 0.0f);
			}
		} else if(nDividePosCount == 2) {
			if (Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isActiveTransformPanel) {
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().transformPanel.transform.localPosition = 
					new Vector3(Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().transformPanel.transform.localPosition.x,
				            -140.0f, 0.0f);
			}
			if (Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isActivePetTransformPanel) {
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().petTransformPanel.transform.localPosition = 
					new Vector3(Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().petTransformPanel.transform.localPosition.x,
				            -140.0f, 0.0f);
			}
		}
		
	}


	/// <summary>
	/// 게임 좌표 UI 수정.
	/// </summary>
	private void _updateGameSideUI() {

		// Both badges are hidden here; updateCoinBuffUI at the end re-shows those whose new
		// multiplier is above 1.0.
		MultipleCoin.SetActive(false);
		MultiplePetExp.SetActive(false);

		// Marks the coin buff as active in GameData before the multipliers are rebuilt.
		Singleton<GameData>.Instance.isActiveCoinBuff = true;
		
		// 펫 아이템 버프 적용.
		float multipleCoin = 1.0f;
		float multiplePet = 1.0f;

		// The golden pig pet doubles the coin multiplier, and the animal character doubles the
		// pet-experience multiplier.
		if (Singleton<GameData>.Instance.SelectPet == GameData.PET_ID.PET_GOLDENPIG) {
			multipleCoin *= 2.0f;
		}
		
		if (Singleton<GameData>.Instance.SelectCharacter == GameData.CHAR_ID.CHAR_ANIMAL) {
			multiplePet *= 2.0f;
		}

		// Level 1 adds nothing. Higher item levels add a percentage from the level table: a table
		// value of 10 adds 0.10, so with the golden pig the result is 2.1.
		if (GameLevelData.getInstance().getItemLevel().level > 1) {
			multipleCoin += GameLevelData.getInstance().getItemCoinBuff(GameLevelData.getInstance().getItemLevel().level) / 100.0f;
		}

		if (GameLevelData.getInstance().getPetExpLevel().level > 1) {
			multiplePet += GameLevelData.getInstance().getPetExpBuff(GameLevelData.getInstance().getPetExpLevel().level) / 100.0f;
		}
		
		// The finished values are written to UserData, where _checkBuff may add timed buffs to
		// them afterward.
		Singleton<UserData>.Instance.multipleCoin = multipleCoin;
		Singleton<UserData>.Instance.multiplePet = multiplePet;
		
		// Buff 배율 옆 UI 수정.
		updateCoinBuffUI();
	}

	/// <summary>
	/// 현재 플레이 모드 UI를 생성한다.
	/// </summary>
	private void _createGameUI(GameData.MODE_ID modeID) {
		
		// 생성한 UI가 없으면 생성.
		if (_nowModeID == null || _nowModeID != modeID) {
			
			// 기존 모드 게임 UI 제거.
			if (_gameModeUI != null) {
				// The previous mode's UI is destroyed and the reference cleared before any new one
				// is built. When switching to NORMAL, _gameModeUI is then left null.
				Destroy(_gameModeUI);
				_gameModeUI = null;
			}
			
			// 일반 모드가 아니라면.
			if (modeID != GameData.MODE_ID.NORMAL) { // 일반 모드는 UI가 없다.
				// NORMAL has no mode UI. Every other mode instantiates the prefab found in
				// gameUIList.
				GameObject gameModeUI = (GameObject)Instantiate(_getGameUIPrefab(modeID));
				
				// GameUI 좌표 수정.
				gameModeUI.transform.parent = gameTopPanel.transform;
				gameModeUI.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
				gameModeUI.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
				
				_gameModeUI = gameModeUI;
			}
			
			// 현재 UI 생성 비교 데이터 갱신.
			_nowModeID = modeID;
		}
	}


	/// <summary>
	/// 트랜스포머, 트랜스포머 펫 설정.
	/// </summary>
	private void _initTranformCharacter(GameData.CHAR_ID charID, bool isEffect = true) {
		// Animation, effect and icon names are all built from the first skin's animation name, not
		// from the selected skin.
		string charName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[0].aniName.name;
		
		Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName(charName + "_left");
		Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName(charName + "_right");
		Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_" + charName + "_speed");
		
		// When isEffect is false, the move and turn effect names are not set here and keep
		// whatever values PlayerMove already had.
		if (isEffect) {
			Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_" + charName + "_move");
			Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_" + charName + "_turn");
		}
		
		// The transform button icon follows the same naming pattern, "ui_icon_" plus the name plus
		// "_transform".
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().transformIcon.spriteName = "ui_icon_" + charName + "_transform";
	}


	/// <summary>
	/// Retry 버튼으로 실행될 수도 있음.
	/// </summary>
	private void _readyGame() {
		
		// Set isLoading flag.
		Singleton<GameData>.Instance.isLoading = false;
		
		// Mode 보여주는 아이콘 안보이게 수정.
		Singleton<GameData>.Instance.spriteMgr.selectModeIconBg.SetActive(false);
		
		// 일시정지 버튼 on.
		gamePauseButton.SetActive(true);
		
		// Coin Label.
		GameUICoin.GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
		
		// Hide Ready Panel.
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().readyPanel.SetActive(false);
		
		// Bonus Game isActive.
		_setIsActiveBonusItem();
		
		// Gauge and score layout return to their defaults on every ready, undoing the realtime
		// branch's changes after a switch to another mode.
		guageBg.transform.localPosition = new Vector3(-20.0f, 472.0f, 0.0f);
		guageBg.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		scoreLabel.transform.localPosition = new Vector3(0.0f, 386.0f, 0.0f);
		scoreLabel.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

		// Re-evaluates the character and pet transform buttons and resets their gauges.
		updateTransformCharacter();
		
		// The mode setup below runs only while GameData.GamePlay is false and sets it to true. A
		// later ready that finds it true skips straight to the button and tutorial setup.
		if (!Singleton<GameData>.Instance.GamePlay) {
			Singleton<GameData>.Instance.GamePlay = true;
			
			// 회전모드에서 등장하는 업버튼 모두 지우기(두점프 대비)
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().showUpTurnButton();

			// 게임 UI 재정비.
			gameBottom.SetActive(true);
			// HUD parts that some modes hide are shown again here before the mode branch. guiCount
			// is enabled, and the branches that do not use it disable it again.
			GameUICoinBg.SetActive(true);
			tutorialTimeMode.enabled = false;
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().guiCount.enabled = true;
			Singleton<GameData>.Instance.spriteMgr.removeModeEffect();

			// 게임 좌표 이미지 수정.
			_updateGameSideUI();
			
			// 게임 모드.
			if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TIME_ATTACK) { // 타임어택.
				
				// 게임 UI 생성.
				_initGameUI();
				// Each branch calls _initGameUI first, then _createGameUI, then activates the new
				// object. The order matters because the later steps act on _gameModeUI.
				_createGameUI(GameData.MODE_ID.TIME_ATTACK);
				_gameModeUI.SetActive(true);
				
				// Time Label Data 초기화.
				Singleton<GameData>.Instance.timeModeCount = 200;
				// The time-attack counter starts at 200, is shown in guiCount, and the
				// elapsed-time label starts at "0:00.00".
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().guiCount.text = Singleton<GameData>.Instance.timeModeCount.ToString();
				Singleton<GameData>.Instance.timeModeStartTime = 0.0f;
				
				getTimeModeUI().timeModeLabel.text = "0:00.00";


				// 튜토리얼 타임어택 인풋 리스너
				if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
					// The time-attack tutorial sprite is shown only for the Korean language
					// setting; it was hidden a few lines above for all other cases.
					tutorialTimeMode.enabled = true;
				}
				
			} else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.SPURT) { // 스퍼트 모드 
				
				_initGameUI();
				// Spurt resets the stage-clear flag and shows timeModeCount, which is not reset in
				// this branch.
				_createGameUI(GameData.MODE_ID.SPURT); // 인덱스 3344
				_gameModeUI.SetActive(true);

				Singleton<GameData>.Instance.isClearStage = false;
				
				Singleton<GameData>.Instance.GameManager.guiCount.text = Singleton<GameData>.Instance.timeModeCount.ToString();

				// Looks up the level after the best one reached (SpurtScore + 1). Its maxTime
				// becomes the starting value of timeModeStartTime.
				GameLevelData.SpurtLevelInfo currentSpurt = GameLevelData.getInstance().getSpurtLevel(Singleton<UserData>.Instance.SpurtScore + 1);
				Singleton<GameData>.Instance.timeModeStartTime = currentSpurt.maxTime;

				getSpurtModeUI().initSpurtModeUI();
				getSpurtModeUI().updateSpurtModeUI();

				// Guicount 비활성화
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().guiCount.enabled = false;
				
				
			} else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.RELAY) { // 이어달리기.
				
				// 게임 UI 생성.
				_initGameUI();
				// Relay needs only its own UI initialised.
				_createGameUI(GameData.MODE_ID.RELAY);
				_gameModeUI.SetActive(true);
				
				// Relay UI.
				_gameModeUI.GetComponent<RelayModeUIManager>().initRelayModeUI();
				
			} else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DRAGON) { // 드래곤 에그
				
				// 게임 UI 생성.
				_initGameUI();
				// Dragon mode hides the bottom bar, enables NormalModePanel and shows the current
				// dragon character on the mode UI.
				_createGameUI(GameData.MODE_ID.DRAGON);
				_gameModeUI.SetActive(true);
				
				// 하단 UI 숨기기.
				gameBottom.SetActive(false);
				
				// Dragon UI.
				_gameModeUI.GetComponent<DragonModeUIManager>().initDragonModeUI();
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().NormalModePanel.SetActive(true);
				_gameModeUI.GetComponent<DragonModeUIManager>().updateDragonModeUI(Singleton<UserData>.Instance.dragonCharacterID);
				
				// 계산 변수 재설정.
				Singleton<GameData>.Instance.dragonModeIndex = 0;
				Singleton<GameData>.Instance.dragonModeCount = 0;
				Singleton<GameData>.Instance.dragonEggCount = 0;
				// Counters restart at 0, and the first stair target comes from index 0 of the egg
				// stair table and is shown in guiCount.
				Singleton<GameData>.Instance.dragonModeMaxCount = GameLevelData.getInstance().getDragonEggStairs(0);
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().guiCount.text = Singleton<GameData>.Instance.dragonModeMaxCount.ToString();
				
				
			} else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.BATTLE) { // 단계별 대결
				
				// 게임 UI 생성.
				_initGameUI();
				// Battle mode reads the stage entry for the current BattleScore, then initialises
				// both battle and stage parts of its UI with the battle panel hidden.
				_createGameUI(GameData.MODE_ID.BATTLE);
				_gameModeUI.SetActive(true);
				
				// 현재 단계 체크.
				GameData.StageModeInfo stageMode = Singleton<GameData>.Instance.getStageMode(Singleton<UserData>.Instance.BattleScore);
				
				// Battle UI.
				_gameModeUI.GetComponent<BattleModeUIManager>().initBattleModeUI();
				_gameModeUI.GetComponent<BattleModeUIManager>().initStageMode();
				
				_gameModeUI.GetComponent<BattleModeUIManager>().battlePanel.SetActive(false);
				
				Singleton<GameData>.Instance.isWinBattleMode = false;
				
				// A TIME stage needs no extra setup. A BATTLE stage shows the condition and both
				// icons. Any other type uses the normal panel.
				if (stageMode.type == GameData.MODE_STAGE_TYPE.TIME) { // 타임어택 모드.
					// Do Nothing.
					
				} else if (stageMode.type == GameData.MODE_STAGE_TYPE.BATTLE) { // 대결 모드.
					
					// Stage Condition.
					Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().guiCount.text = Singleton<GameData>.Instance.stageCondition.ToString();
					
					// Battle Panel on.
					_gameModeUI.GetComponent<BattleModeUIManager>().battlePanel.SetActive(true);
					
					// For CHAR_RANDOMCHARACTER the player icon is taken from the CHAR_RANDOM
					// entry; otherwise from the selected character's entry.
					if (Singleton<GameData>.Instance.SelectCharacter == GameData.CHAR_ID.CHAR_RANDOMCHARACTER) {
						_gameModeUI.GetComponent<BattleModeUIManager>().playerIcon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_RANDOM].aniName.iconName;
					} else {
						_gameModeUI.GetComponent<BattleModeUIManager>().playerIcon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].aniName.iconName;
					}
					
					// Current Stage Icon.
					_gameModeUI.GetComponent<BattleModeUIManager>().enemyIcon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[stageMode.charID].aniName.iconName;
					
					// Battle State Init.
					_gameModeUI.GetComponent<BattleModeUIManager>().initBattleIcon();
					
					
				} else { // 스테이지 모드.
					
					// 일반 UI 설정.
					Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().NormalModePanel.SetActive(true);
				}
				
				// 달성 목표 갱신.
				Singleton<GameData>.Instance.updateStageMode();
				
				
			} else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.STAGE) { // 스테이지.
				
				// 게임 UI 생성.
				_initGameUI();
				// Stage mode hides guiCount after its UI is initialised.
				_createGameUI(GameData.MODE_ID.STAGE);
				_gameModeUI.SetActive(true);
				
				// Stage UI.
				_gameModeUI.GetComponent<StageModeUIManager>().initStageMode();
				
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().guiCount.enabled = false;
				
			} else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TORCH) {
				
				// 게임 UI 생성.
				_initGameUI();
				// Torch and the next few modes build an environment effect first, then turn it on.
				_createGameUI(GameData.MODE_ID.TORCH);
				_gameModeUI.SetActive(true);
				
				// Torch UI.
				_gameModeUI.GetComponent<TorchModeUIManager>().initTorchModeUI();
				
				// Night effect.
				Singleton<GameData>.Instance.spriteMgr.createEffectNight();
				Singleton<GameData>.Instance.spriteMgr.effectNight.SetActive(true);
				
			} else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS) {

				// Game UI.
				_initGameUI();
				// Glass mode needs only its own UI initialised.
				_createGameUI(GameData.MODE_ID.GLASS);
				_gameModeUI.SetActive(true);

				// Glass UI.
				_gameModeUI.GetComponent<GlassModeUIManager>().initGlassModeUI();

			} else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM) {
				
				// Game UI.
				_initGameUI();
				// Team mode records the starting character in previousCharID before the mode's
				// ready logic runs.
				_createGameUI(GameData.MODE_ID.TEAM);
				_gameModeUI.SetActive(true);
				
				// Ready 로직보다 먼저 호출.
				Singleton<GameData>.Instance.previousCharID = Singleton<GameData>.Instance.SelectCharacter;
				Singleton<GameData>.Instance.isSetPreviousCharacter = true;
				
				// 버프 받을 때 랜덤 캐릭터로 선택했다면.
				if (Singleton<GameData>.Instance.isSelectRandomCharacter) {
					// If initGameUI resolved a random character for this run, CHAR_RANDOM is
					// stored instead of the concrete pick, and the flag is consumed.
					Singleton<GameData>.Instance.previousCharID = GameData.CHAR_ID.CHAR_RANDOM; // 랜덤 캐릭터로 전환.
					Singleton<GameData>.Instance.isSelectRandomCharacter = false;
				}
				
				// Team mode UI.
				_gameModeUI.GetComponent<TeamModeUIManager>().initTeamModeUI();
				
			} else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD) {
				
				// Game UI.
				_initGameUI();
				// Hard mode creates and enables its own effect in addition to its UI.
				_createGameUI(GameData.MODE_ID.HARD);
				_gameModeUI.SetActive(true);
				
				// Hard Mode UI.
				_gameModeUI.GetComponent<HardModeUIManager>().initHardMode();
				
				// Hard Mode Effect.
				Singleton<GameData>.Instance.spriteMgr.createEffectHard();
				Singleton<GameData>.Instance.spriteMgr.effectHardMode.SetActive(true);
				
			} else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.WAVE) {
				
				// Game UI.
				_initGameUI();
				// The wave effect is restarted from its "effect_wave" clip each time this branch
				// runs.
				_createGameUI(GameData.MODE_ID.WAVE);
				_gameModeUI.SetActive(true);
				
				// Wave Mode UI.
				_gameModeUI.GetComponent<WaveModeUIManager>().initWaveModeUI();
				
				// Wave Mode Effect.
				Singleton<GameData>.Instance.spriteMgr.createEffectWave();
				Singleton<GameData>.Instance.spriteMgr.effectWave.SetActive(true);
				
				// 애니매이션 초기화.
				Singleton<GameData>.Instance.spriteMgr.effectWave.GetComponent<tk2dSpriteAnimator>().Play("effect_wave");
				
			} else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.THIEF) { // 도둑 모드.
				
				// 도둑 속도 초기화.
				Singleton<GameData>.Instance.thiefModeCount = 10;
				// The thief starts 10 steps away, with a speed from the table for the current
				// ThiefScore. thiefDefaultSpeed keeps that starting speed.
				Singleton<GameData>.Instance.thiefSpeed = GameLevelData.getInstance().getThiefSpeed(Singleton<UserData>.Instance.ThiefScore);
				Singleton<GameData>.Instance.thiefDefaultSpeed = Singleton<GameData>.Instance.thiefSpeed;
				
				Singleton<GameData>.Instance.isCatchThief = false;
				Singleton<GameData>.Instance.thiefTime = 0.0f;
				Singleton<GameData>.Instance.isTurnThief = false;
				
				// Game UI.
				_initGameUI();
				_createGameUI(GameData.MODE_ID.THIEF);
				_gameModeUI.SetActive(true);
				
				// Thief Mode UI.
				_gameModeUI.GetComponent<ThiefModeUIManager>().initThiefModeUI();
				
				// Stairs Count.
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().guiCount.enabled = false;
				
				// 도둑 없애기.
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().updateStartThiefPosition();
				
			} else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.EVENT_MODE) { // 이벤트 모드.
				
				// Virgin Ghost 초기화.
				Singleton<GameData>.Instance.virginghostInfo.initInfo();
				// The ghost is set up the same way as the thief: 10 stairs, a speed from the event
				// level, and defSpeed keeping the starting speed.
				Singleton<GameData>.Instance.virginghostInfo.stairsCount = 10;
				Singleton<GameData>.Instance.virginghostInfo.speed = GameLevelData.getInstance().getVirginSpeed(Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_MODE_LEVEL));
				Singleton<GameData>.Instance.virginghostInfo.defSpeed = Singleton<GameData>.Instance.virginghostInfo.speed;
				
				Singleton<GameData>.Instance.virginghostInfo.isCatch = false;
				Singleton<GameData>.Instance.virginghostInfo.time = 0.0f;
				Singleton<GameData>.Instance.virginghostInfo.isTurn = false;
				
				// Game UI.
				_initGameUI();
				_createGameUI(GameData.MODE_ID.EVENT_MODE);
				_gameModeUI.SetActive(true);
				
				// Sound Play.
				Singleton<GameData>.Instance.GameManager.playSound("sound_eventmode");
				
				// Event Mode UI.
				_gameModeUI.GetComponent<EventModeUIManager>().initEventModeUI();
				
				// Stairs Count.
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().guiCount.enabled = false;
				
				// 적 데이터 수정.
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().updateStartEventMode();
				
				
			} else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT) { // 메가 볼트.
				
				// 메가 볼트 정보 초기화.
				Singleton<GameData>.Instance.voltDefaultTime = 0.5f;
				// Volt timing starts with a 0.5 interval, which is also the initial maximum, and
				// with warnings and animation cleared.
				Singleton<GameData>.Instance.voltMaxTime = Singleton<GameData>.Instance.voltDefaultTime;
				Singleton<GameData>.Instance.voltNowTime = 0.0f;
				
				Singleton<GameData>.Instance.isOnVoltWarning = false;
				Singleton<GameData>.Instance.voltWarningCount = 0;
				
				Singleton<GameData>.Instance.voltMainTime = 0.0f;
				Singleton<GameData>.Instance.voltEffectTime = 1.0f;
				Singleton<GameData>.Instance.isPlayVoltAnimation = false;
				
				
				// Game UI.
				_initGameUI();
				_createGameUI(GameData.MODE_ID.MEGAVOLT);
				_gameModeUI.SetActive(true);
				
				// Volt Mode UI.
				_gameModeUI.GetComponent<VoltModeUIManager>().initVoltModeUI();
				
			} else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.REALTIME) { // #fix. 실시간 대결 모드.
				
				// #fix. 게임 UI 생성.
				_initGameUI();
				// Realtime mode moves and scales the gauge and score, and hides pause and the coin
				// background. The shared reset at the top of the next ready puts them back.
				_createGameUI(GameData.MODE_ID.REALTIME);
				_gameModeUI.SetActive(true);
				
				// #fix. Realtime UI.
				_gameModeUI.GetComponent<RealTimeModeUIManager>().initRealTimeModeUI();
				
				// #fix. 게이지 바 위치, 점수 위치 조절.
				guageBg.transform.localPosition = new Vector3(0.0f, 490.0f, 0.0f);
				guageBg.transform.localScale = new Vector3(1.0f, 0.9f, 1.0f);
				scoreLabel.transform.localPosition = new Vector3(-100.0f, 415.0f, 0.0f);
				scoreLabel.transform.localScale = new Vector3(0.85f, 0.85f, 1.0f);
				gamePauseButton.SetActive(false);
				GameUICoinBg.SetActive(false);
				
			// 던전(252379311-[이벤트] 던전 깨진 도시 추가)
			} else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SOILEDCITY) {
				
				// Game UI.
				_initGameUI();
				// Each dungeon hides guiCount, resets the shared GameData.dungeonInfo and then
				// initialises its own UI.
				Singleton<GameData>.Instance.GameManager.guiCount.enabled = false;
				
				_createGameUI(GameData.MODE_ID.DUNGEON_SOILEDCITY);
				_gameModeUI.SetActive(true);
				
				Singleton<GameData>.Instance.dungeonInfo.initInfo();
				
				_gameModeUI.GetComponent<SoliedcityModeUIManager>().initSoliedcityModeUI();
				
			// 던전(252379078- [이벤트] 던전 지옥의 도시 추가)
			} else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_HELLCITY) {
				
				
				// Game UI.
				_initGameUI();
				Singleton<GameData>.Instance.GameManager.guiCount.enabled = false;
				
				_createGameUI(GameData.MODE_ID.DUNGEON_HELLCITY);
				_gameModeUI.SetActive(true);
				
				Singleton<GameData>.Instance.dungeonInfo.initInfo();
				
				_gameModeUI.GetComponent<HellcityModeUIManager>().initHellcityModeUI();
				
				
			// 던전(252379184- [이벤트] 던전 우주 도시 추가)
			} else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SPACECITY) {
				
				// Game UI.
				_initGameUI();
				Singleton<GameData>.Instance.GameManager.guiCount.enabled = false;
				
				_createGameUI(GameData.MODE_ID.DUNGEON_SPACECITY);
				_gameModeUI.SetActive(true);
				
				Singleton<GameData>.Instance.dungeonInfo.initInfo();
				
				_gameModeUI.GetComponent<SpacecityModeUIManager>().initSpacecityModeUI();
			
			} else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.LIMITED_MODE) {
				
				// Game UI.
				_initGameUI();
				
				// Limited mode zeroes its item counter and uses the normal panel together with its
				// own UI.
				_createGameUI(GameData.MODE_ID.LIMITED_MODE);
				
				Singleton<GameData>.Instance.limitedItemCount = 0;
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().NormalModePanel.SetActive(true);
				
				_gameModeUI.SetActive(true); 
			} else {
			
				// Game UI.
				_initGameUI();
				// NORMAL and any mode not listed above land here. _createGameUI builds no object
				// for NORMAL, so only the item background and normal panel are shown.
				_createGameUI(GameData.MODE_ID.NORMAL);
				
				// Game Item Bg.
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().gameItemBg.SetActive(true);
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().NormalModePanel.SetActive(true);
			}
			

			// Refreshes the infinite-mode display on the normal panel after any mode branch, even
			// when that panel is hidden.
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().NormalModePanel.GetComponent<InfiniteModeManager>().updateInfiniteMode();
			
			// 게임 플레이 횟수 (미션 게임 1회 당 1번).
			Singleton<GameData>.Instance.nGameCount++;
			
			// CHECK_VIDEO 1회 당 1번.
			if (Singleton<GameData>.Instance.nVideoCount >= 0) {
				// A negative nVideoCount is never incremented, so a negative value stops the
				// counting.
				Singleton<GameData>.Instance.nVideoCount++;
			}
		}
		
		
		
		
		// The bonus jump button is hidden by default and re-shown only in the bonus-map block at
		// the end.
		bonusUpButton.SetActive(false);
		
		// 버튼 스킨(SKIN_ID_DEFAULT 제외).
		if (Singleton<UserData>.Instance.selectedButtonSkinID != GameData.BUTTON_SKIN_ID.DEFAULT) {
			// A non-default button skin takes priority over any character-specific button style.
			GameData.ButtonSkinInfo skinInfo = Singleton<GameData>.Instance.ButtonSkinPath[Singleton<UserData>.Instance.selectedButtonSkinID];
			string skinName = skinInfo.name;
			
			// Skinned buttons are static, so their animation component is switched off.
			turnButton.GetComponent<ButtonAnimationManager>().enabled = false;
			upButton.GetComponent<ButtonAnimationManager>().enabled = false;
			
			string buttonLeftSpriteName = string.Empty;
			string buttonRightSpriteName = string.Empty;
			
			if (Singleton<UserData>.Instance.bSwap) {
				// 버튼 좌우 방향 변경 설정.
				buttonLeftSpriteName = "ui_button_skin_" + skinName + "_up_01";
				buttonRightSpriteName = "ui_button_skin_" + skinName + "_turn_01";
			} else {
				buttonLeftSpriteName = "ui_button_skin_" + skinName + "_turn_01";
				buttonRightSpriteName = "ui_button_skin_" + skinName + "_up_01";
			}
			
			// turnButton always gets the left sprite. With bSwap it shows the skin's "up" image
			// and upButton shows "turn".
			turnButton.GetComponent<UISprite>().spriteName = buttonLeftSpriteName;
			upButton.GetComponent<UISprite>().spriteName = buttonRightSpriteName;
			
			// 버튼 사운드.
			if (skinInfo.soundName != string.Empty) {
				// A skin with a sound name loads "Sound/buttonskin/sound_ui_<soundName>" from
				// Resources for both buttons; a skin without one uses defaultSound.
				string strSoundName = "buttonskin/sound_ui_" + Singleton<GameData>.Instance.ButtonSkinPath[Singleton<UserData>.Instance.selectedButtonSkinID].soundName;
				turnButton.GetComponent<UIPlaySound>().audioClip = Resources.Load("Sound/"+ strSoundName, typeof(AudioClip)) as AudioClip;
				upButton.GetComponent<UIPlaySound>().audioClip = Resources.Load("Sound/"+ strSoundName, typeof(AudioClip)) as AudioClip;
			} else {
				turnButton.GetComponent<UIPlaySound>().audioClip = defaultSound;
				upButton.GetComponent<UIPlaySound>().audioClip = defaultSound;
			}
			
			
		} else if (Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].specialType == GameData.CHAR_SPECIAL_TYPE.BUTTON ||
			Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].specialType == GameData.CHAR_SPECIAL_TYPE.TRANSFORM ||
			Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].specialType == GameData.CHAR_SPECIAL_TYPE.FULLEFFECT) {
			
			// Characters whose special type is BUTTON, TRANSFORM or FULLEFFECT use animated
			// buttons, reset with initButton on each ready.
			turnButton.GetComponent<ButtonAnimationManager>().enabled = true;
			upButton.GetComponent<ButtonAnimationManager>().enabled = true;
			
			// 버튼 초기화.
			turnButton.GetComponent<ButtonAnimationManager>().initButton();
			upButton.GetComponent<ButtonAnimationManager>().initButton();

			// 버튼 사운드. (캐릭터 스킨)
			string charSkinName = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].aniName.name;

			// For CHAR_NURSE, only the skin at index 1 changes the sound name; every other
			// selected skin uses the base animation name.
			if (Singleton<GameData>.Instance.SelectCharacter == GameData.CHAR_ID.CHAR_NURSE){
				int captainSkinIndex = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex;
				if (captainSkinIndex == 1){
					charSkinName = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].skinList[captainSkinIndex].aniName.name;
				}
			}

			// The click sound loads from "Sound/character/button/sound_ui_<name>". Sprites are not
			// set in this branch.
			string strSoundName = "character/button/sound_ui_" + charSkinName;
			turnButton.GetComponent<UIPlaySound>().audioClip = Resources.Load("Sound/"+ strSoundName, typeof(AudioClip)) as AudioClip;
			upButton.GetComponent<UIPlaySound>().audioClip = Resources.Load("Sound/"+ strSoundName, typeof(AudioClip)) as AudioClip;
			

		} else {
			// Default buttons: animation off, defaultSound, and the plain turn and up sprites,
			// swapped when bSwap is set.
			turnButton.GetComponent<ButtonAnimationManager>().enabled = false;
			upButton.GetComponent<ButtonAnimationManager>().enabled = false;
			
			// 버튼 사운드.
			turnButton.GetComponent<UIPlaySound>().audioClip = defaultSound;
			upButton.GetComponent<UIPlaySound>().audioClip = defaultSound;
			
			// 버튼 init.
			if (Singleton<UserData>.Instance.bSwap) {
				turnButton.GetComponent<UISprite>().spriteName = "ui_button_up";
				upButton.GetComponent<UISprite>().spriteName = "ui_button_turn";
			} else {
				turnButton.GetComponent<UISprite>().spriteName = "ui_button_turn";
				upButton.GetComponent<UISprite>().spriteName = "ui_button_up";
			}
		}
		
		// 좌우 강제 설정 기능이 제거되었기 때문에 기본으로 설정한 좌우 버튼을 튜토리얼에 표시.
		// 튜토리얼 초기화.

		tutoLeft.SetActive(true);
		// All four tutorial hints are shown on each ready; the bonus-map block below hides them
		// again.
		tutoLeftBg.SetActive(true);
		tutoRight.SetActive(true);
		tutoRightBg.SetActive(true);

		// The hint texts come from LanguageMgr for the current language. Under bSwap, the left
		// hint gets the right-hand text and the backgrounds swap layers 1 and 2.
		if(Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isActiveTutorial) {
			if (Singleton<UserData>.Instance.bSwap) {
				accountLeft.GetComponent<UISprite>().spriteName = Singleton<LanguageMgr>.Instance.LanguageTutorialStringRight(Singleton<LanguageMgr>.Instance.LanguageType);
				accountRight.GetComponent<UISprite>().spriteName = Singleton<LanguageMgr>.Instance.LanguageTutorialStringLeft(Singleton<LanguageMgr>.Instance.LanguageType);
				bgLeft.GetComponent<UISprite>().spriteName = "ui_tutorial_layer_2";
				bgRight.GetComponent<UISprite>().spriteName = "ui_tutorial_layer_1";
			} else {
				accountLeft.GetComponent<UISprite>().spriteName = Singleton<LanguageMgr>.Instance.LanguageTutorialStringLeft(Singleton<LanguageMgr>.Instance.LanguageType);
				accountRight.GetComponent<UISprite>().spriteName = Singleton<LanguageMgr>.Instance.LanguageTutorialStringRight(Singleton<LanguageMgr>.Instance.LanguageType);
				bgLeft.GetComponent<UISprite>().spriteName = "ui_tutorial_layer_1";
				bgRight.GetComponent<UISprite>().spriteName = "ui_tutorial_layer_2";
			}
		}

		// Iga Works Quest.
		Singleton<UserData>.Instance.PlayCount++;
		
		// Each milestone (1, 5, 10, 50 and 100 plays) sends its first-time event through the
		// Android plugin when the count equals that exact value.
		if (Singleton<UserData>.Instance.PlayCount == 1) {
			AndroidPluginManager.GetInstance().AndroidIGAWorksFirstTimeEvent("play_count_1");
		} else if(Singleton<UserData>.Instance.PlayCount == 5){
			AndroidPluginManager.GetInstance().AndroidIGAWorksFirstTimeEvent("play_count_5");
		} else if(Singleton<UserData>.Instance.PlayCount == 10){
			AndroidPluginManager.GetInstance().AndroidIGAWorksFirstTimeEvent("play_count_10");
		} else if(Singleton<UserData>.Instance.PlayCount == 50){
			AndroidPluginManager.GetInstance().AndroidIGAWorksFirstTimeEvent("play_count_50");
		} else if(Singleton<UserData>.Instance.PlayCount == 100){
			AndroidPluginManager.GetInstance().AndroidIGAWorksFirstTimeEvent("play_count_100");
		}

		// The new count is handed to SaveData here, as the tutorial count is in initGameUI.
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.PLAY_COUNT, Singleton<UserData>.Instance.PlayCount.ToString());
		
		
		// 점수 최고기록 갱신시 나타나는 추가 기록 라벨 비활성화.
		Singleton<GameData>.Instance.GameManager.scoreNew.SetActive(false);
		
		// Bonus Time Label 숨기기.
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTimeLabel.SetActive(false);
		
		// 보너스 맵.
		if (Singleton<GameData>.Instance.SelectMap == GameData.MAP_ID.MAP_BONUS) {
			// Bonus Time Label 노출.
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTimeLabel.SetActive(true);
			// The bonus-map timer label is shown starting at "10.00".
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTimeLabel.GetComponent<UILabel>().text = "10.00";
		
			// 초기 좌우 버튼 숨기기.
			tutoLeft.SetActive(false);
			tutoLeftBg.SetActive(false);
			tutoRight.SetActive(false);
			tutoRightBg.SetActive(false);
			
			// The bonus map replaces the two normal buttons with bonusUpButton.
			turnButton.SetActive(false);
			upButton.SetActive(false);
			
			// 보너스 맵 점프 버튼.
			bonusUpButton.SetActive(true);

			// Multi-touch on the UI camera, found by the object name "Camera", is off on the bonus
			// map and on everywhere else.
			GameObject.Find("Camera").GetComponent<UICamera>().allowMultiTouch = false;

		} else {

			GameObject.Find("Camera").GetComponent<UICamera>().allowMultiTouch = true;
		}

	}

	// 트랜스포머 버튼 설정(캐릭터).
	public void updateTransformCharacter() {

		// The character transform button is shown only for characters whose special type is
		// TRANSFORM.
		bool isActive = false;

		// 캐릭터 트랜스포머 체크.
		if(Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].specialType == GameData.CHAR_SPECIAL_TYPE.TRANSFORM){
			isActive = true;
		}
		
		// 트랜스포머를 사용하는 펫 체크.
		bool isActivePet = false;
		
		// EMPTY, NON and MAX all mean no usable pet; realtime and team modes never show the pet
		// transform button.
		if (Singleton<GameData>.Instance.SelectPet != GameData.PET_ID.PET_EMPTY && // 시작할 때 펫이 없는 경우 제외.
			Singleton<GameData>.Instance.SelectPet != GameData.PET_ID.PET_NON &&
			Singleton<GameData>.Instance.SelectPet != GameData.PET_ID.PET_MAX &&
		    Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.REALTIME && // 실시간 대결 추가.
			Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.TEAM && // 팀 모드 추가.
		    Singleton<GameData>.Instance.PetPath[Singleton<GameData>.Instance.SelectPet].unlockType == GameData.PET_UNLOCK_TYPE.TRANSFORM) {
			isActivePet = true;
		}
		
		if (isActive) {
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().transformPanel.SetActive(true);
			// The character's transform panel takes the rightmost slot at X 585. updateCoinBuffUI
			// may later move its Y below the badges.
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().transformPanel.transform.localPosition = new Vector3(585.0f, -45.0f, 0.0f);
			
			// 게이지 초기화.
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().transformGauge.fillAmount = 0.0f;
			// Gauge reset: the fill is emptied, the active overlay is disabled but kept full, and
			// the "on" marker is hidden, so the transform starts uncharged.
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().transformGaugeActive.enabled = false;
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().transformGaugeActive.fillAmount = 1.0f;
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().transformGaugeOn.SetActive(false);
			
			// isActiveTransformPanel is what updateCoinBuffUI checks before moving this panel.
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isActiveTransformPanel = true;
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isActiveTransform = false;
			
			// skill transform set.
			GameData.CHAR_ID charID = Singleton<GameData>.Instance.SelectCharacter;
			
			// These three characters skip the move and turn effect names; all others get them.
			if (charID == GameData.CHAR_ID.CHAR_SUNWUKONG || charID == GameData.CHAR_ID.CHAR_MONK || charID == GameData.CHAR_ID.CHAR_MECHANICAL) {
				_initTranformCharacter(charID, false);
			} else {
				_initTranformCharacter(charID);
			}
			
		} else {
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().transformPanel.SetActive(false);
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isActiveTransformPanel = false;
		}
		
		// 트랜스포머 버튼 설정(펫).
		if (isActivePet) {
			if(isActive) {
				// When both buttons show, the pet's sits 100 units left at X 485. Alone, it takes
				// the rightmost slot at 585.
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().petTransformPanel.transform.localPosition = new Vector3(485.0f, -45.0f, 0.0f);
			} else{
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().petTransformPanel.transform.localPosition = new Vector3(585.0f, -45.0f, 0.0f);
			}
			
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().petTransformPanel.SetActive(true);
			
			// 게이지 초기화.
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().petTransformGauge.fillAmount = 0.0f;
			// The pet gauge is reset in the same way as the character gauge.
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().petTransformGaugeActive.enabled = false;
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().petTransformGaugeActive.fillAmount = 1.0f;
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().petTransformGaugeOn.SetActive(false);
			
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isActivePetTransformPanel = true;
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isActivePetTransform = false;
			
			// skill transform set.
			GameData.PET_ID petID = Singleton<GameData>.Instance.SelectPet;
			
			// Only the unicorn, griffin and deer get animation and icon names here. Any other
			// transform pet keeps the names already stored in PetPath.
			if (petID == GameData.PET_ID.PET_UNICORN) {
				Singleton<GameData>.Instance.PetPath[petID].aniLeft = "Pet_unicorn_left";
				Singleton<GameData>.Instance.PetPath[petID].aniRight = "Pet_unicorn_right";
				
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().petTransformIcon.spriteName = "ui_icon_pet_unicorn_transform";
				
			} else if (petID == GameData.PET_ID.PET_GRIFFIN) {
				Singleton<GameData>.Instance.PetPath[petID].aniLeft = "Pet_griffin_left";
				Singleton<GameData>.Instance.PetPath[petID].aniRight = "Pet_griffin_right";
				
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().petTransformIcon.spriteName = "ui_icon_pet_griffin_transform";
				
			} else if (petID == GameData.PET_ID.PET_DEER) {
				Singleton<GameData>.Instance.PetPath[petID].aniLeft = "Pet_deer_left";
				Singleton<GameData>.Instance.PetPath[petID].aniRight = "Pet_deer_right";
				
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().petTransformIcon.spriteName = "ui_icon_pet_deer_transform";
			}
		} else {
			// Without a usable transform pet, the panel is hidden and its flag cleared, so
			// updateCoinBuffUI leaves it in place.
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().petTransformPanel.SetActive(false);
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isActivePetTransformPanel = false;
		}
	}
	// 캐릭터, 펫 설정 완료.
	
	
	
	[System.Serializable]
	public class GameUIInfo {
		/// <summary>
		/// One row of gameUIList: the mode it serves and the prefab to instantiate for it. The
		/// class is serializable so the list can be edited in the Inspector.
		/// </summary>
		public GameData.MODE_ID modeID;
		public GameObject uiObj;
	}
	
}
