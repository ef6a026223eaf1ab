/*
 * Fills the daily mission page. Up to two DailyMissionCellManager cells come from UserData's daily
 * list, plus a mystery box whose state depends on whether today's reward was already taken or
 * every daily mission is complete. Tapping an active cell sends its character to the shop
 * callback. Claiming the box closes the popup, records and saves the claim, and refreshes the
 * mission-new state. It then opens the mystery box UI, whose completion callback may show a review
 * popup once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MissionDailyManager : MonoBehaviour
{
	public GameObject missionDailyCell1;
	public GameObject missionDailyCell2;
	public GameObject missionDailyMysteryBox;
	public GameObject missionDailyRewardButton;

	private Action _closeMissionPopup;
	private Action _updateMissionNew;
	private Action<GameData.CHAR_ID> _moveCharacterShop;
	/// <summary>
	/// True only when all daily missions are complete and the reward has not been taken. It gates
	/// onSelectGetReward.
	/// </summary>
	private bool _isActiveMysteryBox;

    public void showMissionDailyBg(Action<GameData.CHAR_ID> moveCharacterShop, Action updateMissionNew, Action closeMissionPopup)
    {
        this._moveCharacterShop = moveCharacterShop;
        this._updateMissionNew = updateMissionNew;
        this._closeMissionPopup = closeMissionPopup;

        List<UserData.DailyMissionData> dailyMissionList = Singleton<UserData>.Instance.getDailyMissionData();
        this.missionDailyCell1.SetActive(false);
        this.missionDailyCell2.SetActive(false);

        // A cell is shown only if its list entry exists, so an empty list leaves both cells
        // hidden.
        if (dailyMissionList.Count >= 1)
        {
            this.missionDailyCell1.SetActive(true);
            this.missionDailyCell1.GetComponent<DailyMissionCellManager>().initDailyMission(dailyMissionList[0]);
        }

        if (dailyMissionList.Count >= 2)
        {
            this.missionDailyCell2.SetActive(true);
            this.missionDailyCell2.GetComponent<DailyMissionCellManager>().initDailyMission(dailyMissionList[1]);
        }

        // Checked in priority order: an already-claimed reward shows the open box and hides the
        // button; otherwise complete missions light the button; otherwise the button is dimmed.
        // Korean uses the sprite names without the _en suffix.
        if (Singleton<UserData>.Instance.isGetDailyMissionReward)
        {
            this._isActiveMysteryBox = false;
            this.missionDailyMysteryBox.GetComponent<UISprite>().spriteName = "ui_mission_daily_bottom_box_open";
            this.missionDailyRewardButton.SetActive(false);
        }
        else if (Singleton<UserData>.Instance.isCompleteDailyMission())
        {
            this._isActiveMysteryBox = true;
			if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
			{
            	this.missionDailyRewardButton.GetComponent<UISprite>().spriteName = "ui_mission_daily_box_button";
			}
			else
			{
				this.missionDailyRewardButton.GetComponent<UISprite>().spriteName = "ui_mission_daily_box_button_en";
			}
        }
        else
        {
            this._isActiveMysteryBox = false;
			if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
			{
            	this.missionDailyRewardButton.GetComponent<UISprite>().spriteName = "ui_mission_daily_box_button_off";
			}
			else
			{
				this.missionDailyRewardButton.GetComponent<UISprite>().spriteName = "ui_mission_daily_box_button_off_en";	
			}
        }
    }

    /// <summary>
    /// Inactive cells ignore the tap. The same applies to the second cell below.
    /// </summary>
    public void onSelectDailyMissionCell1()
    {
        if (this.missionDailyCell1.GetComponent<DailyMissionCellManager>().getIsActiveMission())
        {
            GameData.CHAR_ID charID = this.missionDailyCell1.GetComponent<DailyMissionCellManager>().getCharacterID();
            this._moveCharacterShop(charID);
        }
    }

    public void onSelectDailyMissionCell2()
    {
        if (this.missionDailyCell2.GetComponent<DailyMissionCellManager>().getIsActiveMission())
        {
            GameData.CHAR_ID charID = this.missionDailyCell2.GetComponent<DailyMissionCellManager>().getCharacterID();
            this._moveCharacterShop(charID);
        }
    }

	public void onSelectGetReward()
	{
        if (!this._isActiveMysteryBox) return;

        // Closes the mission popup before the mystery box UI is opened further down.
        this._closeMissionPopup();
		Singleton<UserData>.Instance.isGetDailyMissionReward = true;
		
		// The count, date and claimed flag are each written as strings, and updateSaveData then
		// saves them together in one call.
		Singleton<UserData>.Instance.missionDailyCompleteCount++;
		Singleton<UserData>.Instance.missionDailyCompleteDate = Singleton<GameData>.Instance.getNowDay();
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_DAILY_COMPLETE_DATE, Singleton<UserData>.Instance.missionDailyCompleteDate.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_DAILY_COMPLETE_COUNT, Singleton<UserData>.Instance.missionDailyCompleteCount.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_DAILY_IS_GET_REWARD, Singleton<UserData>.Instance.isGetDailyMissionReward.ToString());
		Singleton<SaveData>.Instance.updateSaveData();
		
        // Runs after the claimed flag is set, so the completeness check and the mission-new
        // refresh see the reward as taken.
        Singleton<UserData>.Instance.checkIsCompleteMission();
        this._updateMissionNew();

		// Sends first-time and retention events tagged "daily_mission" through the Android plugin.
		AndroidPluginManager.GetInstance().AndroidIGAWorksFirstTimeEvent("daily_mission");
		AndroidPluginManager.GetInstance().AndroidIGAWorksRetensionEvent("daily_mission");

		// Opens the mystery box UI and passes _completeGetReward as its callback.
		Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().showMysteryBoxUI(true,  new Action(this._completeGetReward));
		AnalyticsEventManager.getInstance().sendDailyMissionReward();
	}

	private void _completeGetReward()
	{
		// The review popup appears only if neither the MYSTERYBOX_REVIEW flag nor the REVIEW_POPUP
		// flag is set. Setting MYSTERYBOX_REVIEW afterwards means this path shows it only once.
		if (Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.MYSTERYBOX_REVIEW] == false && Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.REVIEW_POPUP] == false){
			Singleton<GameData>.Instance.showReviewPopup(GameData.ANALYTICS_REVIEW.mysterybox_daily);
			Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.MYSTERYBOX_REVIEW, true);
		}
    }
}
