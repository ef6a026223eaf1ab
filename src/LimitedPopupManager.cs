/*
 * Runs the limited-challenge popup. initLimitedPopup builds a fixed reward list, plus a special
 * list that holds only rewards still locked, and sets the localized sprites. If every listed
 * reward is unlocked it shows the completed state; otherwise it works out how many daily
 * challenges remain. Remaining challenges are MAX_LIMITED_CHALLENGE_COUNT minus the used count
 * kept in UserData event data; at zero the start button is disabled and a rewarded video is
 * offered, and finishing it returns five uses. The reward button opens a child popup that gets
 * both lists and a close callback, and the start button switches GameData to limited mode on the
 * classroom map and starts play.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using LitJson;


public class LimitedPopupManager : MonoBehaviour, IPopupUI {
    public enum LIMITED_TYPE {
        background,
        buttonskin,
        character,
        pet,
        stairsskin
    }

    /// <summary>
    /// One purchasable reward: rewardID holds, as an int, the id from the enum that matches
    /// limitedType (for example a GameData.PET_ID value for a pet), and price is the cost shown on
    /// its cell.
    /// </summary>
    public struct LimitedRewardInfo {
        public LIMITED_TYPE limitedType;
        public int rewardID;
        public int price;

        public LimitedRewardInfo(LIMITED_TYPE _limitedType, int _rewardID, int _price) {
            limitedType = _limitedType;
            rewardID = _rewardID;
            price = _price;
        }
    }

    //////////////////////////////
    // public variable
    //////////////////////////////
    public GameObject title;
    public GameObject rewardButton;
    public UILabel itemLabel;
    public GameObject description;
    public GameObject startButton;
    public UILabel itemNowLabel;
    public UILabel itemMaxLabel;
    public GameObject videoPanel;
    public GameObject videoButton;
    public GameObject videoButtonOn;
    public GameObject videoText;
    public GameObject complete;
    public GameObject challengeDescriptionLabel;
    public GameObject bgOff;

    //////////////////////////////
    // private variable
    //////////////////////////////
    private bool _isActiveStart;

    /// <summary>
    /// Rewards always offered; filled by initLimitedPopup and passed to the reward popup.
    /// </summary>
    private List<LimitedRewardInfo> _rewardList = new List<LimitedRewardInfo>();
    /// <summary>
    /// Holds only rewards that were still locked when initLimitedPopup ran, so it can have zero,
    /// one or two entries.
    /// </summary>
    private List<LimitedRewardInfo> _specialRewardList = new List<LimitedRewardInfo>();

    //////////////////////////////
    // Constant
    //////////////////////////////
    public static readonly int MAX_LIMITED_CHALLENGE_COUNT = 10;

	//////////////////////////////
	// Initialize
	//////////////////////////////
	void OnEnable () {
        // Registers this popup in GameData's list of open popups; OnDisable removes it again.
        Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable() {
        // The null and Contains checks skip removal when the singleton is absent or this popup is
        // not in the list.
        if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this)) {
            Singleton<GameData>.Instance.popupUIList.Remove(this);
        }
    }

    //////////////////////////////
    // initialize limited popup
    //////////////////////////////
    public void initLimitedPopup() {
        // The list is added to without being cleared, so each call to initLimitedPopup appends
        // another copy of these six entries; one call per instance keeps one copy.
        _rewardList.Add(new LimitedRewardInfo(LIMITED_TYPE.character, Convert.ToInt32(GameData.CHAR_ID.CHAR_SCHOOLNURSE), 2500));
        _rewardList.Add(new LimitedRewardInfo(LIMITED_TYPE.character, Convert.ToInt32(GameData.CHAR_ID.CHAR_ATHLETICTEACHER), 2000));
        _rewardList.Add(new LimitedRewardInfo(LIMITED_TYPE.pet, Convert.ToInt32(GameData.PET_ID.PET_GLOBE), 1500));
        _rewardList.Add(new LimitedRewardInfo(LIMITED_TYPE.stairsskin, Convert.ToInt32(GameData.STAIRS_ID.BAG), 1500));
        _rewardList.Add(new LimitedRewardInfo(LIMITED_TYPE.buttonskin, Convert.ToInt32(GameData.BUTTON_SKIN_ID.BLACKBOARD), 1000));
        _rewardList.Add(new LimitedRewardInfo(LIMITED_TYPE.background, Convert.ToInt32(GameData.MAP_ID.MAP_CLASSROOM), 3500));

        // Special rewards are listed only while locked; for example, if CHAR_BOYHERO is already
        // unlocked, only PET_COOKIE can appear here.
        if (!Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_BOYHERO)) {
            _specialRewardList.Add(new LimitedRewardInfo(LIMITED_TYPE.character, Convert.ToInt32(GameData.CHAR_ID.CHAR_BOYHERO), 2000));
        }

        if (!Singleton<GameData>.Instance.getIsUnlockPet(GameData.PET_ID.PET_COOKIE)) {
            _specialRewardList.Add(new LimitedRewardInfo(LIMITED_TYPE.pet, Convert.ToInt32(GameData.PET_ID.PET_COOKIE), 1600));
        }

        // The video offer stays hidden until _updateChallengeCount finds that no challenges are
        // left.
        videoPanel.SetActive(false);

        _updateItemLabel();
        
        // Any language other than Korean falls through to the English sprites and text.
        if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
            title.GetComponent<UISprite>().spriteName = "ui_limited_title_kr";
            rewardButton.GetComponent<UISprite>().spriteName = "ui_limited_button_reward_kr";
            startButton.GetComponent<UISprite>().spriteName = "ui_limited_button_start_kr";
            description.GetComponent<UISprite>().spriteName = "ui_limited_text_info_kr";
            videoButton.GetComponent<UISprite>().spriteName = "ui_button_video2_kr";
            videoButtonOn.GetComponent<UISprite>().spriteName = "ui_button_video2_on";
            videoText.GetComponent<UISprite>().spriteName = "ui_limited_video_kr";
            description.GetComponent<UISprite>().spriteName = "ui_limited_text_info_kr";
            challengeDescriptionLabel.GetComponent<UILabel>().text = "도전 횟수는 내일 초기화됩니다.";
        }
        else {
            title.GetComponent<UISprite>().spriteName = "ui_limited_title_en";
            rewardButton.GetComponent<UISprite>().spriteName = "ui_limited_button_reward_en";
            startButton.GetComponent<UISprite>().spriteName = "ui_limited_button_start_en";
            description.GetComponent<UISprite>().spriteName = "ui_limited_text_info_en";
            videoButton.GetComponent<UISprite>().spriteName = "ui_button_video2_en";
            videoButtonOn.GetComponent<UISprite>().spriteName = "ui_button_video2_en_on";
            videoText.GetComponent<UISprite>().spriteName = "ui_limited_video_en";
            description.GetComponent<UISprite>().spriteName = "ui_limited_text_info_en";
            challengeDescriptionLabel.GetComponent<UILabel>().text = "Challenge count will be reset tomorrow.";
        }
    
        // Starts true and becomes false when any reward in either list is locked, so the completed
        // state needs every entry unlocked. Special entries were added just above only when
        // locked, so a non-empty special list always keeps this false.
        bool isCompleAllUnlock = true;
        for (int index = 0; index < _rewardList.Count; index++) {
            switch (_rewardList[index].limitedType) {
                case LIMITED_TYPE.character:
                    if (!Singleton<GameData>.Instance.getIsUnlockCharacter((GameData.CHAR_ID)_rewardList[index].rewardID)) {
                        isCompleAllUnlock = false;
                    }
                    break;
                case LIMITED_TYPE.pet:
                    if (!Singleton<GameData>.Instance.getIsUnlockPet((GameData.PET_ID)_rewardList[index].rewardID)) {
                        isCompleAllUnlock = false;
                    }
                    break;
                case LIMITED_TYPE.background:
                    if (!Singleton<GameData>.Instance.getIsUnlockMap((GameData.MAP_ID)_rewardList[index].rewardID)) {
                        isCompleAllUnlock = false;
                    }
                    break;
                case LIMITED_TYPE.stairsskin:
                    if (!Singleton<GameData>.Instance.getIsUnlockStairsSkin((GameData.STAIRS_ID)_rewardList[index].rewardID)) {
                        isCompleAllUnlock = false;
                    }
                    break;
                case LIMITED_TYPE.buttonskin:
                    if (!Singleton<GameData>.Instance.getIsUnlockButtonSkin((GameData.BUTTON_SKIN_ID)_rewardList[index].rewardID)) {
                        isCompleAllUnlock = false;
                    }
                    break;
            }
        }

        for (int index = 0; index < _specialRewardList.Count; index++) {
            switch (_specialRewardList[index].limitedType) {
                case LIMITED_TYPE.character:
                    if (!Singleton<GameData>.Instance.getIsUnlockCharacter((GameData.CHAR_ID)_specialRewardList[index].rewardID)) {
                        isCompleAllUnlock = false;
                    }
                    break;
                case LIMITED_TYPE.pet:
                    if (!Singleton<GameData>.Instance.getIsUnlockPet((GameData.PET_ID)_specialRewardList[index].rewardID)) {
                        isCompleAllUnlock = false;
                    }
                    break;
                case LIMITED_TYPE.background:
                    if (!Singleton<GameData>.Instance.getIsUnlockMap((GameData.MAP_ID)_specialRewardList[index].rewardID)) {
                        isCompleAllUnlock = false;
                    }
                    break;
                case LIMITED_TYPE.stairsskin:
                    if (!Singleton<GameData>.Instance.getIsUnlockStairsSkin((GameData.STAIRS_ID)_specialRewardList[index].rewardID)) {
                        isCompleAllUnlock = false;
                    }
                    break;
                case LIMITED_TYPE.buttonskin:
                    if (!Singleton<GameData>.Instance.getIsUnlockButtonSkin((GameData.BUTTON_SKIN_ID)_specialRewardList[index].rewardID)) {
                        isCompleAllUnlock = false;
                    }
                    break;
            }
        }

        // When all rewards are unlocked the start button is disabled and _updateChallengeCount is
        // skipped, so the count labels and the video panel are not updated.
        if (isCompleAllUnlock) {
            rewardButton.SetActive(false);
            complete.SetActive(true);
            _isActiveStart = false;
        }
        else {
            _updateChallengeCount();
        }
    }

    //////////////////////////////
    // get reward atlas path
    //////////////////////////////
    public static string getRewardIconAtlas(LIMITED_TYPE limitedType) {
        string tempString = string.Empty;
        switch (limitedType) {
            case LIMITED_TYPE.character:
                tempString = "Collection_Atlas";
                break;
            case LIMITED_TYPE.pet:
                tempString = "PetCollection_Atlas";
                break;
            case LIMITED_TYPE.background:
                tempString = "MapCollection_Atlas";
                break;
            case LIMITED_TYPE.buttonskin:
                tempString = "ButtonCollection_Atlas";
                break;
            case LIMITED_TYPE.stairsskin:
                tempString = "StairsCollection_Atlas";
                break;
        }

        tempString = "Atlas/" + tempString;
        return tempString;
    }

    //////////////////////////////
    // complete load video listener
    //////////////////////////////
    private void _completeLoadVideo(bool isComplete) {
        if (isComplete) {
            videoPanel.SetActive(true);
            startButton.SetActive(false);
        }
        else {
            videoPanel.SetActive(false);
            startButton.SetActive(true);
        }
    }

    //////////////////////////////
    // update challenge count
    //////////////////////////////
    private void _updateChallengeCount() {
        // Remaining = 10 minus the used count, e.g. used 3 gives 7. Used 12 gives -2, which is
        // clamped to 0 below.
        int nowChallengeCount = MAX_LIMITED_CHALLENGE_COUNT - Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.LIMITED_CHALLENGE_COUNT);
        int maxChallengeCount = MAX_LIMITED_CHALLENGE_COUNT;

        challengeDescriptionLabel.SetActive(true);

        if (nowChallengeCount < 0) {
            nowChallengeCount = 0;
        }

        if (nowChallengeCount == 0) {
            _isActiveStart = false;
            // loadVideoType tells the shared loader which video this readiness check is for.
            Singleton<GameData>.Instance.loadVideoType = GameData.VIDEO_TYPE.limited_charge;
            // With mediation, the answer comes back through GameData.completeLoadVideo, so that
            // callback is set before the Android plugin is asked. Without mediation, Unity Ads
            // readiness is read directly and applied at once.
            if (Singleton<GameData>.Instance.IS_USE_REWARDED_MEDIATION) {
                Singleton<GameData>.Instance.completeLoadVideo = _completeLoadVideo;
                AndroidPluginManager.GetInstance().AndroidGetIsLoadedVideoAd();
            }
            else {
                if (Singleton<UserData>.Instance.getIsReadyUnityAds()) {
                    _completeLoadVideo(true);
                } else {
                    _completeLoadVideo(false);
                }
            }
        }
        else {
            _isActiveStart = true;
            videoPanel.SetActive(false);
            startButton.SetActive(true);
        }

        // The start sprite follows _isActiveStart and uses the _off variant when no challenge can
        // be started.
        if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
            if (_isActiveStart) {
                startButton.GetComponent<UISprite>().spriteName = "ui_limited_button_start_kr";
            }
            else {
                startButton.GetComponent<UISprite>().spriteName = "ui_limited_button_start_kr_off";
            }
        }
        else {
            if (_isActiveStart) {
                startButton.GetComponent<UISprite>().spriteName = "ui_limited_button_start_en";
            }
            else {
                startButton.GetComponent<UISprite>().spriteName = "ui_limited_button_start_en_off";
            }
        }

        // Remaining and maximum go into separate labels, e.g. 7 and 10.
        itemNowLabel.text = nowChallengeCount.ToString();
        itemMaxLabel.text = maxChallengeCount.ToString();
    }

    //////////////////////////////
    // update item label
    //////////////////////////////
    private void _updateItemLabel() {
        // Shows the limited item total from UserData event data. It is refreshed at init and when
        // the reward popup returns without closing this one.
        itemLabel.text = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.LIMITED_ITEM_COUNT).ToString();
    }

    //////////////////////////////
    // select reward button listener
    //////////////////////////////
    public void onSelectRewardButton() {
        // Creates the reward popup as a child of this popup, resets its scale and position to fit
        // the parent, and passes both reward lists by reference along with _completeClosePopup.
        GameObject rewardUIObject = (GameObject) Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("UI/limitedRewardUIPrefab"));
        rewardUIObject.transform.parent = this.transform;
        rewardUIObject.transform.localScale = new Vector3(1, 1, 1);
        rewardUIObject.transform.localPosition = new Vector3(0, 0, 0);
        rewardUIObject.GetComponent<LimitedRewardPopupManager>().initLimitedRewardPopup(_rewardList, _specialRewardList, _completeClosePopup);
    }

    //////////////////////////////
    // select video button listener
    //////////////////////////////
    public void onSelectVideoButton() {
        // videoType marks which reward the shared ad flow is for; showUnityAds is given
        // _completeVideo as its callback.
        Singleton<GameData>.Instance.videoType = GameData.VIDEO_TYPE.limited_charge;
        Singleton<UserData>.Instance.showUnityAds(_completeVideo);
        AnalyticsEventManager.getInstance().sendShowVideoAd(GameData.VIDEO_TYPE.limited_charge);
    }

    //////////////////////////////
    // complete video listener
    //////////////////////////////
    private void _completeVideo(){
        // Gives back five challenges by lowering the used count, e.g. used 10 (0 left) becomes 5
        // (5 left). The new count is saved before the labels and buttons are refreshed.
        int nowUseCount = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.LIMITED_CHALLENGE_COUNT);
        nowUseCount -= 5;
        Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.LIMITED_CHALLENGE_COUNT, nowUseCount);
        Singleton<SaveData>.Instance.updateSaveData();
        _updateChallengeCount();
    }

    //////////////////////////////
    // complete close popup listener
    //////////////////////////////
    private void _completeClosePopup(bool isRewardPopup){
        // true closes this popup as well; false only refreshes the item total so that any change
        // to the stored count is shown.
        if (isRewardPopup) {
            onSelectClose();
        }
        else {
            _updateItemLabel();
        }
    }

    //////////////////////////////
    // select start button listener
    //////////////////////////////
    public void onSelectStartButton() {
        // Ignored while no challenges remain or when every reward is already unlocked.
        if (!_isActiveStart) {
            return;
        }

        // Unity defers Destroy to the end of the frame, so the steps below still run.
        onSelectClose();
        // The current mode and map are saved so the result screen's home button can restore the
        // map.
        Singleton<GameData>.Instance.SelectPreviousMode = Singleton<GameData>.Instance.SelectMode;
        Singleton<GameData>.Instance.SelectPreviousMap = Singleton<GameData>.Instance.SelectMap;
        Singleton<GameData>.Instance.SelectMode = GameData.MODE_ID.LIMITED_MODE;
        Singleton<GameData>.Instance.SelectMap = GameData.MAP_ID.MAP_CLASSROOM;

        Singleton<GameData>.Instance.isLimitedChallenge = true;

        // GameManager is refreshed with the new mode and map before play is triggered.
        Singleton<GameData>.Instance.spriteMgr.playBGM();
        Singleton<GameData>.Instance.GameManager.updateGameManager();
        Singleton<GameData>.Instance.GameManager.onPlayButtonTouch();
    }

    //////////////////////////////
    // close limited popup
    //////////////////////////////
    public void onSelectClose() {
        // Destroying the object runs OnDisable, which removes it from popupUIList.
        Destroy(gameObject);
    }
}
