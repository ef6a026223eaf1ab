/*
 * Popup that offers a slot spin in return for a video ad. Init stores the close callback and picks
 * Korean or English sprites. The reward button stamps the ad start times, raises and saves the
 * video count, and asks UserData to show an ad with _runSlot as its callback. _runSlot refills a
 * persisted, shuffled queue of 28 reward IDs when it is empty. It records and saves the slot start
 * time, raises SLOT_REWARD_COUNT, pops the head ID and spawns a RewardSlotManager with it. When
 * that slot finishes, _completeGetReward runs the close callback and destroys the popup.
 */
using UnityEngine;
using System.Collections.Generic;

public class RewardSlotPopupManager : MonoBehaviour, IPopupUI
{
    public GameObject slotPrefab;
    public GameObject title;
    public GameObject info;
    public GameObject description;
    public GameObject videoButton;
    public GameObject videoButtonOn;
    private System.Action _completeCloseSlotPopup;
	
	void OnEnable()
	{
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable()
	{
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
		{
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}

    public void initRewardSlotPopup(System.Action completeCloseSlotPopup)
    {
        _completeCloseSlotPopup = completeCloseSlotPopup;

        // Korean gets the _kr sprites; every other language falls back to the _en set.
        if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
        {
            title.GetComponent<UISprite>().spriteName = "ui_slot_video_title_kr";
            description.GetComponent<UISprite>().spriteName = "ui_reward_slot_info_kr";
            info.GetComponent<UISprite>().spriteName = "ui_slot_inforeward_kr";
            videoButton.GetComponent<UISprite>().spriteName = "ui_slot_video_button_kr";
            videoButtonOn.GetComponent<UISprite>().spriteName = "ui_slot_button_kr_on";
        }
        else
        {
            title.GetComponent<UISprite>().spriteName = "ui_slot_video_title_en";
            description.GetComponent<UISprite>().spriteName = "ui_reward_slot_info_en";
            info.GetComponent<UISprite>().spriteName = "ui_slot_inforeward_en";
            videoButton.GetComponent<UISprite>().spriteName = "ui_slot_video_button_en";
            videoButtonOn.GetComponent<UISprite>().spriteName = "ui_slot_button_en_on";
        }
    }

    public void onSelectRewardButton()
    {
        Singleton<GameData>.Instance.nVideoCount = -1;
        // RewardSlotButtonManager.initRewardSlotButton measures its cooldown from this Time.time
        // stamp.
        Singleton<GameData>.Instance.startTimeUnityAds = Time.time;
        Singleton<GameData>.Instance.startTimeVideoAds = Time.time;

        Singleton<UserData>.Instance.showVideoCount ++;
        // The new count is written with setData before updateSaveData, so it is part of what gets
        // saved.
        Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SHOW_VIDEO_COUNT, Singleton<UserData>.Instance.showVideoCount.ToString());
        Singleton<SaveData>.Instance.updateSaveData();
		
		Singleton<GameData>.Instance.videoType = GameData.VIDEO_TYPE.reward_slot;
        // The slot is started only through this callback, never directly from the button press.
        Singleton<UserData>.Instance.showUnityAds(_runSlot);
        
        AnalyticsEventManager.getInstance().sendShowVideoAd(GameData.VIDEO_TYPE.reward_slot);
    }

    private void _runSlot()
    {
        // The queue is refilled only once it is empty, so every entry of a 28-item batch is handed
        // out before a new shuffle.
        if (Singleton<UserData>.Instance.slotItemList.Count == 0)
        {
            _setSlotItemList();
        }

        // RewardSlotButtonManager._updateSlotTime counts the next cooldown from this value.
        Singleton<UserData>.Instance.startTimeSlot = Singleton<GameData>.Instance.getCurrentTime();
        Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SLOT_START_TIME, Singleton<UserData>.Instance.startTimeSlot.ToString());
        
        // The raised count is what getRewardVideoTime is keyed on, so it decides the next cooldown
        // length.
        Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.SLOT_REWARD_COUNT, 1, true);

        GameData.SLOT_ITEM_ID slotItemID = _getSlotItem();

        GameObject gameObj = (GameObject)Instantiate(slotPrefab);
        gameObj.transform.parent = this.transform;
        gameObj.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        gameObj.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);

        gameObj.GetComponent<RewardSlotManager>().initRewardSlot(slotItemID, _completeGetReward);
    }

    private GameData.SLOT_ITEM_ID _getSlotItem()
    {
        // Takes the head of the queue; _runSlot has just refilled it if it was empty, so index 0
        // exists.
        GameData.SLOT_ITEM_ID slotItemID = Singleton<UserData>.Instance.slotItemList[0];
        Singleton<UserData>.Instance.slotItemList.RemoveAt(0);
        // The shortened queue is stored right after the removal, so the saved list no longer
        // contains this item.
        Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SLOT_ITEM_LIST, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.slotItemList));

        return slotItemID;
    }

    private void _setSlotItemList()
    {
        // The batch has 28 entries: GEM_20 ten times, GEM_50 five, GEM_10, GEM_100, COIN_300 and
        // COIN_500 twice each, and COIN_1000 and each CRYSTAL once. For example, GEM_20 makes up
        // 10 of every 28 spins.
        List<GameData.SLOT_ITEM_ID> tempList = new List<GameData.SLOT_ITEM_ID>();

        tempList.Add(GameData.SLOT_ITEM_ID.GEM_20);
        tempList.Add(GameData.SLOT_ITEM_ID.GEM_20);
        tempList.Add(GameData.SLOT_ITEM_ID.GEM_20);
        tempList.Add(GameData.SLOT_ITEM_ID.GEM_20);
        tempList.Add(GameData.SLOT_ITEM_ID.GEM_20);
        tempList.Add(GameData.SLOT_ITEM_ID.GEM_20);
        tempList.Add(GameData.SLOT_ITEM_ID.GEM_20);
        tempList.Add(GameData.SLOT_ITEM_ID.GEM_20);
        tempList.Add(GameData.SLOT_ITEM_ID.GEM_20);
        tempList.Add(GameData.SLOT_ITEM_ID.GEM_20);
		tempList.Add(GameData.SLOT_ITEM_ID.GEM_50);
        tempList.Add(GameData.SLOT_ITEM_ID.GEM_50);
        tempList.Add(GameData.SLOT_ITEM_ID.GEM_50);
        tempList.Add(GameData.SLOT_ITEM_ID.GEM_50);
        tempList.Add(GameData.SLOT_ITEM_ID.GEM_50);
        tempList.Add(GameData.SLOT_ITEM_ID.GEM_10);
        tempList.Add(GameData.SLOT_ITEM_ID.GEM_10);
		tempList.Add(GameData.SLOT_ITEM_ID.GEM_100);
        tempList.Add(GameData.SLOT_ITEM_ID.GEM_100);
        tempList.Add(GameData.SLOT_ITEM_ID.COIN_300);
        tempList.Add(GameData.SLOT_ITEM_ID.COIN_300);
		tempList.Add(GameData.SLOT_ITEM_ID.COIN_500);
        tempList.Add(GameData.SLOT_ITEM_ID.COIN_500);
		tempList.Add(GameData.SLOT_ITEM_ID.COIN_1000);
        tempList.Add(GameData.SLOT_ITEM_ID.CRYSTAL_5);
        tempList.Add(GameData.SLOT_ITEM_ID.CRYSTAL_10);
		tempList.Add(GameData.SLOT_ITEM_ID.CRYSTAL_15);
		tempList.Add(GameData.SLOT_ITEM_ID.CRYSTAL_20);

        while(tempList.Count > 0)
        {
            // Unity's integer Random.Range excludes its maximum, so any remaining entry can be
            // picked. Drawing and removing until the list is empty yields a uniform shuffle
            // appended to slotItemList.
            int randomInt = Random.Range(0, tempList.Count);
            Singleton<UserData>.Instance.slotItemList.Add(tempList[randomInt]);
            tempList.RemoveAt(randomInt);
        }
    }

    private void _completeGetReward()
    {
        // The owner's callback runs before the popup destroys itself.
        _completeCloseSlotPopup();
        onSelectClose();
    }

    public void onSelectClose()
    {
        Destroy(this.gameObject);
    }
}
