/*
 * Shows the items earned in a limited challenge, records the run, and offers a rewarded video that
 * doubles the earnings. initLimitedResultUI adds the earned items to the stored total, counts one
 * more used challenge, saves, and resets GameData.limitedItemCount to zero. The video button
 * appears only when items were earned and an ad is ready. Finishing the video adds the same amount
 * again and shows double the count.
 */
using UnityEngine;
using LitJson;

public class LimitedResultUIManager : MonoBehaviour
{
    //////////////////////////////
    // public variable
    //////////////////////////////
    public GameObject videoButton;
    public GameObject videoButtonOn;

    public UILabel itemCountLabel;

    public GameObject topPanel;

    //////////////////////////////
    // private variable
    //////////////////////////////
    private int _limitedItemCount;

    //////////////////////////////
    // init limited result ui
    //////////////////////////////
    public void initLimitedResultUI(int itemCount){
        // Hidden first, so the button appears only once readiness is confirmed.
        _isShowVideoButton(false);

        // With no items earned there is nothing to double, so no video is offered.
        if (itemCount > 0) {
            Singleton<GameData>.Instance.loadVideoType = GameData.VIDEO_TYPE.limited_item;
            if (Singleton<GameData>.Instance.IS_USE_REWARDED_MEDIATION) {
                // The callback is set before the plugin is asked, so the answer reaches
                // _isShowVideoButton.
                Singleton<GameData>.Instance.completeLoadVideo = _isShowVideoButton;
                AndroidPluginManager.GetInstance().AndroidGetIsLoadedVideoAd();
            }
            else {
                if (Singleton<UserData>.Instance.getIsReadyUnityAds()) {
                    _isShowVideoButton(true);
                }
                else {
                    _isShowVideoButton(false);
                }
            }  
        }

        if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
            videoButton.GetComponent<UISprite>().spriteName = "ui_limited_button_video_kr";
            videoButtonOn.GetComponent<UISprite>().spriteName = "ui_limited_button_video_on_kr";
        }
        else {
            videoButton.GetComponent<UISprite>().spriteName = "ui_limited_button_video_en";
            videoButtonOn.GetComponent<UISprite>().spriteName = "ui_limited_button_video_on_en";
        }

        // Kept for _completeVideo, which adds this same amount again.
        _limitedItemCount = itemCount;

        itemCountLabel.text = itemCount.ToString();

        // Each result counts as one used challenge, e.g. used 3 becomes 4, leaving 6 of 10.
        int nowUseCount = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.LIMITED_CHALLENGE_COUNT);
        nowUseCount++;
        Singleton<UserData>.Instance.addEventData(GameData.EVENT_ID.LIMITED_ITEM_COUNT, itemCount);
        Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.LIMITED_CHALLENGE_COUNT, nowUseCount);
        Singleton<SaveData>.Instance.updateSaveData();

        // Reset after the earned count has been added to the stored total.
        Singleton<GameData>.Instance.limitedItemCount = 0;
    }

    //////////////////////////////
    // is show video button
    //////////////////////////////
    private void _isShowVideoButton(bool isShow) {
        if (isShow) {
            videoButton.SetActive(true);
            // The top panel sits at 0 while the button is shown and moves down 10 units when it is
            // hidden.
            topPanel.transform.localPosition = new Vector3(0, 0, 0);
        }
        else {
            videoButton.SetActive(false);
            topPanel.transform.localPosition = new Vector3(0, -10, 0);
        }
    }

    //////////////////////////////
    // select video button listener
    //////////////////////////////
    public void onSelectVideoButton() {
        Singleton<GameData>.Instance.videoType = GameData.VIDEO_TYPE.limited_item;
        Singleton<UserData>.Instance.showUnityAds(_completeVideo);
        AnalyticsEventManager.getInstance().sendShowVideoAd(GameData.VIDEO_TYPE.limited_item);
    }

    //////////////////////////////
    // complete video listener
    //////////////////////////////
    private void _completeVideo(){
        // Hides the button so no further video can be started from this screen.
        _isShowVideoButton(false);
        // E.g. 7 items: the label shows 14 and 7 more are added, because 7 were already added at
        // init.
        itemCountLabel.text = (_limitedItemCount * 2).ToString();
        Singleton<UserData>.Instance.addEventData(GameData.EVENT_ID.LIMITED_ITEM_COUNT, _limitedItemCount);
        Singleton<SaveData>.Instance.updateSaveData();
    }
}
