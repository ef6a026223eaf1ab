/*
 * Shows a short wait overlay with animated waiting text before an ad. showWaitPopup stores two
 * callbacks and resets the timers. Update calls the ad callback once at 0.8 s. At 1.2 s,
 * completeShowWaitPopup hides the popup and calls the completion callback.
 */
using UnityEngine;
using System;

public class WaitPopupManager : MonoBehaviour {

    public UILabel waitText;

    public tk2dSpriteAnimator waitAni;

    private float _nowTime;

    private Action _showPopupAd;

    private Action _completeWaitPopup;

    private bool _isActiveWaitPopup;

    private bool _isShowPopupAd;

    private float _textAniTime;

    private float _textAniIndex;

    private string _mainText;

    private string _addText;

    public bool isActiveWaitPopup {
        get { return _isActiveWaitPopup; }
    }

    /// <summary>
    /// The main text is chosen once, from the language setting; _addText supplies the trailing
    /// dots.
    /// </summary>
    void Awake() {
        _isActiveWaitPopup = false;
        _showPopupAd = null;
        _completeWaitPopup = null;

        if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
            _mainText = "광고 요청 중";
        } else {
            _mainText = "Please wait";
        }
    }

    void Start() {
    }

    public void showWaitPopup(Action showPopupAd, Action completeWaitPopup) {
        this.gameObject.SetActive(true);
        _isActiveWaitPopup = true;
        waitAni.Play("wait_ads");
        _showPopupAd = showPopupAd;
        _completeWaitPopup = completeWaitPopup;

        _textAniTime = 0f;
        _textAniIndex = 0f;
        _nowTime = 0f;
        _isShowPopupAd = false;
    }

    public void completeShowWaitPopup() {
        _isActiveWaitPopup = false;
        waitAni.Stop();
        this.gameObject.SetActive(false);

        if (_completeWaitPopup != null) {
            _completeWaitPopup();
        }
    }

    /// <summary>
    /// Indexes 0 to 3 map to zero through three dots. Index 4 matches no branch, so the three dots
    /// stay for one more step.
    /// </summary>
    private void _updateTextAni() {
        if (_textAniIndex == 0f) {
            _addText = string.Empty;
        } else if (_textAniIndex == 1f) {
            _addText = ".";
        } else if (_textAniIndex == 2f) {
            _addText = "..";
        } else if (_textAniIndex == 3f) {
            _addText = "...";
        }

        waitText.text = _mainText + _addText;
    }

    void Update() {
        if (_isActiveWaitPopup) {
            // Completion is checked first. If a single frame jumps from below 0.8 s to past 1.2 s,
            // the popup closes without calling the ad callback.
            if (_nowTime >= 1.2f) {
                completeShowWaitPopup();
            } else if (_nowTime >= 0.8f && !_isShowPopupAd) {
                if (_showPopupAd != null) {
                    _showPopupAd();
                }
                _isShowPopupAd = true;
            }

            // Every 0.1 s the index advances through 0, 1, 2, 3 and 4 and then wraps to 0, so one
            // dot cycle takes five steps.
            if (_textAniTime >= 0.1f) {
                if (_textAniIndex > 3f) {
                    _textAniIndex = 0f;
                } else {
                    _textAniIndex++;
                }
                _updateTextAni();
                _textAniTime = 0f;
            }

            // The timers advance after the checks, so each threshold is acted on in the frame
            // after it is crossed.
            _nowTime += Time.deltaTime;
            _textAniTime += Time.deltaTime;
        }
    }
}
