/*
 * Drives the weekly mission tab. showMissionWeeklyBg stores the badge and close callbacks from the
 * mission popup and draws a progress gauge against the last weekly goal. It sets each reward cell
 * to reached, claimed or hidden, and swaps in an all-clear view once every weekly mission is
 * cleared. Three click handlers each claim one reward slot, data entry 2, 1 or 0. Each writes the
 * slot back as claimed through setWeeklyMissionData, recomputes completion and calls the stored
 * badge callback.
 */
using UnityEngine;
using System.Collections.Generic;

public class MissionWeeklyManager : MonoBehaviour
{		
		/// <summary>
		/// Cell i shows weekly data entry i, so this list needs at least as many cells as
		/// getWeeklyMissionData returns.
		/// </summary>
		public List<MissionWeeklyCell> missionWeeklyList;
		public GameObject missionWeeklyGauge;
		public UISprite missionWeeklyIcon;
		public UILabel missionWeeklyItemCountLabel;
		public GameObject missionWeeklyPanel;
		
		/// <summary>
		/// Stored by showMissionWeeklyBg; the claim handlers call it, so the panel has to be shown
		/// before any cell is clicked.
		/// </summary>
		private System.Action _updateMissionNew;
		/// <summary>
		/// Coin amount paid by the slot 0 claim in onSelectWeeklyMissionCell3.
		/// </summary>
		private readonly int MISSION_WEEKLY_COIN_COUNT = 1000;
		
		private System.Action _closeMissionPopup;
		public GameObject missionWeeklyResetText;
		public GameObject missionWeeklyBgComplete;
		public GameObject allCompleteLabel;
		
		/// <summary>
		/// Inspector-filled group of objects making up one reward cell; the on/off, active and
		/// complete objects encode its state.
		/// </summary>
		[System.Serializable]
		public class MissionWeeklyCell
		{
				public GameObject on;
				public GameObject off;
				public GameObject item;
				public GameObject complete;
				public GameObject arrow;
				public GameObject active;
				public GameObject label;
				public GameObject name;
		}
		
		/// <summary>
		/// Picks the Korean or default reset-notice sprite once, when the panel starts.
		/// </summary>
		void Start()
		{
				if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN){
						missionWeeklyResetText.GetComponent<UISprite>().spriteName = "ui_weekly_reset_text_ko";
				}else{
						missionWeeklyResetText.GetComponent<UISprite>().spriteName = "ui_weekly_reset_text";
				}
		}
		
		public void showMissionWeeklyBg(System.Action updateMissionNew, System.Action closeMissionPopup)
		{
				_updateMissionNew = updateMissionNew;
				_closeMissionPopup = closeMissionPopup;
				// Clears every cell's state objects first, so cells whose goal is not reached stay
				// fully hidden after the loop below.
				for(int i=0; i<missionWeeklyList.Count; i++){
						missionWeeklyList[i].off.SetActive(false);
						missionWeeklyList[i].on.SetActive(false);
						missionWeeklyList[i].active.SetActive(false);
						missionWeeklyList[i].complete.SetActive(false);
                }
				
				List<UserData.WeeklyMissionData> weeklyMissionData = Singleton<UserData>.Instance.getWeeklyMissionData();				
				// The last entry holds the final goal, so its character type picks the icon and
				// its condition is the gauge's full mark.
				UserData.WeeklyMissionData weeklyCharacterData = weeklyMissionData[weeklyMissionData.Count - 1];
				
				missionWeeklyIcon.spriteName = "ui_weekly_icon_" + Singleton<GameData>.Instance.getWeeklyItemName(weeklyCharacterData.characterType);				
				int itemCount = Singleton<UserData>.Instance.weeklyItemCount;
				int conditionCount = weeklyMissionData[weeklyMissionData.Count-1].condition;
				float fillAmount = 0f;
				// The gauge is capped at full. For example, 30 items against a condition of 120
				// gives 30f/120f = 0.25; the casts avoid integer division, which would give 0.
				// With 150 items the fill is 1 and the label shows 120.
				if(itemCount >= conditionCount){
						fillAmount = 1f;
						missionWeeklyItemCountLabel.text = conditionCount.ToString();
				}else{
						fillAmount = (float)itemCount / (float)conditionCount;
						missionWeeklyItemCountLabel.text = Singleton<UserData>.Instance.weeklyItemCount.ToString();
				}				
				missionWeeklyGauge.GetComponent<UISprite>().fillAmount = fillAmount;
				
					
				for(int i=0; i<weeklyMissionData.Count; i++) {
						GameData.WEEKLY_REWARD_TYPE itemRewardType = weeklyMissionData[i].rewardType;
						int itemConditionCount = weeklyMissionData[i].condition;
						
						// A reached goal shows as claimed (off plus complete) when its reward was
						// taken, or as claimable (on plus active) when not; unreached goals stay
						// hidden.
						if(itemCount >= itemConditionCount) {							
								if(weeklyMissionData[i].isGetReward == true) {
										missionWeeklyList[i].off.SetActive(true);
										missionWeeklyList[i].on.SetActive(false);
										missionWeeklyList[i].active.SetActive(false);
										missionWeeklyList[i].complete.SetActive(true);
								}else{
										missionWeeklyList[i].on.SetActive(true);	
										missionWeeklyList[i].active.SetActive(true);
								}									
						}
				
						// Only character rewards change the item sprite and name; the name comes
						// from the first skin of the matching character.
						if(itemRewardType == GameData.WEEKLY_REWARD_TYPE.CHARACTER)
						{
									string itemName = "ui_weekly_character_" + Singleton<GameData>.Instance.getWeeklyItemName(weeklyMissionData[i].characterType);
										
									missionWeeklyList[i].item.GetComponent<UISprite>().spriteName = itemName;
									GameData.CHAR_ID charID = Singleton<GameData>.Instance.getWeeklyCharacterID(weeklyMissionData[i].characterType);
									missionWeeklyList[i].name.GetComponent<UILabel>().text = Singleton<GameData>.Instance.CharacterPath[charID].skinList[0].aniName.getNameText();
						}
				}
				
				allCompleteLabel.SetActive(false);
				// When every weekly mission is cleared, the normal panel and reset notice are
				// replaced by the completion background. The extra all-complete label appears only
				// in Korean, and only if every weekly set in isCompleteWeeklySet is true; an empty
				// set counts as all complete.
				if(Singleton<UserData>.Instance.getIsAllClearWeeklyMission()) {					
					missionWeeklyPanel.SetActive(false);
						missionWeeklyBgComplete.SetActive(true);
						missionWeeklyResetText.SetActive(false);
						
						bool isAllCompleteAll = true;
						foreach (KeyValuePair<GameData.WEEKLY_MISSION_SET, bool> pair in Singleton<UserData>.Instance.isCompleteWeeklySet) {
								if (pair.Value == false) {
										isAllCompleteAll = false;
								}
						}
						if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN && isAllCompleteAll)
							allCompleteLabel.SetActive(true);
				}else{
						missionWeeklyPanel.SetActive(true);
						missionWeeklyBgComplete.SetActive(false);
						missionWeeklyResetText.SetActive(true);
				}
				
				
		}
		
		/// <summary>
		/// Claims slot 2, the character reward. It closes the popup first; Destroy is deferred to
		/// the end of the frame, so the callbacks below still reach live objects. It then unlocks
		/// the character, shows the unlock reward popup and marks the slot claimed.
		/// </summary>
		public void onSelectWeeklyMissionCell1()
		{
				_closeMissionPopup();
				List<UserData.WeeklyMissionData> weeklyMissionData = Singleton<UserData>.Instance.getWeeklyMissionData();				
				
				UserData.WeeklyMissionData weeklyCharacterData = weeklyMissionData[2];
				AnalyticsEventManager.getInstance().sendWeelyMissionReward(3);
				GameData.CHAR_ID charID = Singleton<GameData>.Instance.getWeeklyCharacterID(weeklyCharacterData.characterType);
				Singleton<UserData>.Instance.updateCharUnlock(charID, false);
				
				Singleton<GameData>.Instance.spriteMgr.showUnlockRewardPopup(UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.CHARACTER, System.Convert.ToInt32(charID), 0, true);
				
				Singleton<UserData>.Instance.setWeeklyMissionData(2, weeklyCharacterData.rewardType, weeklyCharacterData.characterType, weeklyCharacterData.condition, weeklyCharacterData.rewardCount, true);
				
				Singleton<UserData>.Instance.checkIsCompleteMission();
				_updateMissionNew();
		}
		
		/// <summary>
		/// Claims slot 1: closes the popup, opens the mystery box UI, plays the buy sound and marks
		/// the slot claimed.
		/// </summary>
		public void onSelectWeeklyMissionCell2()
		{
				_closeMissionPopup();
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().showMysteryBoxUI(true, null);
			
				List<UserData.WeeklyMissionData> weeklyMissionData = Singleton<UserData>.Instance.getWeeklyMissionData();				
				UserData.WeeklyMissionData weeklyCharacterData = weeklyMissionData[1];		
				AnalyticsEventManager.getInstance().sendWeelyMissionReward(2);
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().playBuySound();
				Singleton<UserData>.Instance.setWeeklyMissionData(1, weeklyCharacterData.rewardType, weeklyCharacterData.characterType, weeklyCharacterData.condition, weeklyCharacterData.rewardCount, true);
				
				Singleton<UserData>.Instance.checkIsCompleteMission();
				_updateMissionNew();		
		}
		
		/// <summary>
		/// Claims slot 0 without closing the popup. It adds 1000 coins, records them under
		/// GET_COIN, refreshes the coin display and flips cell 0 to its claimed look in place.
		/// </summary>
		public void onSelectWeeklyMissionCell3()
		{		
				Singleton<UserData>.Instance.coinCount += MISSION_WEEKLY_COIN_COUNT;
				Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_COIN, MISSION_WEEKLY_COIN_COUNT, false);
				Singleton<UserData>.Instance.updateCoinCount(true);
			
				AnalyticsEventManager.getInstance().sendWeelyMissionReward(1);
			
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateCoin();
												
				missionWeeklyList[0].on.SetActive(false);
				missionWeeklyList[0].off.SetActive(true);
				missionWeeklyList[0].active.SetActive(false);
				missionWeeklyList[0].complete.SetActive(true);
				
				List<UserData.WeeklyMissionData> weeklyMissionData = Singleton<UserData>.Instance.getWeeklyMissionData();				
				
				UserData.WeeklyMissionData weeklyCoinData = weeklyMissionData[0];
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().playBuySound();
				// Rewrites slot 0 with its own values and only the claimed flag set to true.
				Singleton<UserData>.Instance.setWeeklyMissionData(0, weeklyCoinData.rewardType, weeklyCoinData.characterType, weeklyCoinData.condition, weeklyCoinData.rewardCount, true);
				
				Singleton<UserData>.Instance.checkIsCompleteMission();
				_updateMissionNew();
				
				
		}
}
