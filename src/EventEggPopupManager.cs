/*
 * Shows a seven-day egg-breaking event popup. initEventEggPopup reads the current day, the last
 * completed day and the week from event data, marks finished days and picks the egg tier from the
 * day. It also draws the egg's crack stage from the broken count against getEggHp. The break
 * button opens a separate popup with the tier and two callbacks: one refreshes the hammer label,
 * and the other either grants the day's reward and closes or redraws the egg. initEventEggPopup
 * must run before the button is used, because it sets _eggType and the button lock.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class EventEggPopupManager : MonoBehaviour,IPopupUI {

	public GameObject egg;
	public GameObject completeCell;
	public UILabel hammerLabel;
	public GameObject brokenButton;
	public GameObject weekText;

	public GameObject EggBrokenPopup;

	[Serializable]
	public class DailyEggInfo{
		public GameObject on;
		public GameObject complete;
		public GameObject melon;
		public GameObject check;
	}

	/// <summary>
	/// One slot per event day, indexed by day minus one. The completion loop in initEventEggPopup
	/// indexes it without a bounds check, so it needs at least completeDate entries.
	/// </summary>
	public List<DailyEggInfo> dailyEggList = new List<DailyEggInfo>();

	/// <summary>
	/// Set when the event is over or today's egg is already broken; onSelectBrokenEggButton ignores
	/// taps while it is true.
	/// </summary>
	bool _isOffBrokenButton;

	public enum EVENT_EGG_TYPE{
		NORMAL,
		RARE,
		VERY_RARE
	}

	/// <summary>
	/// Chosen from the day in initEventEggPopup, then reused by the redraw in
	/// _completeCloseBrokenEggPopup and passed to the break popup.
	/// </summary>
	EVENT_EGG_TYPE _eggType;

	void OnEnable(){
		Singleton<GameData>.Instance.popupUIList.Add (this);
	}

	/// <summary>
	/// Removes itself only if registered, and checks the singleton first, so a disable without a
	/// matching add does nothing.
	/// </summary>
	void OnDisable(){
		if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this)){
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}

	public void initEventEggPopup(){
		int nowDate = Singleton<UserData>.Instance.getEventData (GameData.EVENT_ID.EGG_EVENT_DATE);
		int completeDate = Singleton<UserData>.Instance.getEventData (GameData.EVENT_ID.EGG_EVENT_COMPLETE_DATE);
		int nowWeek = Singleton<UserData>.Instance.getEventData (GameData.EVENT_ID.MELON_EVENT_WEEK);

		// The sprite suffix is the week plus one, so stored week 0 shows the "weekly1" text.
		weekText.GetComponent<UISprite> ().spriteName = "ui_event_text_weekly"+(nowWeek+1).ToString();

		completeCell.SetActive (false);

		for (int i = 0; i < dailyEggList.Count; i++) {
			dailyEggList[i].on.SetActive(false);
			dailyEggList[i].complete.SetActive(false);
			dailyEggList[i].check.SetActive(false);
			// Slot tiers follow the same day split as _eggType: index 6 (day 7) is level 3,
			// indices 3 to 5 (days 4 to 6) are level 2, and the rest are level 1.
			if(i == 6){
				dailyEggList[i].melon.GetComponent<UISprite>().spriteName = "ui_event_image_egg_level_3";
			}else if(i == 3 || i == 4 || i == 5){
				dailyEggList[i].melon.GetComponent<UISprite>().spriteName = "ui_event_image_egg_level_2";
			}else{
				dailyEggList[i].melon.GetComponent<UISprite>().spriteName = "ui_event_image_egg_level_1";
			}
		}

		// completeDate counts finished days; for example 3 checks slots 0, 1 and 2.
		for(int i = 0; i < completeDate; i++) {
			dailyEggList[i].complete.SetActive(true);
			dailyEggList[i].check.SetActive(true);
		}

		_isOffBrokenButton = false;

		// The final week locks the button regardless of the day.
		if(nowWeek == Singleton<GameData>.Instance.EVENT_SUMMERVACATION_MAX_WEEK) {
			completeCell.SetActive(true);
			completeCell.GetComponent<UISprite>().spriteName = "ui_event_cell_complete";
			_isOffBrokenButton = true;
			brokenButton.GetComponent<UISprite>().spriteName = "ui_event_button_egg_off";
		}else if(nowDate == completeDate){
			_isOffBrokenButton = true;
			completeCell.SetActive(true);
			completeCell.GetComponent<UISprite>().spriteName = "ui_event_cell_complete";
			brokenButton.GetComponent<UISprite>().spriteName = "ui_event_button_egg_off";
		}else{
			// Day 1 highlights slot 0.
			int nowDailyIndex = nowDate - 1;
			if(dailyEggList.Count > nowDailyIndex) dailyEggList[nowDailyIndex].on.SetActive(true);
		}

		if (nowDate == 7){
			_eggType = EVENT_EGG_TYPE.VERY_RARE;

		}else if(nowDate == 4 || nowDate == 5 || nowDate == 6) {
			_eggType = EVENT_EGG_TYPE.RARE;
		}else{
			_eggType = EVENT_EGG_TYPE.NORMAL;
		}

		_updateGoldHammer (Singleton<UserData>.Instance.getEventData (GameData.EVENT_ID.GOLD_HAMMER));

		int brokenCount = Singleton<UserData> .Instance.getEventData(GameData.EVENT_ID.EGG_BROKEN_COUNT);
		// The broken count goes in as the nowHp argument, which _updateEgg treats as damage taken.
		_updateEgg (_eggType, brokenCount, getEggHp (nowDate));
	}

	/// <summary>
	/// Days 1 to 3 give 15, days 4 to 6 give 30 and day 7 gives 45. Any other date keeps the
	/// initial 15, so the result is never zero.
	/// </summary>
	public static int getEggHp(int date) {
		int maxHp = 15;
		switch(date){
		case 1:
			maxHp = 15;
			break;

		case 2:
			maxHp = 15;
			break;

		case 3:
			maxHp = 15;
			break;

		case 4:
			maxHp = 30;
			break;

		case 5:
				maxHp = 30;
			break;

		case 6:
			maxHp = 30;
			break;

		case 7:
			maxHp = 45;
			break;
		}

		return maxHp;
	}

	/// <summary>
	/// Callback from the break popup. When isOpen is true, the reward is chosen by day. Days 4 and
	/// 7 also depend on the week, and on day 4 an already unlocked pet or character falls back to
	/// 2000 gold. count holds either an amount or an id cast to int. A date outside 1 to 7 keeps
	/// GOLD with count 0.
	/// </summary>
	void _completeCloseBrokenEggPopup(bool isOpen){
		int nowDate = Singleton<UserData> .Instance.getEventData(GameData.EVENT_ID.EGG_EVENT_DATE);
		int nowWeek = Singleton<UserData>.Instance.getEventData (GameData.EVENT_ID.MELON_EVENT_WEEK);

		if (isOpen) {
			GameData.MYSTERY_ITEM_TYPE type = GameData.MYSTERY_ITEM_TYPE.GOLD;
			int count = 0;

			if(nowDate == 1){
				type = GameData.MYSTERY_ITEM_TYPE.GOLD;
				count = 1500;
			}else if(nowDate == 2){
				type = GameData.MYSTERY_ITEM_TYPE.GEM;
				count = 150;
			}else if(nowDate == 3){
				type = GameData.MYSTERY_ITEM_TYPE.CRYSTAL;
				count = 30;
			}else if(nowDate == 4){
				if(nowWeek == 1  && !Singleton<GameData>.Instance.getIsUnlockPet(GameData.PET_ID.PET_CATERPILLAR)){
					type = GameData.MYSTERY_ITEM_TYPE.PET;
					count = Convert.ToInt32(GameData.PET_ID.PET_CATERPILLAR);
				}else if(nowWeek == 3 && !Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_INSECTCOLLECTOR)){
					type = GameData.MYSTERY_ITEM_TYPE.CHARACTER;
					count = Convert.ToInt32(GameData.CHAR_ID.CHAR_INSECTCOLLECTOR);
				}else{
					type = GameData.MYSTERY_ITEM_TYPE.GOLD;
					count = 2000;
				}
			}else if(nowDate == 5){
				type = GameData.MYSTERY_ITEM_TYPE.GEM;
				count = 200;
			}else if(nowDate == 6){
				type = GameData.MYSTERY_ITEM_TYPE.CRYSTAL;
				count = 60;
			}else if(nowDate == 7){
				if(nowWeek == 1){
					type = GameData.MYSTERY_ITEM_TYPE.CHARACTER;
					count = Convert.ToInt32(GameData.CHAR_ID.CHAR_SHARKGIRL);
				}else if(nowWeek == 2){
					type = GameData.MYSTERY_ITEM_TYPE.PET;
					count = Convert.ToInt32(GameData.PET_ID.PET_SEAPINEAPPLE);
				}else if(nowWeek == 3){
					type = GameData.MYSTERY_ITEM_TYPE.CHARACTER;
					count = Convert.ToInt32(GameData.CHAR_ID.CHAR_SQUIDBOY);
				}else{
					type = GameData.MYSTERY_ITEM_TYPE.PET;
					count = Convert.ToInt32(GameData.PET_ID.PET_AXOLOTL);
				}
			}

			// Recording today as complete makes the next initEventEggPopup see nowDate equal to
			// completeDate and lock the button.
			Singleton<UserData> .Instance.setEventData(GameData.EVENT_ID.EGG_EVENT_COMPLETE_DATE, nowDate);

			// The reward panel takes a pet id, a character id or an amount in different argument
			// slots, so count is cast back to the matching id type here.
			if (type == GameData.MYSTERY_ITEM_TYPE.PET) {
				Singleton<GameData>.Instance.spriteMgr.showRewardPanel(type, null, 0, null, (GameData.PET_ID)count, 0);
			}else if (type == GameData.MYSTERY_ITEM_TYPE.CHARACTER) {
				Singleton<GameData>.Instance.spriteMgr.showRewardPanel(type, (GameData.CHAR_ID)count, 0, null, null, 0);
			}else{
				Singleton<GameData>.Instance.spriteMgr.showRewardPanel(type, null, 0, null, null, count);
			}

			Singleton<GameData>.Instance.updateEventEgg ();
			// Destroying the popup also runs OnDisable, which removes it from the popup list.
			onSelectClose ();
		} else {
			// The egg is not open yet, so it is only redrawn with the latest broken count.
			int brokenCount = Singleton<UserData> .Instance.getEventData(GameData.EVENT_ID.EGG_BROKEN_COUNT);
			_updateEgg (_eggType, brokenCount, getEggHp(nowDate));
		}

	}

	void _updateEgg(EVENT_EGG_TYPE eggType, int nowHp, int maxHp) {
		// per is the unbroken share. For example, 10 broken of 15 gives 0.333, which selects "_3";
		// 5 of 15 gives 0.667, which selects "_2"; and 0 broken gives 1.0, which keeps the base
		// sprite.
		float per = 1.0f - (float)nowHp / (float)maxHp;

		string type = string.Empty;

		if (eggType == EVENT_EGG_TYPE.NORMAL) {
			type = "ui_event_image_egg_level_1";
		}else if (eggType == EVENT_EGG_TYPE.RARE) {
			type = "ui_event_image_egg_level_2";
		}else if(eggType == EVENT_EGG_TYPE.VERY_RARE) {
			type = "ui_event_image_egg_level_3";
		}

		if (per <= 0.34f) {
			type += "_3";
		}else if(per <= 0.67f){
			type += "_2";
		}

		egg.GetComponent<UISprite> ().spriteName = type;
	}

	void _updateGoldHammer(int count){
		hammerLabel.text = count.ToString ();
	}

	public void onSelectBrokenEggButton(){
		if (_isOffBrokenButton)
			return;

		EggBrokenPopup.SetActive (true);
		// The hammer label and the egg state are refreshed only through these two callbacks while
		// the break popup is open.
		EggBrokenPopup.GetComponent<EventEggBrokenPopupManager> ().initEventEggBrokenPopup (_eggType, _updateGoldHammer, _completeCloseBrokenEggPopup);
	}

	#region ------------------------------ IPopupUI ------------------------------ 

	public void onSelectClose(){
		Destroy (this.gameObject);
	}

	#endregion ------------------------------ IPopupUI ------------------------------ 

}
