/*
 * Controls the PVP match popup: it fills the player, tier, coin and daily-mission widgets,
 * switches between the world and friend tabs, grants the daily reward and starts a match.
 * updateMatchPopup refreshes every widget and always ends on the world tab. The start buttons
 * funnel into _startPvp, which closes this popup, makes sure a match panel exists and asks
 * GPGSManager for a quick game. That game is either open (world tab) or keyed by the typed room
 * name (friend tab). Coin and daily-reward changes are written to UserData and persisted through
 * SaveData.
 */
using UnityEngine;

public class MatchPopup :MonoBehaviour {
    public GameObject connectPanel;
    public GameObject matchBg;
    public UISprite iconSprite;
    public UISprite iconLevelSprite;
    public UILabel nameLabel;
    public UILabel winCountLabel;
    public UILabel loseCountLabel;
    public UISprite nextLevelGauge;
    public UISprite nextLevelIcon;
    public UILabel nextLevelLabel;
    public GameObject dailyMissionComplete;
    public GameObject stickerButton;
    public UILabel coinLabel;
    public GameObject pvpStartButton;
    public GameObject pvpStartButtonText;
    public GameObject pvpCoinStartButtonOff;
    public GameObject pvpCoinStartButton;
    public GameObject pvpCoinStartButtonText;
    public GameObject pvpButtonTicketOn;
    public GameObject pvpButtonTicketOff;
    public UILabel pvpTicketCountLabel;
    public GameObject dailyWin;
    public GameObject dailyCompleteButton;
    public GameObject dailyCompleteButtonOff;
    public GameObject dailyRewardEffect;
    public GameObject tnkVideoButton;
    public GameObject pvpPopup;
    public GameObject pvpFriendPopup;
    public GameObject worldTap;
    public GameObject friendTap;
    public GameObject tierButton;
    public GameObject tierPopup;
    
    public string roomNameText;
    
    /// <summary>
    /// Set true by updateMatchPopup and false by onExit.
    /// </summary>
    public bool isActiveMatchPanel = false;
    
    /// <summary>
    /// True on the world tab and false on the friend tab; decides how _startPvp starts the match.
    /// </summary>
    bool _isActiveWorldPvp;
    
    string _stickerButtonAniName = "ui_pvp_button_sticker";
    
	// Use this for initialization
	void Start () {
        // Picks the localized start-button text sprite once, when the object starts.
        if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
            pvpStartButtonText.GetComponent<UISprite>().spriteName = "ui_pvp_text_match_coin_ko";
        } else {
            pvpStartButtonText.GetComponent<UISprite>().spriteName = "ui_pvp_text_match_coin_en";
        }
    }

    public void showTierPopup() {			
		tierPopup.SetActive(true);	
		tierPopup.GetComponent<MatchTierPopup>().initMatchTier();
	}

	public void showCoinShop() {		
		// Passes _onCloseCoinShop as a callback so the coin label reflects purchases after the
		// shop closes.
		Singleton<GameData>.Instance.showCoinShop(_onCloseCoinShop);
	}
	
	void _onCloseCoinShop() {
		_updateCoin();
	}

	void _updateCoin() {
		coinLabel.text = Singleton<UserData>.Instance.coinCount.ToString();
	}

    public void updateMatchPopup() {
        isActiveMatchPanel = true;
		
		tierPopup.SetActive(false);
		
		// Registers the sticker animation only the first time, then restarts its loop on each
		// refresh.
		if (!stickerButton.GetComponent<AnimationManager> ().existAnimationName(_stickerButtonAniName)) {		
			stickerButton.GetComponent<AnimationManager> ().setAnimation (AnimationManager.SPRITE_TYPE.NGUI, _stickerButtonAniName, 7, 0.2f, false);
		}
		stickerButton.GetComponent<AnimationManager> ().playAnimationLoop (_stickerButtonAniName);
		
		matchBg.SetActive(true);
		connectPanel.SetActive(false);
		_updateCoin();
		
		GPGSManager.PlayerInfo playerInfo = GPGSManager.getInstance().playerInfo;
		GameData.CharacterAniInfo aniInfo = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter];
		
		// Clears any gray-scale left on the character icon before setting the icon of the selected
		// character's current skin.
		if (iconSprite.getIsGray() == true) {
			iconSprite.GrayScale(false);
		}
		
		iconSprite.spriteName = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].skinList[aniInfo.selectedSkinIndex].aniName.iconName;

        iconLevelSprite.spriteName = GPGSManager.getInstance().getPvpLevelName(playerInfo.winCount);
        nameLabel.text = playerInfo.name;
        winCountLabel.text = playerInfo.winCount.ToString();
        loseCountLabel.text = playerInfo.loseCount.ToString();

        int dailyCount = Singleton<UserData>.Instance.dailyCount;
        int dailyMissionCount = GPGSManager.DAILY_MISSION_COUNT;
        dailyCompleteButton.SetActive(false);
        dailyCompleteButtonOff.SetActive(false);

        // Mission done: if the reward is already claimed, the gauge is emptied and the win section
        // hidden. If it is unclaimed, the gauge is full, the label reads the mission count over
        // itself and the claim button shows.
        if (dailyCount >= dailyMissionCount) {
            nextLevelLabel.enabled = false;
            dailyMissionComplete.SetActive(true);
            nextLevelGauge.fillAmount = 1f;
            if (Singleton<UserData>.Instance.isDailyComplete == true) {
                nextLevelGauge.fillAmount = 0f;
                dailyWin.SetActive(false);
            } else {
                nextLevelLabel.text = dailyMissionCount + "/" + dailyMissionCount;
                dailyCompleteButton.SetActive(true);
            }
            nextLevelIcon.spriteName = GPGSManager.getInstance().getPvpLevelName(GPGSManager.MAX_PVP_LEVEL);
        } else {
            // In progress: the gauge fraction is dailyCount over the mission count, so 3 of 5
            // gives 0.6 and the label 3/5. The next icon shows the level one above the current
            // win-based tier.
            int pvpLevel = GPGSManager.getInstance().getPvpLevel(playerInfo.winCount);
            string dailyText = dailyCount + "/" + dailyMissionCount;
            nextLevelGauge.fillAmount = (float)dailyCount / (float)dailyMissionCount;
            nextLevelLabel.text = dailyText;
            nextLevelLabel.enabled = true;
            dailyMissionComplete.SetActive(false);
            dailyWin.SetActive(true);
            nextLevelIcon.spriteName = "ui_pvp_level" + (pvpLevel + 1);
            dailyCompleteButtonOff.SetActive(true);
        }

        _activeWorldPopup();
	}
		
	void _updatePvpButton() {
    }
		
	public void onSelectEmoticonShop() {
		GameObject emoticonShop = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.EMOTICON_SHOP, Singleton<GameData>.Instance.spriteMgr.transform);
		emoticonShop.SetActive(true);
		emoticonShop.GetComponent<EmoticonShopManager>().initEmoticonShop();
	}
	
	/// <summary>
	/// Claiming marks the reward done, adds DAILY_MISSION_REWARD to both the coin total and the
	/// coin statistic, and refreshes the coin displays. It then stores today's day value and the
	/// done flag and writes the save data.
	/// </summary>
	public void onDailyMissionButton() {
		dailyMissionComplete.SetActive(true);
		dailyCompleteButton.SetActive(false);
		dailyCompleteButtonOff.SetActive(false);
		Singleton<UserData>.Instance.isDailyComplete = true;
		Singleton<UserData>.Instance.coinCount += GPGSManager.DAILY_MISSION_REWARD;
		Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_COIN, GPGSManager.DAILY_MISSION_REWARD, false);
		Singleton<UserData>.Instance.updateCoinCount(true);
		nextLevelLabel.enabled = false;
		dailyWin.SetActive(false);
		nextLevelGauge.fillAmount = 0f;
		Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateCoin();
		
		int nowDailyCompleteData = Singleton<GameData>.Instance.getNowDay();
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.DAILY_COMPLETE_DATE, nowDailyCompleteData.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.IS_DAILY_COMPLETE, Singleton<UserData>.Instance.isDailyComplete.ToString());		
		Singleton<SaveData>.Instance.updateSaveData();
		
		dailyRewardEffect.SetActive(true);
	}

    public void onStartPVP()
    {
		// With no network, the button does nothing and shows no message.
		if (Application.internetReachability == NetworkReachability.NotReachable) {
			return;
		}

		Singleton<GameData>.Instance.isCoinPvp = false;
		_startPvp(0); // PVP 시작
    }
	
	public void onStartCoinPvp() {
		// Only checks the balance; this method takes no coins. When coins are short, the coin shop
		// opens instead.
		if (Singleton<UserData>.Instance.coinCount >= Singleton<GameData>.Instance.PVP_COIN) {	
			Singleton<GameData>.Instance.isCoinPvp = true;
			_startPvp(0); // PVP 시작
		} else {
			Singleton<GameData>.Instance.showCoinShop();
		}
	}
	
	public void onStartPVPHard() {
		_startPvp(1);
	}
	
	void _startPvp(int channel) {
		// Proceeds only on the world tab, or on the friend tab when a room name has been entered;
		// otherwise nothing happens.
		if (_isActiveWorldPvp == true || (_isActiveWorldPvp == false && roomNameText != string.Empty)) {
			onExit();
		
			// When no match panel exists, one is created from pvpUIPrefab under UIMgr at unit
			// scale and the origin.
			if (Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchGamePanel == null) {		
				GameObject matchPanel = UnityEngine.Object.Instantiate(Singleton<GameData>.Instance.GameManager.pvpUIPrefab) as GameObject;
				matchPanel.transform.parent = Singleton<GameData>.Instance.UIMgr.transform;
				matchPanel.transform.localScale = new Vector3(1,1,1);
				matchPanel.transform.localPosition = new Vector3(0, 0, 0);
				
				Singleton<GameData>.Instance.GameManager.matchGamePanel = matchPanel;	
			}		
			
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchGamePanel.SetActive(true);
			// World mode starts an open quick game with 0. Friend mode converts the room name with
			// textToUInt, passes that value to the quick game and shows the name on the panel.
			GPGSManager.getInstance().isActiveWorldPvp = _isActiveWorldPvp;
			if (_isActiveWorldPvp == true) {
	            GPGSManager.getInstance().startQuickGame(0);			
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchGamePanel.GetComponent<PvpInfoPopup>().updatePopup (string.Empty);
			} else {
	            GPGSManager.getInstance().startQuickGame(Singleton<GameData>.Instance.textToUInt(roomNameText));	
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchGamePanel.GetComponent<PvpInfoPopup>().updatePopup (roomNameText);
			}		
			
			AnalyticsEventManager.getInstance().sendPvpSelectCharacter (Singleton<GameData>.Instance.SelectCharacter);
		}
	}
	
	/// <summary>
	/// Shows either the coin start button or its disabled version, depending on the UNLOCK_COIN_PVP
	/// icon flag.
	/// </summary>
	void _activePvpStartButton() {		
		if (Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.UNLOCK_COIN_PVP]) {
			pvpCoinStartButtonOff.SetActive(false);
			pvpCoinStartButton.SetActive(true);
		} else {
			pvpCoinStartButtonOff.SetActive(true);
			pvpCoinStartButton.SetActive(false);
		}
	}
	
	/// <summary>
	/// The two tab methods mirror each other: each sets the mode flag, the tab and background
	/// sprites, and which popup is visible. Only the world tab shows the tier button, and only the
	/// friend tab refreshes FriendPvpManager.
	/// </summary>
	void _activeWorldPopup () {
		_isActiveWorldPvp 					= true;
		tierButton.SetActive 				(true);
		worldTap.GetComponent<UISprite> ().spriteName = "ui_world_tap";
		friendTap.GetComponent<UISprite> ().spriteName = "ui_friend_tap_off";
		matchBg.GetComponent<UISprite> ().spriteName = "ui_world_bg";
		pvpPopup.SetActive (true);
		pvpFriendPopup.SetActive (false);
	}
	
	void _activeFriendPopup () {
		_isActiveWorldPvp 					= false;
		tierButton.SetActive 				(false);
		worldTap.GetComponent<UISprite> ().spriteName = "ui_world_tap_off";
		friendTap.GetComponent<UISprite> ().spriteName = "ui_friend_tap";
		matchBg.GetComponent<UISprite> ().spriteName = "ui_friend_bg";
		pvpPopup.SetActive (false);
		pvpFriendPopup.SetActive (true);
		pvpFriendPopup.GetComponent<FriendPvpManager>().updateFriendPvp();
	}
	
	public void onTapWorldPvp() {
		_activeWorldPopup ();
	}
	
	public void onTapFriendPvp() {
		_activeFriendPopup ();
	}	
	
	/// <summary>
	/// Hides the whole popup GameObject; _startPvp calls this before opening the match panel.
	/// </summary>
	public void onExit() {
        isActiveMatchPanel = false;
        gameObject.SetActive(false);
    }
}
