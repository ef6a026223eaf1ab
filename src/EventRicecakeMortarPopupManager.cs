/*
 * Runs the three-mortar reward pick of the rice-cake event. initRicecakeMortarPopup resets the
 * slots. One of the onSelectGift handlers records the chosen slot and starts the rabbit animation.
 * The animation's completion handler pops the next reward from the saved queue in UserData, shows
 * the shared reward panel, and then shows either a close button or a video button. Watching the
 * video through onSelectVideoButton opens selection once more, and the second reward offers only
 * closing. _itemType, _count and _rewardItemIndex carry the pick from the animation callback to
 * _completeCloseReward, which paints the reward into the chosen slot.
 */
using UnityEngine;
using System.Collections.Generic;

public class EventRicecakeMortarPopupManager : MonoBehaviour, IPopupUI {

    /// <summary>
    /// One selectable slot: the mortar shown before a pick, the panel that replaces it afterwards,
    /// and the icon and count label that _completeCloseReward fills in.
    /// </summary>
    [System.Serializable]
    public class EventGiftInfo {
        public GameObject mortar;
        public GameObject rewardPanel;
        public GameObject icon;
        public UILabel countLabel;
    }

    public AudioClip soundMortar;

    /// <summary>
    /// Needs at least three entries in on-screen order, because onSelectGift1 to onSelectGift3
    /// index it as 0, 1 and 2.
    /// </summary>
    public List<EventGiftInfo> giftList = new List<EventGiftInfo>();

    public GameObject moonRabbit;
    public GameObject descriptionLabel;
    public GameObject closeButton;
    public GameObject videoPanel;

    /// <summary>
    /// Stored by initRicecakeMortarPopup and invoked by onSelectGiftPanelClose; it stays null until
    /// init runs.
    /// </summary>
    private System.Action _closeMortarPanel;

    /// <summary>
    /// Gate for the onSelectGift handlers. It is cleared when the rabbit animation starts and set
    /// again only by init or after a watched video.
    /// </summary>
    private bool _isSelectMortar;

    private int _rewardItemIndex;
    /// <summary>
    /// Rewards granted since the last init. At 0 the follow-up may offer a video; at 1 only the
    /// close button is shown, so each init allows at most two picks.
    /// </summary>
    private int _rewardCount;

    /// <summary>
    /// Reward type and amount of the latest pick, written by the animation callback and read later
    /// by _completeCloseReward.
    /// </summary>
    private GameData.MYSTERY_ITEM_TYPE _itemType;
    private int _count;


	// Use this for initialization
	void Start () {
        // The handler is assigned rather than added, so it replaces any earlier AnimationCompleted
        // handler on the rabbit's animator.
        moonRabbit.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeMoonRabbitAnimation;
	}

    /// <summary>
    /// Keeps the popup in the shared popupUIList while it is active; OnDisable takes it out.
    /// </summary>
    void OnEnable() {
        Singleton<GameData>.Instance.popupUIList.Add(this);
    }

    void OnDisable() {
        // The list is touched only when the GameData instance exists and contains this popup, so a
        // disable without a prior registration does nothing.
        if (Singleton<GameData>.Instance != null) {
            if (Singleton<GameData>.Instance.popupUIList.Contains(this)) {
                Singleton<GameData>.Instance.popupUIList.Remove(this);
            }
        }
    }

    /// <summary>
    /// Must run before a pick: every slot goes back to its mortar, the reward count is cleared, the
    /// rabbit and both buttons are hidden, and the close callback is stored.
    /// </summary>
    public void initRicecakeMortarPopup(System.Action closeMortarPanel) {
        _isSelectMortar = true;
        _rewardCount = 0;

        for (int i = 0; i < giftList.Count; i++) {
            giftList[i].mortar.SetActive(true);
            giftList[i].rewardPanel.SetActive(false);
        }

        _closeMortarPanel = closeMortarPanel;
        descriptionLabel.SetActive(true);
        moonRabbit.SetActive(false);

        _hideCloseButton();
    }


    //닫기 버튼, 보상받기 비디오 버튼 숨기기
    private void _hideCloseButton() {
        videoPanel.SetActive(false);
        closeButton.SetActive(false);
    }


    //보상받기 비디오 버튼 보여주기
    private void _showVideoPanel() {
        videoPanel.SetActive(true);
        closeButton.SetActive(true);
        // The close button sits at x 125 beside the video panel, and at x 0 when it is shown
        // alone.
        closeButton.transform.localPosition = new Vector3(125, -380, 0);
    }


    //닫기 버튼 보여주기
    private void _showCloseButton() {
        videoPanel.SetActive(false);
        closeButton.SetActive(true);
        closeButton.transform.localPosition = new Vector3(0, -380, 0);
    }



    //토끼 애니메이션 재생
    private void _runMoonRabbitAnimation() {
        // The gate is cleared first, so taps on other mortars are ignored while the animation
        // plays.
        _isSelectMortar = false;

        descriptionLabel.SetActive(false);

        Singleton<GameData>.Instance.GameManager.playAudioClip(soundMortar);

        moonRabbit.SetActive(true);
        moonRabbit.GetComponent<tk2dSpriteAnimator>().Play("event_moonrabbit");
    }


    //토끼 애니메이션이 끝나고 보상 패널 보여주기
    private void _completeMoonRabbitAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
        // Each finished animation consumes one queue entry, and the queue is saved inside
        // _getReward.
        GameData.EVENT_REWARD_TYPE rewardType = _getReward();

        // GOLD and 0 remain the result for any reward type not listed in the switch.
        GameData.MYSTERY_ITEM_TYPE itemType = GameData.MYSTERY_ITEM_TYPE.GOLD;
        int count = 0;

        switch (rewardType) {
            case GameData.EVENT_REWARD_TYPE.SKIN_TICKET:
                itemType = GameData.MYSTERY_ITEM_TYPE.SKIN_TICKET;
                count = 1;
                break;
            case GameData.EVENT_REWARD_TYPE.COIN_100:
                itemType = GameData.MYSTERY_ITEM_TYPE.GOLD;
                count = 100;
                break;
            case GameData.EVENT_REWARD_TYPE.COIN_300:
                itemType = GameData.MYSTERY_ITEM_TYPE.GOLD;
                count = 300;
                break;
            case GameData.EVENT_REWARD_TYPE.GEM_20:
                itemType = GameData.MYSTERY_ITEM_TYPE.GEM;
                count = 20;
                break;
            case GameData.EVENT_REWARD_TYPE.GEM_50:
                itemType = GameData.MYSTERY_ITEM_TYPE.GEM;
                count = 50;
                break;
            case GameData.EVENT_REWARD_TYPE.CRYSTAL_20:
                itemType = GameData.MYSTERY_ITEM_TYPE.CRYSTAL;
                count = 20;
                break;
            case GameData.EVENT_REWARD_TYPE.ITEM_PIECE:
                itemType = GameData.MYSTERY_ITEM_TYPE.EVENT_PIECE;
                // For ITEM_PIECE, the count passed on is whatever getEventItemIndex returns.
                count = Singleton<GameData>.Instance.getEventItemIndex();
                break;
        }

        // Kept in fields because _completeCloseReward takes no parameters and runs later, from the
        // reward panel.
        _itemType = itemType;
        _count = count;

        Singleton<UserData>.Instance.addEventData(GameData.EVENT_ID.EVENT_COMPLETE_COUNT, 1);

        // _completeCloseReward is passed to showRewardPanel as its last argument, so the slot is
        // painted from that callback and not here.
        Singleton<GameData>.Instance.spriteMgr.showRewardPanel(itemType, null, 0, null, null, count, _completeCloseReward);

        moonRabbit.SetActive(false);

        int eventItemIndex = Singleton<GameData>.Instance.getEventItemIndex();

        // Only the close button appears on the second reward, when the event is complete, or when
        // the saved piece count has reached getMaxEventPiece for the current item. For example, on
        // a first pick (_rewardCount 0) with an unfinished event and pieces below the maximum, the
        // else branch runs.
        if (_rewardCount == 1 || Singleton<GameData>.Instance.getIsCompleteEvent() || Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_PIECE_COUNT) >= Singleton<GameData>.Instance.getMaxEventPiece(eventItemIndex)) {
            _showCloseButton();
        }
        else {
            // The video type and _completeLoadVideo are stored in GameData before the load query,
            // so a later load result can choose between the video and close buttons.
            Singleton<GameData>.Instance.loadVideoType = GameData.VIDEO_TYPE.event_ricecake;
            Singleton<GameData>.Instance.completeLoadVideo = _completeLoadVideo;

            // With rewarded mediation, the check goes through the Android plugin. Otherwise
            // UserData's Unity Ads readiness decides at once.
            if (Singleton<GameData>.Instance.IS_USE_REWARDED_MEDIATION) {
                AndroidPluginManager.GetInstance().AndroidGetIsLoadedVideoAd();
            }
            else {
                if (Singleton<UserData>.Instance.getIsReadyUnityAds()) {
                    _showVideoPanel();
                }
                else {
                    _showCloseButton();
                }
            }
        }

        // Incremented after the decision, so the check above sees the number of rewards granted
        // before this one.
        _rewardCount++;
    }

    /// <summary>
    /// Shows the video button when an ad is loaded and the close button otherwise.
    /// </summary>
    private void _completeLoadVideo(bool isLoaded) {
        if (isLoaded) {
            _showVideoPanel();
        }
        else {
            _showCloseButton();
        }
    }


    //보상 획득하였을 때 칸에 이미지 출력하기
    private void _completeCloseReward() {
        // Paints the slot recorded in _rewardItemIndex: its mortar is hidden and its reward panel
        // is shown. The count label is enabled, showing _count, only for gold, gem and crystal;
        // skin tickets and event pieces show just an icon.
        int eventItemIndex = Singleton<GameData>.Instance.getEventItemIndex();

        giftList[_rewardItemIndex].mortar.SetActive(false);
        giftList[_rewardItemIndex].rewardPanel.SetActive(true);
        giftList[_rewardItemIndex].countLabel.enabled = false;

        switch (_itemType) {
            case GameData.MYSTERY_ITEM_TYPE.GOLD:
                giftList[_rewardItemIndex].icon.GetComponent<UISprite>().spriteName = "ui_event_icon_coin";
                giftList[_rewardItemIndex].countLabel.enabled = true;
                giftList[_rewardItemIndex].countLabel.text = _count.ToString();
                break;
            case GameData.MYSTERY_ITEM_TYPE.GEM:
                giftList[_rewardItemIndex].icon.GetComponent<UISprite>().spriteName = "ui_event_icon_gem";
                giftList[_rewardItemIndex].countLabel.enabled = true;
                giftList[_rewardItemIndex].countLabel.text = _count.ToString();
                break;
            case GameData.MYSTERY_ITEM_TYPE.CRYSTAL:
                giftList[_rewardItemIndex].icon.GetComponent<UISprite>().spriteName = "ui_event_icon_crystal";
                giftList[_rewardItemIndex].countLabel.enabled = true;
                giftList[_rewardItemIndex].countLabel.text = _count.ToString();
                break;
            case GameData.MYSTERY_ITEM_TYPE.SKIN_TICKET:
                giftList[_rewardItemIndex].icon.GetComponent<UISprite>().spriteName = "ui_event_icon_ticket";
                break;
            case GameData.MYSTERY_ITEM_TYPE.EVENT_PIECE:
                string itemName = string.Empty;
                // Event item index 1 uses item_3, index 2 uses item_1, and any other value uses
                // item_2.
                if (eventItemIndex == 1) {
                    itemName = "ui_event_icon_item_3";
                }
                else if (eventItemIndex == 2) {
                    itemName = "ui_event_icon_item_1";
                }
                else {
                    itemName = "ui_event_icon_item_2";
                }
                giftList[_rewardItemIndex].icon.GetComponent<UISprite>().spriteName = itemName;
                break;
        }
    }


    //보상 받기
    private GameData.EVENT_REWARD_TYPE _getReward() {
        // The COIN_100 default is overwritten by the first queue entry below.
        GameData.EVENT_REWARD_TYPE rewardItem = GameData.EVENT_REWARD_TYPE.COIN_100;

        // An empty queue is refilled first, so the read and RemoveAt below always find an entry.
        if (Singleton<UserData>.Instance.eventRewardItemList.Count == 0) {
            _setEventRewardItemList();
        }

        rewardItem = Singleton<UserData>.Instance.eventRewardItemList[0];
        Singleton<UserData>.Instance.eventRewardItemList.RemoveAt(0);

        // Once getIsCompleteEventItemPiece is true, a drawn ITEM_PIECE becomes COIN_100 but still
        // uses up its queue slot.
        if (rewardItem == GameData.EVENT_REWARD_TYPE.ITEM_PIECE) {
            if (Singleton<GameData>.Instance.getIsCompleteEventItemPiece()) {
                rewardItem = GameData.EVENT_REWARD_TYPE.COIN_100;
            }
        }
        
        // The shortened queue is saved right after the removal, so the stored list matches the one
        // in memory.
        Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.EVENT_REWARD_LIST, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.eventRewardItemList));
        return rewardItem;
    }


    //보상 저장하기
    private void _setEventRewardItemList() {
        // Builds 34 entries: 7 ITEM_PIECE, 1 SKIN_TICKET, 10 COIN_100, 7 COIN_300, 5 GEM_20, 2
        // GEM_50 and 2 CRYSTAL_20.
        List<GameData.EVENT_REWARD_TYPE> tempList = new List<GameData.EVENT_REWARD_TYPE>();

        tempList.Add(GameData.EVENT_REWARD_TYPE.ITEM_PIECE);
        tempList.Add(GameData.EVENT_REWARD_TYPE.ITEM_PIECE);
        tempList.Add(GameData.EVENT_REWARD_TYPE.ITEM_PIECE);
        tempList.Add(GameData.EVENT_REWARD_TYPE.ITEM_PIECE);
        tempList.Add(GameData.EVENT_REWARD_TYPE.ITEM_PIECE);
        tempList.Add(GameData.EVENT_REWARD_TYPE.ITEM_PIECE);
        tempList.Add(GameData.EVENT_REWARD_TYPE.ITEM_PIECE);

        tempList.Add(GameData.EVENT_REWARD_TYPE.SKIN_TICKET);

        tempList.Add(GameData.EVENT_REWARD_TYPE.COIN_100);
        tempList.Add(GameData.EVENT_REWARD_TYPE.COIN_100);
        tempList.Add(GameData.EVENT_REWARD_TYPE.COIN_100);
        tempList.Add(GameData.EVENT_REWARD_TYPE.COIN_100);
        tempList.Add(GameData.EVENT_REWARD_TYPE.COIN_100);
        tempList.Add(GameData.EVENT_REWARD_TYPE.COIN_100);
        tempList.Add(GameData.EVENT_REWARD_TYPE.COIN_100);
        tempList.Add(GameData.EVENT_REWARD_TYPE.COIN_100);
        tempList.Add(GameData.EVENT_REWARD_TYPE.COIN_100);
        tempList.Add(GameData.EVENT_REWARD_TYPE.COIN_100);

        tempList.Add(GameData.EVENT_REWARD_TYPE.COIN_300);
        tempList.Add(GameData.EVENT_REWARD_TYPE.COIN_300);
        tempList.Add(GameData.EVENT_REWARD_TYPE.COIN_300);
        tempList.Add(GameData.EVENT_REWARD_TYPE.COIN_300);
        tempList.Add(GameData.EVENT_REWARD_TYPE.COIN_300);
        tempList.Add(GameData.EVENT_REWARD_TYPE.COIN_300);
        tempList.Add(GameData.EVENT_REWARD_TYPE.COIN_300);

        tempList.Add(GameData.EVENT_REWARD_TYPE.GEM_20);
        tempList.Add(GameData.EVENT_REWARD_TYPE.GEM_20);
        tempList.Add(GameData.EVENT_REWARD_TYPE.GEM_20);
        tempList.Add(GameData.EVENT_REWARD_TYPE.GEM_20);
        tempList.Add(GameData.EVENT_REWARD_TYPE.GEM_20);
        tempList.Add(GameData.EVENT_REWARD_TYPE.GEM_50);
        tempList.Add(GameData.EVENT_REWARD_TYPE.GEM_50);
        
        tempList.Add(GameData.EVENT_REWARD_TYPE.CRYSTAL_20);
        tempList.Add(GameData.EVENT_REWARD_TYPE.CRYSTAL_20);

        // This method runs only when the queue is empty, so this fixed ITEM_PIECE is always the
        // first reward of each new 35-entry cycle.
        Singleton<UserData>.Instance.eventRewardItemList.Add(GameData.EVENT_REWARD_TYPE.ITEM_PIECE);

        // Each pass picks a random remaining entry and removes it, so the 34 entries are shuffled
        // and each is used exactly once.
        while (tempList.Count > 0) {
            int index = UnityEngine.Random.Range(0, tempList.Count);
            Singleton<UserData>.Instance.eventRewardItemList.Add(tempList[index]);
            tempList.RemoveAt(index);
        }
    }



    //선물 받기 
    public void onSelectGift1() {
        if (!_isSelectMortar) {
            return;
        }

        // Each handler places the rabbit above its own mortar. The third mirrors it with an x
        // scale of -1, so the first two set the scale back to 1 in case a previous pick flipped
        // it.
        moonRabbit.transform.localScale = new Vector3(1, 1, 1);
        moonRabbit.transform.localPosition = new Vector3(-120, -32, 0);

        // Recorded before the animation starts, so _completeCloseReward later paints this slot.
        _rewardItemIndex = 0;

        _runMoonRabbitAnimation();
    }

    public void onSelectGift2() {
        if (!_isSelectMortar) {
            return;
        }

        moonRabbit.transform.localScale = new Vector3(1, 1, 1);
        moonRabbit.transform.localPosition = new Vector3(60, -32, 0);

        _rewardItemIndex = 1;

        _runMoonRabbitAnimation();
    }

    public void onSelectGift3() {
        if (!_isSelectMortar) {
            return;
        }

        moonRabbit.transform.localScale = new Vector3(-1, 1, 1);
        moonRabbit.transform.localPosition = new Vector3(114, -32, 0);

        _rewardItemIndex = 2;

        _runMoonRabbitAnimation();
    }

    public void onSelectVideoButton() {
        // Tags the video as belonging to this event before asking UserData to show the ad, with
        // _completeVideo as its completion callback.
        Singleton<GameData>.Instance.videoType = GameData.VIDEO_TYPE.event_ricecake;
        Singleton<UserData>.Instance.showUnityAds(_completeVideo);
    }

    /// <summary>
    /// Opens mortar selection for one more pick and hides both buttons again. _rewardCount stays at
    /// 1, so that pick ends with only the close button.
    /// </summary>
    private void _completeVideo() {
        _isSelectMortar = true;
        descriptionLabel.SetActive(true);
        _hideCloseButton();
    }

    /// <summary>
    /// Hides this panel and hands control back through the callback stored by
    /// initRicecakeMortarPopup.
    /// </summary>
    public void onSelectGiftPanelClose() {
        gameObject.SetActive(false);
        _closeMortarPanel();
    }

    public void onSelectClose() {

    }
}
