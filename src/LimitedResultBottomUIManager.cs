/*
 * Sets up the retry part of the limited-challenge result screen from the same remaining-challenge
 * count the popup uses, and handles the home and retry buttons. Home leaves limited mode and
 * restores the map saved when the challenge started; retry replays only while a challenge remains.
 */
using UnityEngine;
using LitJson;

public class LimitedResultBottomUIManager : MonoBehaviour {
    //////////////////////////////
    // public variable
    //////////////////////////////
    public GameObject retryButton;
    public UILabel retryCountLabel;

    //////////////////////////////
    // local variable
    //////////////////////////////
    private bool _isActiveRetry;

    //////////////////////////////
    // init limited bottom UI
    //////////////////////////////
    public void initLimitedResultBottomUI() {
        // Same rule as the popup: 10 minus the used count, clamped to 0; e.g. used 4 gives the
        // label "6/10".
        int nowChallengeCount = LimitedPopupManager.MAX_LIMITED_CHALLENGE_COUNT - Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.LIMITED_CHALLENGE_COUNT);
        int maxChallengeCount = LimitedPopupManager.MAX_LIMITED_CHALLENGE_COUNT;
        // Retry stays off unless at least one challenge remains.
        _isActiveRetry = false;

        if (nowChallengeCount < 0) {
            nowChallengeCount = 0;
        }

        if (nowChallengeCount == 0) {
            if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
                retryButton.GetComponent<UISprite>().spriteName = "ui_limited_button_retry_off_kr";
            }
            else {
                retryButton.GetComponent<UISprite>().spriteName = "ui_limited_button_retry_off_en";
            }
        }
        else {
            _isActiveRetry = true;
            if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
                retryButton.GetComponent<UISprite>().spriteName = "ui_limited_button_retry_kr";
            }
            else {
                retryButton.GetComponent<UISprite>().spriteName = "ui_limited_button_retry_en";
            }
        }

        retryCountLabel.text = nowChallengeCount.ToString() + "/" + maxChallengeCount.ToString();
    }

    //////////////////////////////
    // select home button listener
    //////////////////////////////
    public void onSelectHomeButton() {
        // Restores the map that LimitedPopupManager.onSelectStartButton stored in
        // SelectPreviousMap and clears the limited flag before returning home.
        Singleton<GameData>.Instance.SelectMode = GameData.MODE_ID.NORMAL;
        Singleton<GameData>.Instance.SelectMap = Singleton<GameData>.Instance.SelectPreviousMap;
        Singleton<GameData>.Instance.isLimitedChallenge = false;
        Singleton<GameData>.Instance.GameManager.onHomeButtonTouch(false);
    }

    //////////////////////////////
    // select retry button listener
    //////////////////////////////
    public void onSelectRetryButton() {
        if (!_isActiveRetry) {
            return;
        }
        
        // Replays with the mode and map already set; no challenge count is changed here.
        Singleton<GameData>.Instance.GameManager.onPlayButtonTouch();
    }
}
