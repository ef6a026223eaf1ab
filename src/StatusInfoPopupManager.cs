/*
 * Fills the rating detail popup for one status category. It hides every optional panel, shows the
 * one for the category (medal counts, pet crown or score), and derives the player's level from
 * StatusData to place the highlight row. It then sets the title by language and fills each level
 * row with its condition and points. The play button maps the category to a game mode, closes this
 * popup and the parent through its callback, and starts that mode. The popup is listed in the
 * shared popup list while enabled.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class StatusInfoPopupManager : MonoBehaviour, IPopupUI {

	public GameObject title;
	public GameObject icon;
	public UISprite statusText;

	public GameObject scorePanel;
	public UILabel scoreLabel;

	public GameObject medalPanel;
	public UILabel silverLabel;
	public UILabel goldLabel;
	public UILabel diamondLabel;
	public UILabel rainbowLabel;
	public UILabel emperorLabel;

	public GameObject petCrownPanel;
	public UILabel petCrownLabel;

	public GameObject selectCell;
	public GameObject selectArrow;

	public GameObject playButton;
	
	[Serializable]
	public class StatusLevelInfo {
		public GameObject level;
		public GameObject petCrown;
		public GameObject medal;
		public UILabel scoreLabel;
		public UILabel pointLabel;
	}

	public List<StatusLevelInfo> statusLevelInfoList = new List<StatusLevelInfo>();

	private StatusPopupManager.STATUS_TYPE _statusType;

	private Action _onSelectCloseStatusPopup;

	private void OnEnable() {
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	private void OnDisable() {
		if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this)) {
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}
	
	public void initStatusInfoPopup(StatusPopupManager.STATUS_TYPE statusType, Action onSelectCloseStatusPopup) {
		
		// Everything optional is hidden first, so only the branch for this category turns its own
		// panel back on.
		selectCell.SetActive(false);
		
		scorePanel.SetActive(false);
		medalPanel.SetActive(false);
		petCrownPanel.SetActive(false);

		playButton.SetActive(false);
		
		_onSelectCloseStatusPopup = onSelectCloseStatusPopup;
		
		int level = 0;
		
		_statusType = statusType;
		
		// Medal and pet levels come from their own counts, and every other category looks up its
		// score in the shared score list.
		if(statusType == StatusPopupManager.STATUS_TYPE.MEDAL) {
			medalPanel.SetActive(true);
			
			int silverCount = StatusData.getInstance().getCharacterMedalCount(GameData.MEDAL_TYPE.SILVER);
			int goldCount = StatusData.getInstance().getCharacterMedalCount(GameData.MEDAL_TYPE.GOLD);
			int diamondCount = StatusData.getInstance().getCharacterMedalCount(GameData.MEDAL_TYPE.DIAMOND);
			int rainbowCount = StatusData.getInstance().getCharacterMedalCount(GameData.MEDAL_TYPE.RAINBOW);
			int emperorCount = StatusData.getInstance().getCharacterMedalCount(GameData.MEDAL_TYPE.EMPEROR);
			
			silverLabel.text = silverCount.ToString();
			goldLabel.text = goldCount.ToString();
			diamondLabel.text = diamondCount.ToString();
			rainbowLabel.text = rainbowCount.ToString();
			emperorLabel.text = emperorCount.ToString();
			
			level = StatusData.getInstance().getStatusConditionMedalLevel(silverCount, goldCount, diamondCount, rainbowCount, emperorCount);
		}
		else if(statusType == StatusPopupManager.STATUS_TYPE.PET) {
			petCrownPanel.SetActive(true);
			
			int petCrown = Singleton<GameData>.Instance.getPetMaxMedal();
			
			petCrownLabel.text = petCrown.ToString();
			
			level = StatusData.getInstance().getStatusConditionLevel(StatusPopupManager.STATUS_TYPE.PET, petCrown);
		}
		else {
			scorePanel.SetActive(true);
			
			List<KeyValuePair<StatusPopupManager.STATUS_TYPE, int>> statusScoreList = StatusPopupManager.getStatusScoreList();

			// If the category is not in the list, level stays 0 and the highlight row stays
			// hidden.
			for(int i = 0; i < statusScoreList.Count; i ++) {
				
				if(statusScoreList[i].Key == statusType) {
					int score = statusScoreList[i].Value;
					
					if(statusScoreList[i].Key == StatusPopupManager.STATUS_TYPE.MODE_TIME) {
						
						if(score == 0) {
							scoreLabel.text = "00.00";
						}
						else {
							// Time scores are stored in hundredths; this splits whole seconds and
							// hundredths, so 1234 shows "12.34" and 5 shows "00.05".
							string tempStringFront = (score / 100).ToString("00");
							string tempStringRear = (score % 100).ToString("00");
							
							scoreLabel.text = tempStringFront + "." + tempStringRear;
						}
					}
					else {
						scoreLabel.text = score.ToString();
					}
					
					level = StatusData.getInstance().getStatusConditionLevel(statusScoreList[i].Key, score);
				}
			}
		}
		
		// Level 1 puts the highlight at y 0, and each higher level steps down 12, so level 3 sits
		// at -24.
		if(level > 0) {
			_showSelectCell();
			
			selectCell.transform.localPosition = new Vector3(0f, -(level - 1) * 12f, 0f);
		}
		
		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			title.GetComponent<UISprite>().spriteName = "ui_status_rating_title_kr";
		}
		else {
			title.GetComponent<UISprite>().spriteName = "ui_status_rating_title_en";
		}

		icon.GetComponent<UISprite>().spriteName = "ui_status_icon_" + StatusData.getInstance().getStatusIconName(statusType);
		statusText.spriteName = "ui_status_rating_text_" + StatusData.getInstance().getStatusIconName(statusType);

		// Medal and crown icons are turned off on every row first, and only the medal or pet
		// branch turns its icon back on.
		for(int i = 0; i < statusLevelInfoList.Count; i ++) {
			statusLevelInfoList[i].medal.SetActive(false);
			statusLevelInfoList[i].petCrown.SetActive(false);
		}
		
		if(statusType == StatusPopupManager.STATUS_TYPE.MEDAL) {
			
			for(int i = 0; i < statusLevelInfoList.Count; i ++) {
				statusLevelInfoList[i].medal.SetActive(true);
				
				statusLevelInfoList[i].scoreLabel.transform.localPosition = new Vector3(14f, -12.8f, 0f);
				
				// Row i reads its condition with the 0-based index i but its points with the
				// 1-based level i + 1.
				statusLevelInfoList[i].scoreLabel.text = StatusData.getInstance().getStatusCondition(StatusPopupManager.STATUS_TYPE.MEDAL, i).ToString();
				
				statusLevelInfoList[i].pointLabel.text = StatusData.getInstance().getStatusPoint(StatusPopupManager.STATUS_TYPE.MEDAL, i + 1).ToString();
			}
		}
		else if(statusType == StatusPopupManager.STATUS_TYPE.PET) {
			
			for(int i = 0; i < statusLevelInfoList.Count; i ++) {
				statusLevelInfoList[i].petCrown.SetActive(true);
				
				statusLevelInfoList[i].scoreLabel.transform.localPosition = new Vector3(14f, -12.8f, 0f);
				
				statusLevelInfoList[i].scoreLabel.text = StatusData.getInstance().getStatusCondition(StatusPopupManager.STATUS_TYPE.PET, i).ToString();
				
				statusLevelInfoList[i].pointLabel.text = StatusData.getInstance().getStatusPoint(StatusPopupManager.STATUS_TYPE.PET, i + 1).ToString();
			}
		}
		else {
			
			for(int i = 0; i < statusLevelInfoList.Count; i ++) {
				statusLevelInfoList[i].scoreLabel.transform.localPosition = new Vector3(6f, -12.8f, 0f);
				
				if(statusType == StatusPopupManager.STATUS_TYPE.MODE_TIME) {
					
					int output = StatusData.getInstance().getStatusCondition(statusType, i);
					
					int point = StatusData.getInstance().getStatusPoint(statusType, i + 1);
					
					// Time conditions are stored in hundredths and shown as a float with ".00"
					// appended, so 3000 appears as "30.00".
					float spriteOutput = ((float)output) / 100;
					
					statusLevelInfoList[i].scoreLabel.text = spriteOutput.ToString() + ".00";
					statusLevelInfoList[i].pointLabel.text = point.ToString();
				}
				else {
					
					int output = StatusData.getInstance().getStatusCondition(statusType, i);
					
					int point = StatusData.getInstance().getStatusPoint(statusType, i + 1);
					
					statusLevelInfoList[i].scoreLabel.text = output.ToString();
					statusLevelInfoList[i].pointLabel.text = point.ToString();
				}
			}
		}
	}
	
	private void _showSelectCell() {
		
		selectCell.SetActive(true);
		
		string statusSelectAniName = "ui_status_rating_select";
		
		// The select animation is registered only if this AnimationManager does not already have
		// it, so reopening never adds it twice.
		if(selectArrow.GetComponent<AnimationManager>().existAnimationName(statusSelectAniName) == false) {
			
			selectArrow.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, statusSelectAniName, 6, 0.1f, false);
		}
		
		selectArrow.GetComponent<AnimationManager>().playAnimationLoop(statusSelectAniName);
	}

	public void onSelectPlayButton() {
		// Categories with no mode case, such as MEDAL or PET, launch NORMAL.
		GameData.MODE_ID modeID = GameData.MODE_ID.NORMAL;
		
		switch(_statusType) {
			case StatusPopupManager.STATUS_TYPE.MODE_TIME:
				modeID = GameData.MODE_ID.TIME_ATTACK;
				break;
			case StatusPopupManager.STATUS_TYPE.MODE_WAVE:
				modeID = GameData.MODE_ID.WAVE;
				break;
			case StatusPopupManager.STATUS_TYPE.MODE_THIEF:
				modeID = GameData.MODE_ID.THIEF;
				break;
			case StatusPopupManager.STATUS_TYPE.MODE_VOLT:
				modeID = GameData.MODE_ID.MEGAVOLT;
				break;
			case StatusPopupManager.STATUS_TYPE.MODE_HARD:
				modeID = GameData.MODE_ID.HARD;
				break;
			case StatusPopupManager.STATUS_TYPE.MODE_RELAY:
				modeID = GameData.MODE_ID.RELAY;
				break;
			case StatusPopupManager.STATUS_TYPE.MODE_BATTLE:
				modeID = GameData.MODE_ID.BATTLE;
				break;
			case StatusPopupManager.STATUS_TYPE.MODE_STAGE:
				modeID = GameData.MODE_ID.STAGE;
				break;
			case StatusPopupManager.STATUS_TYPE.MODE_TORCH:
				modeID = GameData.MODE_ID.TORCH;
				break;
			case StatusPopupManager.STATUS_TYPE.MODE_TEAM:
				modeID = GameData.MODE_ID.TEAM;
				break;
			case StatusPopupManager.STATUS_TYPE.MODE_GLASS:
				modeID = GameData.MODE_ID.GLASS;
				break;
			case StatusPopupManager.STATUS_TYPE.MODE_SPURT:
				modeID = GameData.MODE_ID.SPURT;
				break;
		}

		// Destroy is deferred to the end of the frame, so the rest of this method still runs. The
		// parent callback must not be null.
		onSelectClose();

		_onSelectCloseStatusPopup();

		// The mode id is stored in GameData before onSelectModeButtonTouch is called.
		Singleton<GameData>.Instance.statusModeID = modeID;
		
		Singleton<GameData>.Instance.GameManager.onSelectModeButtonTouch();
	}
	
	public void onSelectClose() {
		Destroy(gameObject);
	}
}
