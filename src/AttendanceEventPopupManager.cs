/*
 * Shows a daily event mission popup: each slot in dailyRewardList stands for one mission day. Two
 * UserData counters decide which slots are checked, which is marked as today, and whether the
 * reward can be claimed: MISSION_DATE is the current day index and COMPLETE_MISSION_DATE is the
 * last claimed day index. initDaily must run first to fill the per-day reward amounts before
 * _updateDaily redraws everything. onSelectDailyGet grants the current day's reward, stores that
 * day as completed, saves and redraws. The popup keeps itself in GameData's popupUIList while
 * enabled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class AttendanceEventPopupManager : MonoBehaviour, IPopupUI {
	/// <summary>
	/// Registration is paired with OnDisable so popupUIList holds the popup only while its object
	/// is active.
	/// </summary>
	void OnEnable() {
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}
	
	void OnDisable() {
		// Checking the GameData instance for null first avoids a dereference when the singleton is
		// not available.
		if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this)) {
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}

	public enum DAILY_REWARD_TYPE {
		COIN,
		GEM,
		CRYSTAL,
		CHARACTER,
	}
	
	[System.Serializable]
	public class DailyInfo {
		public DAILY_REWARD_TYPE rewardType;
		public UILabel count;
		
		public GameObject on;
		public GameObject today;
		public GameObject check;
	}
	
	public List<DailyInfo> dailyRewardList = new List<DailyInfo>();
	public GameObject checkAnimation;
	public UILabel dailyDescriptionLabel;
	public UISprite dailyGaugeBar;
	public UILabel dailyGaugeLabel;
	public UISprite iconSprite;
	public GameObject getButton;
	
	public GameObject missionComplete;
	
	/// <summary>
	/// Reward amounts indexed by day, parallel to dailyRewardList and filled in initDaily.
	/// </summary>
	private List<int> _rewardCountList = new List<int>();
	/// <summary>
	/// Set by _updateDaily only when today's mission progress has reached its target;
	/// onSelectDailyGet claims only while it is true.
	/// </summary>
	private bool _isActiveGetButton = false;
	
	public void initDaily() {
		// Five amounts for days 0 to 4, so day 1 pays 100 and day 4 pays 1; dailyRewardList must
		// not have more entries than this list, or _updateDaily indexes past its end.
		_rewardCountList.Add(1000);
		_rewardCountList.Add(100);
		_rewardCountList.Add(1000);
		_rewardCountList.Add(100);
		_rewardCountList.Add(1);
		Singleton<GameData>.Instance.updateChuseokEvent();
		_updateDaily();
	}
	
	private void _updateDaily() {
		checkAnimation.SetActive(false);
		
		// Every slot is cleared first so a redraw after a claim starts from a blank state.
		for(int count=0; count<dailyRewardList.Count; count++) {
			dailyRewardList[count].on.SetActive(false);
			dailyRewardList[count].today.SetActive(false);
			dailyRewardList[count].check.SetActive(false);
			
			// Slots with no amount label are skipped.
			if(dailyRewardList[count].count != null) {
				dailyRewardList[count].count.text = _rewardCountList[count].ToString();
			}
		}
		
		int missionDate = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.MISSION_DATE);
		int completeMissionDate = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.COMPLETE_MISSION_DATE);
		
		for(int count=0; count<dailyRewardList.Count; count++) {
			// Every day up to and including the last completed index shows as claimed, e.g. with
			// completeMissionDate 2, slots 0, 1 and 2 get checks.
			if(count <= completeMissionDate) {
				dailyRewardList[count].on.SetActive(true);
				dailyRewardList[count].check.SetActive(true);
			}
			if(missionDate == count) {
				// Today's slot is checked when it has already been claimed; otherwise it gets the
				// today marker.
				if(missionDate == completeMissionDate) {
					dailyRewardList[count].on.SetActive(true);
					dailyRewardList[count].check.SetActive(true);
				}
				else {
					dailyRewardList[count].today.SetActive(true);
				}
			}
		}
		
		string spritName = "ui_event_reward_button_off";
		
		_isActiveGetButton = false;
		
		// Equal counters mean today's reward is already claimed, so the completion overlay shows
		// and no mission details are drawn.
		if(missionDate == completeMissionDate) {
			missionComplete.SetActive(true);
			getButton.GetComponent<UISprite>().spriteName = "ui_event_reward_button";
		}
		else {
			missionComplete.SetActive(false);
			getButton.GetComponent<UISprite>().spriteName = "ui_event_reward_button_off";
			
			GameData.EVENT_MISSION_TYPE type = Singleton<GameData>.Instance.eventMissionList[missionDate].missionType;
			// Progress is read from the event counter that GameData maps to this day's mission.
			int progressValue = Singleton<UserData>.Instance.getEventData(Singleton<GameData>.Instance.getMissionEventID(missionDate));
			int targetValue = Singleton<GameData>.Instance.eventMissionList[missionDate].count;
			
			// Progress is capped at the target so the label never reads past it, and reaching the
			// target enables claiming; e.g. 130 of 100 shows 100/100 and a full gauge.
			if(progressValue >= targetValue) {
				progressValue = targetValue;
				
				_isActiveGetButton = true;
				spritName = "ui_event_reward_button";
			}
			
			string description = string.Empty;
			string icon = string.Empty;
			
			if(type == GameData.EVENT_MISSION_TYPE.TOTAL) {
				description = targetValue.ToString() + "계단 오르기";
				icon = "ui_event_icon_total";
			}
			else if(type == GameData.EVENT_MISSION_TYPE.TURN) {
				description = "턴 " + targetValue.ToString() + "번 하기";
				icon = "ui_event_icon_turn";
			}
			else if(type == GameData.EVENT_MISSION_TYPE.BIGCOIN) {
				description = "큰 코인 " + targetValue.ToString() + "개 획득";
				icon = "ui_event_icon_bigcoin";
			}
			else if(type == GameData.EVENT_MISSION_TYPE.GOLDPIG) {
				description = "황금돼지 " + targetValue.ToString() + "개 획득";
				icon = "ui_event_icon_goldpig";
			}
			else if(type == GameData.EVENT_MISSION_TYPE.PET) {
				description = "강아지 펫과 함께 " + targetValue.ToString() + "계단 오르기";
				icon = "ui_event_icon_dog";
			}
			else if(type == GameData.EVENT_MISSION_TYPE.BONUS) {
				description = "보너스 스테이지 " + targetValue.ToString() + "번 플레이";
				icon = "ui_event_icon_bonus";
			}
			else if(type == GameData.EVENT_MISSION_TYPE.GEMDUCK) {
				description = "젬 오리 " + targetValue.ToString() + "개 획득";
				icon = "ui_event_icon_gemduck";
			}
			else if(type == GameData.EVENT_MISSION_TYPE.SLOT) {
				description = "별 추첨기 " + targetValue.ToString() + "회 돌리기";
				icon = "ui_event_icon_slot";
			}
			
			iconSprite.spriteName = icon;
			dailyDescriptionLabel.text = description;
			dailyGaugeLabel.text = progressValue.ToString() + "/" + targetValue.ToString();
			
			// Fill ratio from 0 to 1, e.g. 30 of 100 gives 0.3.
			float gaugeValue = (float)progressValue/(float)targetValue;
			dailyGaugeBar.fillAmount = gaugeValue;
		}
		
		// The final button sprite follows spritName, which is the active sprite only when progress
		// reached the target.
		getButton.GetComponent<UISprite>().spriteName = spritName;
	}
	
	public void onSelectDailyGet() {
		// Ignores taps before the target is reached and any second tap after a claim.
		if(_isActiveGetButton == false) {
			return;
		}
		
		_isActiveGetButton = false;
		
		int missionDate = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.MISSION_DATE);
		
		DAILY_REWARD_TYPE rewardType = dailyRewardList[missionDate].rewardType;
		// The amount comes from the same day index as the reward kind, so day 2 pays 1000 of its
		// type; the character reward passes 0 instead.
		int rewardCount = _rewardCountList[missionDate];
		
		GameObject uiManager = Singleton<GameData>.Instance.UIMgr;
		Singleton<GameData>.Instance.GameManager.playBuySound();
		if(rewardType == DAILY_REWARD_TYPE.CHARACTER) {
            uiManager.GetComponent<UISpriteMgr>().showRewardPanel(GameData.MYSTERY_ITEM_TYPE.CHARACTER, GameData.CHAR_ID.CHAR_NEWBRIDE, 0, null, null, 0, null);
		}
		else if(rewardType== DAILY_REWARD_TYPE.GEM) {
            uiManager.GetComponent<UISpriteMgr>().showRewardPanel(GameData.MYSTERY_ITEM_TYPE.GEM, null, 0, null, null, rewardCount, null);
        }
		else if(rewardType== DAILY_REWARD_TYPE.CRYSTAL) {
            uiManager.GetComponent<UISpriteMgr>().showRewardPanel(GameData.MYSTERY_ITEM_TYPE.CRYSTAL, null, 0, null, null, rewardCount, null);
        }
		else {
            uiManager.GetComponent<UISpriteMgr>().showRewardPanel(GameData.MYSTERY_ITEM_TYPE.GOLD, null, 0, null, null, rewardCount, null);
        }
		
		// Recording today as completed, saving, then redrawing makes _updateDaily see equal
		// counters, so the claim cannot repeat until MISSION_DATE changes.
		Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.COMPLETE_MISSION_DATE, missionDate);
		Singleton<SaveData>.Instance.updateSaveData();

		_updateDaily();
	}
	
	public void onSelectClose() {
		// Destroying the object also triggers OnDisable, which removes it from popupUIList.
		Destroy(gameObject);
	}
}
