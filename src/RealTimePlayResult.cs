/*
 * Builds the real-time PvP result screen and handles its exit and rematch buttons. Awake gives two
 * private methods to GPGSManager so it can later show a status message or change which rematch
 * button is visible. updateResult reads both scores and decides win, loss or draw, with a player
 * who left always losing. It then updates win and loss counts, rewards and saved data, and sets
 * GPGSManager.isUpdateResultPanel so that later calls only refresh the leave message. Update then
 * waits about one second before showing the bottom button row.
 */
using UnityEngine;

public class RealTimePlayResult : MonoBehaviour {

	public UILabel playerScoreLabel;
	public UILabel playerNameLabel;
	public UISprite playerIconSprite;
	public UISprite playerLevelSprite;
	public UILabel playerWinCountLabel;
	public GameObject playerWinSprite;
	public GameObject playerLoseSprite;
	public GameObject playerDrawSprite;
	public GameObject playerFailedSprite;
	public UISprite playerRewardIcon;
	public UILabel playerRewardLabel;
	public GameObject playerScorePanel;
	public GameObject playerRewardPanel;
	public GameObject playerPanel;
	public GameObject playerWinAnimation;
	

	public UILabel enemyScoreLabel;
	public UILabel enemyNameLabel;
	public UISprite enemyIconSprite;
	public UISprite enemyLevelSprite;
	public UILabel enemyWinCountLabel;
	public GameObject enemyWinSprite;
	public GameObject enemyLoseSprite;
	public GameObject enemyDrawSprite;
	public GameObject enemyFailedSprite;
	public UISprite enemyRewardIcon;
	public UILabel enemyRewardLabel;
	public GameObject enemyScorePanel;
	public GameObject enemyRewardPanel;
	public GameObject enemyPanel;
	public GameObject enemyWinAnimation;

	//description
	public GameObject descriptionLabel;

	//button
	public GameObject bottomUI;
	public GameObject exitButton;
	
	public GameObject rematchButton;
	public GameObject rematchButtonOff;
	public GameObject restartButton;

	public UISprite rematchButtonText;
	public GameObject rematchText;
	public GameObject rematchOffText;
	public GameObject restartText;

	//Pvp Result
	public GameObject pvpResultPlayer;
	public GameObject pvpResultEnemy;
	public GameObject emoticonUI;

	//Coin
	public UILabel coinLabel;

	/// <summary>
	/// True from the end of updateResult until the bottom UI is shown; it gates the timer in
	/// Update.
	/// </summary>
	private bool _isStartShowBottom = false;

	/// <summary>
	/// Seconds counted since updateResult finished; updateResult resets it to zero.
	/// </summary>
	private float _nowTime = 0.0f;

	/// <summary>
	/// Name of the win effect animation that is registered on both win animation objects and looped
	/// for the winner.
	/// </summary>
	private string _winAniName = "ui_pvp_effect_win";


	// Use this for initialization
	void Awake () {
		// These callbacks let GPGSManager push description text and rematch button states into
		// this panel at any time, not only during updateResult.
		GPGSManager.getInstance().setActionDescriptionText(_updateDescriptionText);
		GPGSManager.getInstance().setActionActiveMatchButton(_activeRematchButton);
	}
	
	// Update is called once per frame
	void Update () {
	
		if(_isStartShowBottom)
		{
			// The check runs before deltaTime is added, so the bottom UI appears on the first
			// frame after at least one second has built up; _completeOpenResultPopup clears the
			// flag, which stops further checks.
			if(_nowTime >= 1.0f)
			{
				_completeOpenResultPopup();
			}

			_nowTime += Time.deltaTime;
		}
	}

	public void showCoinShop()
	{
		// The close callback refreshes the coin label so it shows any change made in the shop.
		Singleton<GameData>.Instance.showCoinShop(_onCloseCoinShop);
	}

	private void _onCloseCoinShop()
	{
		_updateCoin();
	}

	private void _updateCoin()
	{
		coinLabel.text = Singleton<UserData>.Instance.coinCount.ToString();
	}

	/// <summary>
	/// Fills the panel for a match result; the isUpdateResultPanel flag guards it against running
	/// twice.
	/// </summary>
	public void updateResult()
	{
		//이미 결과가 갱신된 경우.
		if(GPGSManager.getInstance().isUpdateResultPanel == true)
		{
			// On a repeat call only the leave state is applied again: the rematch button switches
			// to its off variant and the leave message is shown, while counts, rewards and saves
			// stay as they are.
			if(GPGSManager.getInstance().isLeftEnemy == true)
			{
				_activeRematchButton(GPGSManager.RESULT_MATCH_BUTTON_TYPE.ACTIVE_MATCH_OFF);
				_updateDescriptionText(Singleton<LanguageMgr>.Instance.getEnemyLeaveRoom());
			}
			else if(GPGSManager.getInstance().isLeftPlayer == true)
			{
				_activeRematchButton(GPGSManager.RESULT_MATCH_BUTTON_TYPE.ACTIVE_MATCH_OFF);
				_updateDescriptionText(Singleton<LanguageMgr>.Instance.getPlayerLeaveRoom());
			}
			
			return;
		}

		// Registers the win effect only when the AnimationManager does not have it yet, so
		// repeated results do not add it twice.
		if(playerWinAnimation.GetComponent<AnimationManager>().existAnimationName(_winAniName) == false)
		{
			playerWinAnimation.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, 
			                                                                 _winAniName, 
			                                                                 5, 
			                                                                 0.1f, 
			                                                                 false);
		}
		
		if(enemyWinAnimation.GetComponent<AnimationManager>().existAnimationName(_winAniName) == false)
		{
			enemyWinAnimation.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, 
			                                                                _winAniName, 
			                                                                5, 
			                                                                0.1f, 
			                                                                false);
		}
		
		// Both effects start hidden; only the winner's effect is turned on further down.
		playerWinAnimation.SetActive(false);
		enemyWinAnimation.SetActive(false);
		
		// Stays hidden until the one-second delay in Update has passed.
		bottomUI.SetActive(false);
		// The default is the live rematch button; a player leaving switches it to the off variant
		// below.
		_activeRematchButton(GPGSManager.RESULT_MATCH_BUTTON_TYPE.ACTIVE_MATCH);
		
		descriptionLabel.SetActive(false);
		
		//총스코어
		int enemyScore = 0;
		
		// If the enemy left, its score stays 0, and stairsCount is read only while the enemy
		// object still exists.
		if(GPGSManager.getInstance().isLeftEnemy == false)
		{
			if(Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().PlayerEnemy != null)
			{
				enemyScore = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().PlayerEnemy.GetComponent<PlayerEnemyMove>().stairsCount;
			}
		}


		// The player's score is the staircase count kept in GameData.
		int playerScore = Singleton<GameData>.Instance.StaircaseCount;
		
		string playerName = GPGSManager.getInstance().playerInfo.name;
		string enemyName = GPGSManager.getInstance().enemyInfo.name;
		string playerIcon = "";
		
		// The icon comes from the chosen skin of the selected character; a random pick replaces it
		// with the random entry's icon.
		GameData.CharacterAniInfo aniInfo = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter];
		playerIcon = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].skinList[aniInfo.selectedSkinIndex].aniName.iconName;
		
		if(Singleton<GameData>.Instance.isSelectRandomCharacter == true)
		{
			playerIcon = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_RANDOM].aniName.iconName;
		}
		
		
		string enemyIcon = string.Empty;
		
		// With music on, the background track stops and the game over sound plays.
		if(Singleton<GameData>.Instance.Music == true)
		{
			//배경음악
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().stopBGM();
			
			//끝나는 음악
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().OverUI.GetComponent<ResultPopupManager>().GameOverSound.GetComponent<AudioSource>().Play();
		}
		
		
		// The enemy icon shows the enemy's character and skin only if the local user owns that
		// character; otherwise a shadow icon is shown.
		if(Singleton<UserData>.Instance.existCharacter(GPGSManager.getInstance().enemyInfo.charID))
		{
			enemyIcon = Singleton<GameData>.Instance.CharacterPath[GPGSManager.getInstance().enemyInfo.charID].skinList[GPGSManager.getInstance().enemyInfo.skinIndex].aniName.iconName;
		}
		else
		{
			enemyIcon = "ui_icon_shadow";
		}
		
		enemyScoreLabel.text = enemyScore.ToString();
		playerScoreLabel.text = playerScore.ToString();
		playerNameLabel.text = playerName;
		enemyNameLabel.text = enemyName;
		
		rematchText.GetComponent<UISprite>().spriteName = Singleton<LanguageMgr>.Instance.getPvpResultRematchText();
		
		rematchOffText.GetComponent<UISprite>().spriteName = Singleton<LanguageMgr>.Instance.getPvpResultRematchText();
		
		playerLoseSprite.SetActive(false);
		playerWinSprite.SetActive(false);
		playerDrawSprite.SetActive(false);
		playerFailedSprite.SetActive(false);
		playerRewardPanel.SetActive(false);
		
		enemyLoseSprite.SetActive(false);
		enemyWinSprite.SetActive(false);
		enemyDrawSprite.SetActive(false);
		enemyFailedSprite.SetActive(false);
		enemyRewardPanel.SetActive(false);
		
		// World PvP shows the reward panels and centres the score panels; otherwise the score
		// panels move right by 12.5 units.
		if(GPGSManager.getInstance().isActiveWorldPvp == true)
		{
			playerRewardPanel.SetActive(true);
			enemyRewardPanel.SetActive(true);
			
			playerScorePanel.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
			enemyScorePanel.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
		}
		else
		{
			playerScorePanel.transform.localPosition = new Vector3(12.5f, 0.0f, 0.0f);
			enemyScorePanel.transform.localPosition = new Vector3(12.5f, 0.0f, 0.0f);
		}
		
		bool isDraw = false;
		
		bool isWinPlayer = false;
		
		// The higher stairs count wins and equal counts draw: 30 against 30 is a draw, and 31
		// against 30 is a player win.
		if(playerScore == enemyScore)
		{
			isDraw = true;
		}
		else if(playerScore > enemyScore)
		{
			isWinPlayer = true;
		}
		else
		{
			isWinPlayer = false;
		}
		
		
		playerIconSprite.spriteName = playerIcon;
		enemyIconSprite.spriteName = enemyIcon;
		
		enemyScoreLabel.enabled = true;
		playerScoreLabel.enabled = true;
		
		
		// A player leaving overrides the score comparison. If the enemy left, the player wins even
		// with a lower score; if the player left, they lose. The leaver's score label is hidden
		// and a failed marker is shown.
		if(GPGSManager.getInstance().isLeftEnemy == true)
		{
			enemyScoreLabel.enabled = false;
			enemyFailedSprite.SetActive(true);
			_activeRematchButton(GPGSManager.RESULT_MATCH_BUTTON_TYPE.ACTIVE_MATCH_OFF);
			_updateDescriptionText(Singleton<LanguageMgr>.Instance.getEnemyLeaveRoom());
			isDraw = false;
			isWinPlayer = true;
		}
		else if(GPGSManager.getInstance().isLeftPlayer == true)
		{
			playerScoreLabel.enabled = false;
			playerFailedSprite.SetActive(true);
			_activeRematchButton(GPGSManager.RESULT_MATCH_BUTTON_TYPE.ACTIVE_MATCH_OFF);
			_updateDescriptionText(Singleton<LanguageMgr>.Instance.getPlayerLeaveRoom());
			isDraw = false;
			isWinPlayer = false;
		}
		
		
		
		if(isDraw == true)
		{
			playerDrawSprite.SetActive(true);
			enemyDrawSprite.SetActive(true);
			
			playerRewardLabel.text = "0";
			enemyRewardLabel.text = "0";
		}
		else if(isWinPlayer == true)
		{
			playerWinSprite.SetActive(true);
			enemyLoseSprite.SetActive(true);
			
			if(Singleton<UserData>.Instance.existCharacter(GPGSManager.getInstance().enemyInfo.charID))
			{
				enemyIcon = Singleton<GameData>.Instance.CharacterPath[GPGSManager.getInstance().enemyInfo.charID].aniName.iconName;
			}
			else
			{
				enemyIcon = "ui_icon_off_shadow";
			}
			
			// nowWinCount feeds the win count label, while winCount sets the level sprite and is
			// saved.
			GPGSManager.getInstance().playerInfo.nowWinCount += 1;
			GPGSManager.getInstance().playerInfo.winCount += 1;
			GPGSManager.getInstance().enemyInfo.loseCount += 1;

			Singleton<GameData>.Instance.checkCharacterPvpWinMission(Singleton<GameData>.Instance.SelectCharacter);
			
			//pvp 승리!로비가면 이미지 업데이트.
			Singleton<GameData>.Instance.isWinPvp = true;
			
			// dailyCount is saved together with the save data below.
			Singleton<UserData>.Instance.dailyCount += 1;
			
			playerWinAnimation.SetActive(true);
			playerWinAnimation.GetComponent<AnimationManager>().playAnimationLoop(_winAniName);
			
			// Only world PvP pays out. In coin mode the winner gets 90% of both stakes, truncated:
			// with PVP_COIN 100 the reward is (int)(200 * 0.9) = 180. Otherwise a fixed PVP_REWARD
			// in gems is granted.
			if(GPGSManager.getInstance().isActiveWorldPvp == true)
			{
				if(Singleton<GameData>.Instance.isCoinPvp == true)
				{
					int reward = (int)((Singleton<GameData>.Instance.PVP_COIN * 2) * 0.9);

					playerRewardLabel.text = reward.ToString();
					enemyRewardLabel.text = "0";
					
					// The coins are added locally, counted toward the coin statistic and then
					// pushed through updateCoinCount.
					Singleton<UserData>.Instance.coinCount += reward;
					Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_COIN, reward, false);
					Singleton<UserData>.Instance.updateCoinCount(true);
				}
				else
				{
					playerRewardLabel.text = GPGSManager.PVP_REWARD.ToString();
					enemyRewardLabel.text = "0";

					Singleton<UserData>.Instance.gemCount += GPGSManager.PVP_REWARD;
					Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_GEM, GPGSManager.PVP_REWARD, false);
					Singleton<UserData>.Instance.updateGemCount(true);
				}

				Singleton<GameData>.Instance.gameScore.isWinPvp = true;
			}
		}
		else
		{
			playerLoseSprite.SetActive(true);
			enemyWinSprite.SetActive(true);
			
			enemyWinAnimation.SetActive(true);
			enemyWinAnimation.GetComponent<AnimationManager>().playAnimationLoop(_winAniName);
			
			
			GPGSManager.getInstance().enemyInfo.nowWinCount += 1;
			GPGSManager.getInstance().enemyInfo.winCount += 1;
			GPGSManager.getInstance().playerInfo.loseCount += 1;
			
			// On a loss the same reward figure is only shown for the enemy and nothing is taken
			// from the player here; the reward panels are visible only in world PvP.
			if(Singleton<GameData>.Instance.isCoinPvp == true)
			{
				int reward = (int)((Singleton<GameData>.Instance.PVP_COIN * 2) * 0.9);

				playerRewardLabel.text = "0";
				enemyRewardLabel.text = reward.ToString();
			}
			else
			{
				playerRewardLabel.text = "0";
				enemyRewardLabel.text = GPGSManager.PVP_REWARD.ToString();
			}
		}
		
		playerWinCountLabel.text = GPGSManager.getInstance().playerInfo.nowWinCount.ToString();
		enemyWinCountLabel.text = GPGSManager.getInstance().enemyInfo.nowWinCount.ToString();
		
		// The level sprite is chosen from total wins, after this match's win has been counted.
		playerLevelSprite.spriteName = GPGSManager.getInstance().getPvpLevelName(GPGSManager.getInstance().playerInfo.winCount);
		enemyLevelSprite.spriteName = GPGSManager.getInstance().getPvpLevelName(GPGSManager.getInstance().enemyInfo.winCount);
		
		
		//승리 패배기록 저장
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.WIN_COUNT, GPGSManager.getInstance().playerInfo.winCount.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.LOSE_COUNT, GPGSManager.getInstance().playerInfo.loseCount.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.DAILY_COUNT, Singleton<UserData>.Instance.dailyCount.ToString());
		
		// Writes out the win, lose and daily counts set just above.
		Singleton<SaveData>.Instance.updateSaveData();
		
		// Marks the result as applied, so a second updateResult call takes the early-return path.
		GPGSManager.getInstance().isUpdateResultPanel = true;

		_updateCoin();

		_updateResultCharacter();

		// Starts the one-second countdown that Update uses before showing the bottom buttons.
		_isStartShowBottom = true;

		_nowTime = 0.0f;
	}

	private void _updateResultCharacter()
	{
		GameData.CHAR_ID playerCharID = Singleton<UserData>.Instance.selectedCharID;
		int playerSkinIndex = Singleton<GameData>.Instance.CharacterPath[playerCharID].selectedSkinIndex;
		
		// The player model uses the selected character's current skin; the enemy model gets the
		// enemy's character, skin and title from GPGSManager.
		pvpResultPlayer.GetComponent<CharacterAnimationManager>().initCharacter(playerCharID, playerSkinIndex, false, string.Empty);
		pvpResultPlayer.GetComponent<CharacterAnimationManager>().playIdleAnimation();
		
		GPGSManager.PlayerInfo enemyInfo = GPGSManager.getInstance().enemyInfo;
		pvpResultEnemy.GetComponent<CharacterAnimationManager>().initCharacter(enemyInfo.charID, enemyInfo.skinIndex, true, enemyInfo.charTitle);
		pvpResultEnemy.GetComponent<CharacterAnimationManager>().playIdleAnimation();
		
		emoticonUI.GetComponent<PvpEmoticonManager>().initPvpEmoticon(false);
	}
	
	/// <summary>
	/// Update calls this once the delay has passed; clearing the flag stops Update from running it
	/// again each frame.
	/// </summary>
	private void _completeOpenResultPopup()
	{
		//활성화 버튼
		bottomUI.SetActive(true);
		
		_isStartShowBottom = false;
	}
	
	/// <summary>
	/// GPGSManager can also reach this through the callback registered in Awake.
	/// </summary>
	private void _updateDescriptionText(string text)
	{
		descriptionLabel.SetActive(true);
		descriptionLabel.GetComponent<UILabel>().text = text;
	}
	
	
	/// <summary>
	/// A rematch needs at least PVP_COIN coins: with PVP_COIN 100, 99 coins returns false and
	/// exactly 100 returns true.
	/// </summary>
	private bool _isActiveRematch()
	{
		if(Singleton<UserData>.Instance.coinCount < Singleton<GameData>.Instance.PVP_COIN)
		{
			return false;
		}
		
		return true;
	}
	
	private void _activeRematchButton(GPGSManager.RESULT_MATCH_BUTTON_TYPE type)
	{
		// All three buttons are hidden first, so exactly one is visible afterwards for the three
		// handled types; any other type leaves all of them hidden.
		rematchButton.SetActive(false);
		rematchButtonOff.SetActive(false);
		restartButton.SetActive(false);
		
		if(type == GPGSManager.RESULT_MATCH_BUTTON_TYPE.ACTIVE_MATCH)
		{
			rematchButtonText.spriteName = Singleton<LanguageMgr>.Instance.getPvpResultRematchText();
			
			rematchButton.SetActive(true);
		}
		else if(type == GPGSManager.RESULT_MATCH_BUTTON_TYPE.ACTIVE_RESTART)
		{
			restartButton.SetActive(true);
		}
		else if(type == GPGSManager.RESULT_MATCH_BUTTON_TYPE.ACTIVE_MATCH_OFF)
		{
			rematchButtonOff.SetActive(true);
		}
	}
	//나가기
	public void onExit()
	{
		// Resets the GPGS state and leaves the room before the match is torn down.
		GPGSManager.getInstance().initGPGS();
		
		GPGSManager.getInstance().leaveRoom();
		
		// Once nGameCount reaches adsMaxCount, an interstitial ad and a popup ad are shown on
		// exit.
		if(Singleton<GameData>.Instance.nGameCount >= Singleton<GameData>.Instance.adsMaxCount)
		{
			Singleton<GameData>.Instance.spriteMgr.showInterstitialAd(false);
			Singleton<GameData>.Instance.spriteMgr.showPopupAd();
		}
		
		// Destroys the enemy object and clears the reference so the next game starts without it.
		if(Singleton<GameData>.Instance.GameManager.PlayerEnemy != null)
		{
			Destroy(Singleton<GameData>.Instance.GameManager.PlayerEnemy);
			Singleton<GameData>.Instance.GameManager.PlayerEnemy = null;
		}

		AnalyticsEventManager.getInstance().sendPvpPlayCount(GPGSManager.getInstance().pvpPlayCount);

		// The emoticon flag is reported and then reset, so the next match starts from false.
		AnalyticsEventManager.getInstance().sendUseEmoticon(GPGSManager.getInstance().isUseEmoticon);
		GPGSManager.getInstance().isUseEmoticon = false;
		
		// The mode returns to NORMAL before going back home.
		Singleton<GameData>.Instance.SelectMode = GameData.MODE_ID.NORMAL;
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().onHomeButtonTouch(false);
	}
	
	//재대결
	public void onReMatch()
	{
		//재대결 신청을 보내줌.
		_updateDescriptionText(Singleton<LanguageMgr>.Instance.getRequestRematch());
		// The description tells the player that the request is waiting until GPGSManager reports
		// back.
		GPGSManager.getInstance().sendRequestRematch();
	}
	
	public void onReStart()
	{
		
	}
}
