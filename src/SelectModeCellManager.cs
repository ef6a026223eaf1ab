/*
 * Sets up one selectable game-mode cell and reacts to taps on it. initSelectModeCell must run
 * first: it stores the mode and the selection callback, picks sprites by mode name and language,
 * fills the reward-character icons, decides whether the mode is locked, and then shows the stored
 * result and star rating. The stored lock state gates both tap handlers. onSelectModeIcon opens a
 * status info popup for the mode, and onSelectPlayButton hands the mode ID to the callback. All
 * values are read from the GameData, UserData, LanguageMgr and StatusData singletons during init,
 * and nothing here refreshes them unless init is called again.
 */
using UnityEngine;

public class SelectModeCellManager : MonoBehaviour {
	public GameObject cellBg;
	public GameObject icon;
	public GameObject iconStarPanel;
	public GameObject iconStar;
	public GameObject modeBestText;
	public UILabel scoreLabel;
	public GameObject rewardIcon1;
	public GameObject rewardIcon2;
	public GameObject rewardIcon3;
	public GameObject modeNameText;

	public GameObject cellLock;
	public GameObject cellIconLock;
	public GameObject cellLockTitleText;
	public UILabel cellLockDescriptionLabel;
	public UILabel cellLockConditionLabel;

	/// <summary>
	/// Set once by initSelectModeCell and read by both tap handlers.
	/// </summary>
	private GameData.MODE_ID _modeID;
	/// <summary>
	/// True when the mode's unlock condition is not met; both tap handlers return early while it is
	/// set.
	/// </summary>
	private bool _isLock;

	/// <summary>
	/// Invoked without a null check in onSelectPlayButton, so initSelectModeCell must have stored
	/// it before the play button can be pressed.
	/// </summary>
	private System.Action<GameData.MODE_ID> _onSelectCell;

	/** @brief cell 초기 설정 */
	public void initSelectModeCell(GameData.MODE_ID modeID, System.Action<GameData.MODE_ID> onSelectCell) {
		// Fills every visual part of the cell for modeID and computes the lock state; the later
		// steps read values that this method sets.
		_modeID = modeID;
		_onSelectCell = onSelectCell;

		bool lockFlag = false;

		// Read once and shared by the TEAM and DRAGON unlock checks below.
		int characterAmount = Singleton<UserData>.Instance.getHaveCharacterAmount();
		string modeFileName = Singleton<GameData>.Instance.ModePath[modeID].name;
		// Sprite names are built from the mode's ModePath name, so a new mode needs matching atlas
		// sprites such as the icon and its "_lock" variant.
		icon.GetComponent<UISprite>().spriteName = "ui_selectmode_icon_" + modeFileName;
		cellIconLock.GetComponent<UISprite>().spriteName = "ui_selectmode_icon_" + modeFileName + "_lock";
		// Only Korean gets the "_kr" title sprites; every other language falls back to "_en".
		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			modeNameText.GetComponent<UISprite>().spriteName = "ui_selectmode_title_" + modeFileName + "_kr";
			cellLockTitleText.GetComponent<UISprite>().spriteName = "ui_selectmode_title_" + modeFileName + "_kr";
		}
		else {
			modeNameText.GetComponent<UISprite>().spriteName = "ui_selectmode_title_" + modeFileName + "_en";
			cellLockTitleText.GetComponent<UISprite>().spriteName = "ui_selectmode_title_" + modeFileName + "_en";
		}

		// Fills the reward-character icons before the lock check; they are shown whether or not
		// the mode is locked.
		_updateSelectModeCharacter(modeID);

		// Resizes the title sprites to the sprites just assigned, so this must follow the name
		// changes above.
		cellLockTitleText.GetComponent<UISprite>().MakePixelPerfect();
		modeNameText.GetComponent<UISprite>().MakePixelPerfect();

		// Only HARD, TEAM and DRAGON have unlock conditions; every other mode leaves lockFlag
		// false and is always playable.
		if(modeID == GameData.MODE_ID.HARD) {
			// Compares the general BestScore, not HardScore, with the threshold; the test is
			// strict, so a score equal to MODE_HARD_UNLOCK_COUNT unlocks the mode.
			if (Singleton<UserData>.Instance.BestScore < Singleton<GameData>.Instance.MODE_HARD_UNLOCK_COUNT) {
				if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
					cellLockDescriptionLabel.text = "[무한모드]에서 최고기록 400 달성 시 잠금해제";
					cellLockConditionLabel.text = "현재 기록 : " + Singleton<UserData>.Instance.BestScore.ToString();
				}
				else {
					cellLockDescriptionLabel.text = "Achieve best score 400 in [Infinite Mode]";
					cellLockConditionLabel.text = "Current Score : " + Singleton<UserData>.Instance.BestScore.ToString();
				}
				lockFlag = true;
			}

		}
		else if(modeID == GameData.MODE_ID.TEAM) {
			// Strict less-than: owning exactly TEAM_UNLOCK_CHARACTER characters unlocks the mode.
			if (characterAmount < Singleton<GameData>.Instance.TEAM_UNLOCK_CHARACTER) {
				if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
					cellLockDescriptionLabel.text = "캐릭터 20종 획득 시 잠금해제";
					cellLockConditionLabel.text = "현재 보유 캐릭터 : " + characterAmount.ToString();
				}
				else {
					cellLockDescriptionLabel.text = "Acquire 20 characters";
					cellLockConditionLabel.text = "Current holding characters : " + characterAmount.ToString();
				}
				lockFlag = true;
			}
		}
		else if (modeID == GameData.MODE_ID.DRAGON) {
			// Same rule as TEAM, using DRAGON_UNLOCK_CHARACTER as the threshold.
			if (characterAmount  < Singleton<GameData>.Instance.DRAGON_UNLOCK_CHARACTER) {
				if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
					cellLockDescriptionLabel.text = "캐릭터 50종 획득 시 잠금해제";
					cellLockConditionLabel.text = "현재 보유 캐릭터 : " + characterAmount.ToString();
				}
				else {
					cellLockDescriptionLabel.text = "Acquire 50 characters";
					cellLockConditionLabel.text = "Current holding characters : " + characterAmount.ToString();
				}
				lockFlag = true;
			}
		}

		// The lock overlay and the locked icon are always toggled together, so a reused cell never
		// keeps a stale lock.
		if(lockFlag) {
			cellLock.SetActive(true);
			cellIconLock.SetActive(true);
		}
		else {
			cellLock.SetActive(false);
			cellIconLock.SetActive(false);
		}
		
		_isLock = lockFlag;

		// The star panel is re-enabled before the score update because the DRAGON case hides it;
		// without this step a cell reinitialised after DRAGON would stay without stars.
		iconStarPanel.SetActive(true);
		_updateModeScore(modeID);

		// The background sprite uses the same ModePath name as the icon and title sprites.
		cellBg.GetComponent<UISprite>().spriteName = "ui_selectmode_" + Singleton<GameData>.Instance.ModePath[modeID].name;
	}

	/// <summary>
	/// Shows up to three reward-character icons for the mode, in full colour when the character is
	/// unlocked and greyed out otherwise.
	/// </summary>
	private void _updateSelectModeCharacter(GameData.MODE_ID modeID) {
		// All three icons are hidden first, so slots without a character stay hidden and icons
		// from an earlier init do not linger.
		rewardIcon1.SetActive(false);
		rewardIcon2.SetActive(false);
		rewardIcon3.SetActive(false);

		GameData.CHAR_ID? charID1 = null;
		GameData.CHAR_ID? charID2 = null;
		GameData.CHAR_ID? charID3 = null;


		// TIME_ATTACK fills three slots and WAVE two; the other listed modes fill one. Any mode
		// without a case here, such as DRAGON or RELAY, shows no reward icons.
		switch(modeID) {
			case GameData.MODE_ID.TIME_ATTACK: 
				charID1 = GameData.CHAR_ID.CHAR_FOOTBALL;
				charID2 = GameData.CHAR_ID.CHAR_MUAYTHAI;
				charID3 = GameData.CHAR_ID.CHAR_RHYTHMIC;
				break;
			case GameData.MODE_ID.WAVE :
				charID1 = GameData.CHAR_ID.CHAR_SURFER;
				charID2 = GameData.CHAR_ID.CHAR_VOLLEYBALL;
				break;
			case GameData.MODE_ID.THIEF :
				charID1 = GameData.CHAR_ID.CHAR_SECRETAGENT;
				break;
			case GameData.MODE_ID.MEGAVOLT :
				charID1 = GameData.CHAR_ID.CHAR_FRANKENSTEIN;
				break;
			case GameData.MODE_ID.HARD :
				charID1 = GameData.CHAR_ID.CHAR_OFFICER;
				break;
			case GameData.MODE_ID.STAGE :
				charID1 = GameData.CHAR_ID.CHAR_LITTLEPRINCE;
				break;
			case GameData.MODE_ID.TORCH :
				charID1 = GameData.CHAR_ID.CHAR_GUARD;
				break;
			case GameData.MODE_ID.BATTLE :
				charID1 = GameData.CHAR_ID.CHAR_JESTER;
				break;
			case GameData.MODE_ID.TEAM :
				charID1 = GameData.CHAR_ID.CHAR_WUSHU;
				break;
			case GameData.MODE_ID.GLASS :
				charID1 = GameData.CHAR_ID.CHAR_GLASSMAN;
				break;
			case GameData.MODE_ID.SPURT :
				charID1 = GameData.CHAR_ID.CHAR_WINDBOY;
				break;
		}

		// After the null check the cast to CHAR_ID is safe; the icon sprite comes from the
		// character's CharacterPath entry.
		if(charID1 != null) {
			rewardIcon1.SetActive(true);
			rewardIcon1.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[(GameData.CHAR_ID)charID1].aniName.iconName;
			// An unlocked character shows in normal colour; a locked one is greyed out.
			if(Singleton<GameData>.Instance.getIsUnlockCharacter((GameData.CHAR_ID)charID1)) {
				rewardIcon1.GetComponent<UISprite>().GrayScale(false);
			}
			else {
				rewardIcon1.GetComponent<UISprite>().GrayScale(true);
			}
		}

		if(charID2 != null) {
			rewardIcon2.SetActive(true);
			rewardIcon2.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[(GameData.CHAR_ID)charID2].aniName.iconName;
			if(Singleton<GameData>.Instance.getIsUnlockCharacter((GameData.CHAR_ID)charID2)) {
				rewardIcon2.GetComponent<UISprite>().GrayScale(false);
			}
			else {
				rewardIcon2.GetComponent<UISprite>().GrayScale(true);
			}
		}

		if(charID3 != null) {
			rewardIcon3.SetActive(true);
			rewardIcon3.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[(GameData.CHAR_ID)charID3].aniName.iconName;
			if(Singleton<GameData>.Instance.getIsUnlockCharacter((GameData.CHAR_ID)charID3)) {
				rewardIcon3.GetComponent<UISprite>().GrayScale(false);
			}
			else {
				rewardIcon3.GetComponent<UISprite>().GrayScale(true);
			}
		}
	}

	/** @brief 모드 별 점수 갱신 */
	private void _updateModeScore(GameData.MODE_ID modeID) {
		// These defaults remain for any mode without a case: the label shows "0" with one star,
		// and an empty scoreType gives a caption name ending in "text__kr" or "text__en".
		string modeScore = "0";
		string scoreType = string.Empty;
		int star = 1;

		switch(modeID) {
			case GameData.MODE_ID.TIME_ATTACK:
				int scoreValue = Singleton<UserData>.Instance.TimeScore;
				// A stored time of 0 is shown as "00.00" instead of going through the arithmetic
				// below.
				if(scoreValue == 0) {
					modeScore = "00.00";
				}
				else {
					// The value is read as hundredths: 1234 gives "12" + "." + "34" = "12.34", and
					// 5 gives "0.05" because the remainder is padded to two digits.
					modeScore = (scoreValue/100).ToString() + "." + (scoreValue % 100).ToString("00");
				}
				scoreType = "best";
				// The star level comes from StatusData's condition table for this mode's
				// STATUS_TYPE, using the raw stored value and not the formatted text.
				star = StatusData.getInstance().getStatusConditionLevel(StatusPopupManager.STATUS_TYPE.MODE_TIME, scoreValue);
				break;

			case GameData.MODE_ID.WAVE :
				int result2ScoreValue = Singleton<UserData>.Instance.WaveScore;
				modeScore = result2ScoreValue.ToString();
				scoreType = "best";
				star = StatusData.getInstance().getStatusConditionLevel(StatusPopupManager.STATUS_TYPE.MODE_WAVE, result2ScoreValue);
				break;

			case GameData.MODE_ID.THIEF :
				int result3ScoreValue = Singleton<UserData>.Instance.ThiefScore;
				modeScore = result3ScoreValue.ToString();
				scoreType = "level";
				star = StatusData.getInstance().getStatusConditionLevel(StatusPopupManager.STATUS_TYPE.MODE_THIEF, result3ScoreValue);
				break;

			case GameData.MODE_ID.HARD :
				int result6ScoreValue = Singleton<UserData>.Instance.HardScore;
				modeScore = result6ScoreValue.ToString();
				scoreType = "best";
				star = StatusData.getInstance().getStatusConditionLevel(StatusPopupManager.STATUS_TYPE.MODE_HARD, result6ScoreValue);
				break;

			case GameData.MODE_ID.RELAY :
				int result8ScoreValue = Singleton<UserData>.Instance.relayBest;
				modeScore = result8ScoreValue.ToString();
				scoreType = "level";
				star = StatusData.getInstance().getStatusConditionLevel(StatusPopupManager.STATUS_TYPE.MODE_RELAY, result8ScoreValue);
				break;
				
			case GameData.MODE_ID.MEGAVOLT :
				int result11ScoreValue = Singleton<UserData>.Instance.VoltScore;
				modeScore = result11ScoreValue.ToString();
				scoreType = "best";
				star = StatusData.getInstance().getStatusConditionLevel(StatusPopupManager.STATUS_TYPE.MODE_VOLT, result11ScoreValue);
				break;
				
			case GameData.MODE_ID.BATTLE :
				int result12ScoreValue = Singleton<UserData>.Instance.BattleScore;
				modeScore = result12ScoreValue.ToString();
				scoreType = "battle";
				star = StatusData.getInstance().getStatusConditionLevel(StatusPopupManager.STATUS_TYPE.MODE_BATTLE, result12ScoreValue);
				break;
				
			case GameData.MODE_ID.TORCH :
				int result13ScoreValue = Singleton<UserData>.Instance.TorchScore;
				modeScore = result13ScoreValue.ToString();
				scoreType = "best";
				star = StatusData.getInstance().getStatusConditionLevel(StatusPopupManager.STATUS_TYPE.MODE_TORCH, result13ScoreValue);
				break;

			case GameData.MODE_ID.TEAM :
				int result14ScoreValue = Singleton<UserData>.Instance.TeamScore;
				modeScore = result14ScoreValue.ToString();
				scoreType = "best";
				star = StatusData.getInstance().getStatusConditionLevel(StatusPopupManager.STATUS_TYPE.MODE_TEAM, result14ScoreValue);
				break;
				
			case GameData.MODE_ID.STAGE :
				// STAGE shows the star total from GameData rather than a score kept in UserData.
				int result15ScoreValue = Singleton<GameData>.Instance.getStageModeStar();
				modeScore = result15ScoreValue.ToString();
				scoreType = "star";
				star = StatusData.getInstance().getStatusConditionLevel(StatusPopupManager.STATUS_TYPE.MODE_STAGE, result15ScoreValue);
				break;
				
			// DRAGON shows an egg count and has no star rating; star stays 1 and the iconStar
			// sprite is still set, but its panel is hidden.
			case GameData.MODE_ID.DRAGON :
				modeScore = Singleton<UserData>.Instance.dragonEgg.ToString();
				scoreType = "egg";
				iconStarPanel.SetActive(false);
				break;

			case GameData.MODE_ID.GLASS :
				int result18ScoreValue = Singleton<UserData>.Instance.GlassScore;
				modeScore = result18ScoreValue.ToString();
				scoreType = "best";
				star = StatusData.getInstance().getStatusConditionLevel(StatusPopupManager.STATUS_TYPE.MODE_GLASS, result18ScoreValue);
				break;

			case GameData.MODE_ID.SPURT :
				int result19ScoreValue = Singleton<UserData>.Instance.SpurtScore;
				modeScore = result19ScoreValue.ToString();
				scoreType = "level";
				star = StatusData.getInstance().getStatusConditionLevel(StatusPopupManager.STATUS_TYPE.MODE_SPURT, result19ScoreValue);
				break;
		}

		// Set for every mode, including DRAGON where the panel is hidden.
		iconStar.GetComponent<UISprite>().spriteName = StatusData.getInstance().getStatusStarFileName(star);

		// The caption sprite name is "ui_selectmode_list_text_" plus the score type plus a
		// language suffix, for example "ui_selectmode_list_text_best_en".
		scoreType = "ui_selectmode_list_text_" + scoreType;
		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			scoreType += "_kr";
		}
		else {
			scoreType += "_en";
		}
		modeBestText.GetComponent<UISprite>().spriteName = scoreType;

		scoreLabel.text = modeScore;
	}


	/// <summary>
	/// Opens the status info popup for this cell's mode, unless the mode is locked or is DRAGON.
	/// </summary>
	public void onSelectModeIcon() {
		if(_isLock || _modeID == GameData.MODE_ID.DRAGON) return;
		// BEST is the fallback for any mode not listed below; each listed mode maps to its own
		// MODE_ status type.
		StatusPopupManager.STATUS_TYPE statusType = StatusPopupManager.STATUS_TYPE.BEST;
		switch(_modeID) {			
			case GameData.MODE_ID.TIME_ATTACK :
				statusType = StatusPopupManager.STATUS_TYPE.MODE_TIME;
				break;
			case GameData.MODE_ID.WAVE :
				statusType = StatusPopupManager.STATUS_TYPE.MODE_WAVE;
				break;
			case GameData.MODE_ID.THIEF :
				statusType = StatusPopupManager.STATUS_TYPE.MODE_THIEF;
				break;
			case GameData.MODE_ID.RELAY :
				statusType = StatusPopupManager.STATUS_TYPE.MODE_RELAY;
				break;
			case GameData.MODE_ID.STAGE :
				statusType = StatusPopupManager.STATUS_TYPE.MODE_STAGE;
				break;
			case GameData.MODE_ID.BATTLE :
				statusType = StatusPopupManager.STATUS_TYPE.MODE_BATTLE;
				break;
			case GameData.MODE_ID.HARD :
				statusType = StatusPopupManager.STATUS_TYPE.MODE_HARD;
				break;
			case GameData.MODE_ID.MEGAVOLT :
				statusType = StatusPopupManager.STATUS_TYPE.MODE_VOLT;
				break;
			case GameData.MODE_ID.TORCH :
				statusType = StatusPopupManager.STATUS_TYPE.MODE_TORCH;
				break;
			case GameData.MODE_ID.TEAM :
				statusType = StatusPopupManager.STATUS_TYPE.MODE_TEAM;
				break;
			case GameData.MODE_ID.GLASS :
				statusType = StatusPopupManager.STATUS_TYPE.MODE_GLASS;
				break;
			case GameData.MODE_ID.SPURT :
				statusType = StatusPopupManager.STATUS_TYPE.MODE_SPURT;
				break;
		}

		// The popup is parented under spriteMgr's transform and then given a zero local position
		// and unit scale, so it appears centred at its natural size under that parent.
		GameObject statusPopup = (GameObject)GameObject.Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("UI/statusInfoUIPrefab"));
		statusPopup.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
		statusPopup.transform.localPosition = new Vector3(0, 0, 0);
		statusPopup.transform.localScale = new Vector3(1, 1, 1);
		statusPopup.GetComponent<StatusInfoPopupManager>().initStatusInfoPopup(statusType, _onSelectCloseStatusInfoPopup);
	}

	/// <summary>
	/// Passed as the popup's close callback; it does nothing when the popup closes.
	/// </summary>
	private void _onSelectCloseStatusInfoPopup() {

	}

	public void onSelectPlayButton() {
		// A locked cell swallows the tap, so the callback never receives a locked mode.
		if(_isLock) return;
		_onSelectCell(_modeID);
	}
}
