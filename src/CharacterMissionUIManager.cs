/*
 * Drives the character-mission popup, in which collecting items unlocks a reward character.
 * initCharacterMissionUI reads the saved reward character, item count and random-mission value
 * from UserData, then draws the gauge and buttons. Three sources add items: a rewarded video, a
 * rolled random mission that is claimed once finished, and, at the goal, the claim button. The
 * private _isActive* flags set by each redraw decide which button handlers act. Claiming resets
 * the saved counters, marks the mission clear and shows the unlock popup for the reward character.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
public class CharacterMissionUIManager : MonoBehaviour , IPopupUI
{

    public static readonly int UNLOCK_CHARMISSION_SCORE = 300;

    /// <summary>
    /// Items granted per finished rewarded video; with a goal of 15, three videos fill the gauge.
    /// </summary>
    public readonly int VIDEO_CHARMISSION_ITEM_COUNT = 5;
    /// <summary>
    /// Items granted when a finished random mission is claimed in onSelectGetMission.
    /// </summary>
    public readonly int RANDOM_CHARMISSION_ITEM_COUNT = 5;
    public static readonly int MAX_DAILY_VIDEO = 4;
    public static readonly int MAX_DAILY_RANDOM_MISSION = 6;
    public UISprite titleLabel;
    public UISprite descriptionLabel;
    public UISprite pointDescriptionLabel;
    public UISprite characterSprite;
    public UILabel nameLabel;
    public GameObject complete;
    public GameObject comingsoon;
    public UISprite guageBar;
    public UILabel guageLabel;
    public UISprite completeButton;
    public UISprite completeButtonOn;
    public UILabel videoLabel;
    public UISprite videoButton;
    public UISprite videoButtonOn;
    
    public UILabel randomLabel;
    public UISprite randomButton;
    public UISprite randomButtonOn;
    
    public UILabel comingsoonDescription;
    public UILabel randomMissionDescription;

    /// <summary>
    /// Gate flags for the button handlers: a handler acts only if the last redraw set its flag, so
    /// dimmed buttons do nothing when pressed.
    /// </summary>
    private bool _isActiveVideo;
    private bool _isActiveComplete;
    private bool _isActiveGetRandomMission;
    private bool _isActiveCompleteRandomMission;

	/// <summary>
	/// Registers in the shared popup list while enabled; OnDisable removes the same entry.
	/// </summary>
	void OnEnable()
	{
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable()
	{
		// Skips removal when the GameData instance is null, and removes only an entry that is
		// present.
		if(Singleton<GameData>.Instance != null)	{
			if (Singleton<GameData>.Instance.popupUIList.Contains(this)) {
				Singleton<GameData>.Instance.popupUIList.Remove(this);
			}
		}
	}
    /// <summary>
    /// The video button is usable while a video is loaded.
    /// </summary>
    void _updateVideoButton(bool isActiveVideo)
    {
        // Stores the flag that onSelectWatchVideo checks, then shows or hides the highlighted
        // overlay to match.
        this._isActiveVideo = isActiveVideo;
        this.videoButtonOn.gameObject.SetActive(isActiveVideo);
        this._updateVideoLabel();
    }

    /// <summary>
    /// Returns the item goal based on how far the player has unlocked the dash sets. It is 15 while
    /// any set-1 character is locked, 20 once set 1 is fully unlocked but set 2 is not, and 25 when
    /// both are. An empty set counts as fully unlocked. Example: set 1 fully unlocked and one set-2
    /// character locked gives 20. Both lists are rescanned on every call.
    /// </summary>
    public static int getCharacterMissionMaxItemCount()
    {
        List<GameData.CHAR_ID> charList = Singleton<UserData>.Instance.getDashCharacterListSet1();
        List<GameData.CHAR_ID> charList2 = Singleton<UserData>.Instance.getDashCharacterListSet2();
        bool isUnlockCharList1 = true;
        for(int i = 0; i < charList.Count; i++)
        {
            if(Singleton<GameData>.Instance.getIsUnlockCharacter(charList[i]) == false)
            {
                isUnlockCharList1 = false;
            }
        }
        bool isUnlockCharList2 = true;
        for (int i = 0; i < charList2.Count; i++)
        {
            if (Singleton<GameData>.Instance.getIsUnlockCharacter(charList2[i]) == false)
            {
                isUnlockCharList2 = false;
            }
        }
        if(isUnlockCharList1 == false)
        {
            return 15;
        }
        else if(isUnlockCharList2 == false)
        {
            return 20;
        }
        else
        {
            return 25;
        }
    }

    void _updateVideoLabel()
    {
    }
    /// <summary>
    /// Picks one of three button states from the stored random-mission value. 0 means no mission,
    /// so the button rolls one. 1000 means finished, so the button claims the reward. Any other
    /// value is a mission in progress, and the button is dimmed. Rolled targets come from
    /// Random.Range with an exclusive upper bound of at most 1000, so they never equal either
    /// sentinel. Both flags are cleared first, so at most one is set after the call.
    /// </summary>
    void _updateRandomMissionButton(int randomScore)
    {
        this._isActiveGetRandomMission = false;
        this._isActiveCompleteRandomMission = false;
        // No mission yet: the button rolls a new one.
        if(randomScore == 0)
        {
            this._isActiveGetRandomMission = true;
            this.randomButtonOn.gameObject.SetActive(true);
        }
        else if(randomScore == 1000)
        {
            this._isActiveCompleteRandomMission = true;
            this.randomButtonOn.gameObject.SetActive(true); // 획득버튼
            if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
            {
                this.randomButton.spriteName = "ui_charactermission_button_complete_kr";
                this.randomButtonOn.spriteName = "ui_charactermission_button_complete_kr_on";
            }else
            {
                this.randomButton.spriteName = "ui_charactermission_button_complete_en";
                this.randomButtonOn.spriteName = "ui_charactermission_button_complete_en_on";
            }
            this._updateRandomMissionDescription(randomScore);
        }
        else
        {
            // In-progress state: the overlay is hidden and an off sprite is shown, and neither
            // flag is set.
            this.randomButtonOn.gameObject.SetActive(false);

            if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
            {
                this.randomButton.spriteName = "ui_charactermission_button_complete_kr_off";
            }else
            {
                this.randomButton.spriteName = "ui_charactermission_button_complete_en_off";
            }

            this._updateRandomMissionDescription(randomScore);
        }
    }

    void _updateRandomMissionDescription(int randomScore)
    {
    }

    /// <summary>
    /// Redraws the item gauge and decides whether the claim button is live. At or above the goal
    /// the count is clamped for display: 17 items against a goal of 15 shows 15/15 with a full bar.
    /// Below the goal, 5 of 20 shows 5/20 with a fill of 0.25.
    /// </summary>
    void _updateItemGuage(int itemCount)
    {
        if (itemCount >= getCharacterMissionMaxItemCount())
        {
            this._isActiveComplete = true;
            this.completeButtonOn.gameObject.SetActive(true); // 획득
            if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
            {
                this.completeButton.spriteName = "ui_charactermission_button_get_kr";
                this.completeButtonOn.spriteName = "ui_charactermission_button_get_kr_on";
            }else
            {
                this.completeButton.spriteName = "ui_charactermission_button_get_en";
                this.completeButtonOn.spriteName = "ui_charactermission_button_get_en_on";
            }
            itemCount = getCharacterMissionMaxItemCount();
        }
        else
        {
            this._isActiveComplete = false;
            if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
            {
                this.completeButton.spriteName = "ui_charactermission_button_get_kr_off";
            }else
            {
                this.completeButton.spriteName = "ui_charactermission_button_get_en_off";
            }
        }
        this.guageLabel.text = itemCount.ToString() + "/" + getCharacterMissionMaxItemCount().ToString();
        this.guageBar.fillAmount = (float)itemCount / (float)getCharacterMissionMaxItemCount();
    }

    /// <summary>
    /// Fills the popup from saved data. The gauge and random-mission button are drawn first, then
    /// the view splits on whether the reward character is already unlocked. If unlocked, the
    /// complete marker shows, and if every dash character is cleared, a coming-soon message
    /// replaces the character art. If locked, the overlays are reset and video availability is
    /// requested; the answer arrives later through _isLoadedVideo.
    /// </summary>
    public void initCharacterMissionUI()
    {
        // The stored integer is cast back to the enum value that
        // DashCharacterSelectManager._updateWeeklyMission wrote.
        GameData.CHAR_ID missionCharID = (GameData.CHAR_ID)Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_REWARD_CHARACTER);
        if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
        {
            this.titleLabel.spriteName = "ui_randommission_title_kr";
            this.descriptionLabel.spriteName = "ui_charactermission_text1_kr";
            this.pointDescriptionLabel.spriteName = "ui_charactermission_text2_kr";
            this.randomMissionDescription.text = "무한모드에서 랜덤미션 성공 시 획득";
        }else
        {
            this.titleLabel.spriteName = "ui_randommission_title_en";
            this.descriptionLabel.spriteName = "ui_charactermission_text1_en";
            this.pointDescriptionLabel.spriteName = "ui_charactermission_text2_en";
            this.randomMissionDescription.text = "COMPLETE A RANDOM MISSION IN\nINFINITE MODE AND GET THE ITEM";
        }
        Singleton<GameData>.Instance.spriteMgr.MainUI.GetComponent<MainUIManager>().checkSubmenuNew();
        
        this.characterSprite.gameObject.SetActive(true);
        this.nameLabel.gameObject.SetActive(true);
        
        int nowItemCount = Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_ITEM_COUNT);
        int nowRandomScore = Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_RANDOM);
        this._updateItemGuage(nowItemCount);
        this._updateRandomMissionButton(nowRandomScore);
        // Both the sprite and the name come from the first skin in the character's entry.
        this.characterSprite.spriteName = "ui_charactermission_" + Singleton<GameData>.Instance.CharacterPath[missionCharID].skinList[0].aniName.name;
        this.nameLabel.text = Singleton<GameData>.Instance.CharacterPath[missionCharID].skinList[0].aniName.getNameText();
        if (Singleton<GameData>.Instance.getIsUnlockCharacter(missionCharID))
        {
            this.complete.SetActive(true);
            // The claim overlay is hidden here even when the gauge is full.
            this.completeButtonOn.gameObject.SetActive(false);

            bool isDashCharacterAllClear = Singleton<UserData>.Instance.getIsDashCharacterAllClear();
            if(isDashCharacterAllClear == true)
            {
                this.descriptionLabel.gameObject.SetActive(false);
                this.comingsoon.SetActive(true);
                this.comingsoonDescription.gameObject.SetActive(true);
                if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
                {
                    this.comingsoonDescription.text = "모든 미션을 완료했습니다.\n다음 업데이트를 기다려주세요.";
                }else
                {
                    this.comingsoonDescription.text = "You have completed all missions.\nPlease wait for the next update.";
                }
                this.nameLabel.gameObject.SetActive(false);
                this.characterSprite.gameObject.SetActive(false);
            }else
            {
                this.descriptionLabel.gameObject.SetActive(true);
                this.comingsoon.SetActive(false);
                this.comingsoonDescription.gameObject.SetActive(false);
                this.nameLabel.gameObject.SetActive(true);
                this.characterSprite.gameObject.SetActive(true);
            }
        }
        else
        {
            // These overlays start hidden, including any that the gauge or random button just
            // showed; the video overlay comes back only if _isLoadedVideo reports a loaded ad.
            this.completeButtonOn.gameObject.SetActive(false);
            this.videoButtonOn.gameObject.SetActive(false);
            this.randomButtonOn.gameObject.SetActive(false);
            this.complete.SetActive(false);
            this.comingsoon.SetActive(false);
            this.comingsoonDescription.gameObject.SetActive(false);
            this._checkIsLoadVideo();
            this._updateVideoLabel();
        }
    }

    /// <summary>
    /// Stores the video type and this object's callback on GameData before querying the Android
    /// plugin, so the reply reaches _isLoadedVideo.
    /// </summary>
    void _checkIsLoadVideo()
    {
        Singleton<GameData>.Instance.loadVideoType = GameData.VIDEO_TYPE.charactermission_getitem;
        Singleton<GameData>.Instance.completeLoadVideo = _isLoadedVideo;
        AndroidPluginManager.GetInstance().AndroidGetIsLoadedVideoAd();
    }


    /// <summary>
    /// Forwards the plugin's answer to _updateVideoButton.
    /// </summary>
    void _isLoadedVideo(bool isLoaded)
    {
        if (isLoaded)
        {
            this._updateVideoButton(true);
        }
        else {
            this._updateVideoButton(false);
        }
    }
    /// <summary>
    /// Claims the finished mission. It records the next-Monday countdown and the mission day,
    /// zeroes the item count and random-mission value, sets IS_CLEAR_CHARMISSION, refreshes the
    /// main menu's markers and shows the unlock popup. It does nothing unless the gauge reached its
    /// goal.
    /// </summary>
    public void onSelectComplete()
    {
        if (this._isActiveComplete == false)
        {
            return;
        }

       // Destroy takes effect only at the end of the frame, so the rest of this method still runs.
       this.onSelectClose();
        int completeDay = Singleton<GameData>.Instance.getNowWeeklyMissionDay();
        DayOfWeek nowDay = DateTime.Today.DayOfWeek;
        // Days until the next Monday: Thursday gives 4, Sunday gives 1 and Monday gives a full 7.
        int nextDay = 7;

        switch (nowDay)
        {
            case DayOfWeek.Monday:
                nextDay = 7;
                
                break;
            case DayOfWeek.Tuesday:
                nextDay = 6;
                break;
            case DayOfWeek.Wednesday:
                nextDay = 5;
                break;
            case DayOfWeek.Thursday:
                nextDay = 4;
                break;
            case DayOfWeek.Friday:
                nextDay = 3;
                break;
            case DayOfWeek.Saturday:
                nextDay = 2;
                break;
            case DayOfWeek.Sunday:
                nextDay = 1;
                break;
        }

        Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.CHARMISSION_NEXT_DAY, nextDay);
        Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.CHARMISSION_COMPLETE_DAY, completeDay);
        Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.CHARMISSION_ITEM_COUNT,0);
        Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.CHARMISSION_RANDOM, 0);
        Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.IS_CLEAR_CHARMISSION, true);

        Singleton<GameData>.Instance.spriteMgr.MainUI.GetComponent<MainUIManager>().checkSubmenuNew();

        // The reward ID is read after the resets above, none of which touch
        // CHARMISSION_REWARD_CHARACTER.
        Singleton<GameData>.Instance.spriteMgr.showUnlockRewardPopup(UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.CHARACTER, Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_REWARD_CHARACTER));
    }

    /// <summary>
    /// Runs only when an ad was reported loaded; the video type is set on GameData before the ad is
    /// shown, and _completeWatchVideo runs when it finishes.
    /// </summary>
    public void onSelectWatchVideo()
    {
        if (this._isActiveVideo == false)
        {
            return;
        }

        Singleton<GameData>.Instance.videoType = GameData.VIDEO_TYPE.charactermission_getitem;
       
        Singleton<UserData>.Instance.showUnityAds(_completeWatchVideo);
    }

    /// <summary>
    /// Ad-finished callback: grants the video's items, logs analytics, queries ad availability
    /// again, and redraws the gauge from the stored item count.
    /// </summary>
    void _completeWatchVideo()
    {
        Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.CHARMISSION_ITEM_COUNT, VIDEO_CHARMISSION_ITEM_COUNT, true);
        AnalyticsEventManager.getInstance().sendShowVideoAd(GameData.VIDEO_TYPE.charactermission_getitem);
        // Re-queries ad availability so the video button follows the new answer.
        this._checkIsLoadVideo();
        this._updateItemGuage(Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_ITEM_COUNT));
    }

    /// <summary>
    /// One button with two actions, chosen by the flags that _updateRandomMissionButton set: claim
    /// a finished mission or roll a new one. With neither flag set, nothing happens.
    /// </summary>
    public void onSelectGetMission()
    {

        if (_isActiveCompleteRandomMission)
        {
            // Claiming resets the value to 0, adds 5 items, saves and redraws, which returns the
            // button to its roll state.
            Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.CHARMISSION_RANDOM, 0);
            Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.CHARMISSION_ITEM_COUNT, RANDOM_CHARMISSION_ITEM_COUNT);
            Singleton<SaveData>.Instance.updateSaveData();
            _updateItemGuage(Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_ITEM_COUNT));
            _updateRandomMissionButton(Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_RANDOM));
        }
        else if (_isActiveGetRandomMission)
        {
            int nowBestScore = Singleton<UserData>.Instance.BestScore;
            int startRandomRange = 300;
            int endRandomRange = 500;

            // The target range follows the best score, and Random.Range excludes its upper bound.
            // A best score of 1000 or more gives 750–999, 600–999 gives 300–699, 400–599 gives
            // 300–499, and below 400 gives 250–399. Example: a best score of 650 yields a target
            // between 300 and 699.
            if(nowBestScore >= 1000)
            {
                startRandomRange = 750;
                endRandomRange = 1000;
            }else if(nowBestScore >= 600)
            {
                startRandomRange = 300;
                endRandomRange = 700;
            }else if(nowBestScore >= 400 )
            {
                startRandomRange = 300;
                endRandomRange = 500;
            }else
            {
                startRandomRange = 250;
                endRandomRange = 400;
            }
            int randomScore = UnityEngine.Random.Range(startRandomRange, endRandomRange);
            // The target is saved before the slot starts, so it is already stored when the slot
            // reports back.
            Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.CHARMISSION_RANDOM, randomScore);
            GameObject randomMissionSlot = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("UI/randomMissionSlotPrefab"));
            // The slot is parented to this popup at its origin with unit scale; it calls
            // _completeSlotResult when done.
            randomMissionSlot.transform.parent = this.transform;
            randomMissionSlot.transform.localScale = new Vector3(1f, 1f, 1f);
            randomMissionSlot.transform.localPosition = new Vector3(0f, 0f, 0f);
            randomMissionSlot.SetActive(true);
            randomMissionSlot.GetComponent<RandomSlotUIManager>().initRandomSlotUI(randomScore, _completeSlotResult);
        }
    }

    /// <summary>
    /// Redraws from the saved target, which is neither 0 nor 1000, so the button shows the
    /// in-progress state.
    /// </summary>
    void _completeSlotResult()
    {
        _updateRandomMissionButton(Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_RANDOM));
    }
    /// <summary>
    /// Destroys the whole popup; OnDisable then unregisters it.
    /// </summary>
    public void onSelectClose()
    {
        GameObject.Destroy(this.gameObject);
    }
}
