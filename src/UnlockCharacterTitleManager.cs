/*
 * Shows one unlock banner at a time on a UIPanel: it fades the banner in, holds it, fades it out,
 * and queues any banners requested while one is on screen. showMessage and showUnlock each build
 * an UnlockMessageInfo with title and effect colors. If a banner is already running they queue it;
 * otherwise they make the panel visible at alpha 0 and start the new banner through
 * _activeUnlockEffect. Update drives the SHOW, DELAY and HIDE stages each frame. When alpha
 * reaches 0 it starts the oldest queued message, or deactivates the object if the queue is empty.
 */
using UnityEngine;
using System.Collections.Generic;

public class UnlockCharacterTitleManager : MonoBehaviour {
    public struct UnlockTitleInfo {
        public GameData.CHAR_ID charID;
        public string key;

        public UnlockTitleInfo(GameData.CHAR_ID _charID, string _key) {
            charID = _charID;
            key = _key;
        }
    }

    public struct UnlockMessageInfo {
        public string title;
        public string description;
        public Color titleColor;
        public Color titleEffectColor;

        public UnlockMessageInfo(string _title, string _description, Color _titleColor, Color _titleEffectColor) {
            title = _title;
            description = _description;
            titleColor = _titleColor;
            titleEffectColor = _titleEffectColor;
        }
    }

    /// <summary>
    /// Stages that Update walks through in this order: fade in, hold, fade out.
    /// </summary>
    public enum CHAR_TITLE_EFFECT_INDEX {
        SHOW = 0,
        DELAY,
        HIDE
    }

    public UILabel titleLabel;
    public UILabel descriptionLabel;

    /// <summary>
    /// True from _activeUnlockEffect until the fade-out reaches zero; while it is set, new requests
    /// are queued instead of shown.
    /// </summary>
    private bool _isActiveUnlockEffect = false;
    /// <summary>
    /// Alpha change per frame in both fade stages, so a fade from 0 to 1 takes about twenty frames
    /// whatever the frame time is.
    /// </summary>
    private float _addValue = 0.05f;
    private float _alphaValue = 0;
    /// <summary>
    /// Seconds spent in the DELAY stage, accumulated from Time.deltaTime and reset for each banner.
    /// </summary>
    private float _nowTime = 0;
    private CHAR_TITLE_EFFECT_INDEX _charTitleEffectIndex;
    /// <summary>
    /// First-in first-out queue: entries are appended at the end and Update always takes index 0
    /// next.
    /// </summary>
    private List<UnlockMessageInfo> _unlockMessageList = new List<UnlockMessageInfo>();

    public void showMessage(string title, string description, bool isSpecialColor) {
        Color titleColor;
        Color titleEffectColor;

        // The caller picks the color set directly here, whereas showUnlock derives it from the
        // title's condition type.
        if (isSpecialColor) {
            titleColor = CharacterTitleIconManager.CHAR_TITLE_SPECIAL_COLOR;
            titleEffectColor = CharacterTitleIconManager.CHAR_TITLE_SPECIAL_EFFECT_COLOR;
        }
        else {
            titleColor = CharacterTitleIconManager.CHAR_TITLE_NORMAL_COLOR;
            titleEffectColor = CharacterTitleIconManager.CHAR_TITLE_NORMAL_EFFECT_COLOR;
        }

        if (_isActiveUnlockEffect) {
            _unlockMessageList.Add(new UnlockMessageInfo(title, description, titleColor, titleEffectColor));
        }
        else {
            // Alpha is zeroed before activation so the panel does not appear at its previous
            // opacity before the SHOW stage ramps it up.
            GetComponent<UIPanel>().alpha = 0;
            gameObject.SetActive(true);

            _activeUnlockEffect(new UnlockMessageInfo(title, description, titleColor, titleEffectColor));
        }
    }

    public void showUnlock(GameData.CHAR_ID charID, string key) {
        // Indexing both dictionaries throws KeyNotFoundException if the character or the key has
        // no condition entry.
        GameData.CharacterTitleConditionInfo conditionInfo = Singleton<GameData>.Instance.characterTitleConditionDic[charID][key];

        // The title text is the localized title wrapped in square brackets, and the description is
        // a fixed string.
        var message = "[" + Singleton<LanguageMgr>.Instance.getCharacterTitle(charID, key) + "]";
        var description = "칭호 잠금해제!";
        Color titleColor;
        Color titleEffectColor;

        // SPECIAL and HIDDEN titles share the special colors; every other type uses the normal
        // ones.
        if (conditionInfo.type == GameData.CHARACTER_TITLE_TYPE.SPECIAL || conditionInfo.type == GameData.CHARACTER_TITLE_TYPE.HIDDEN) {
            titleColor = CharacterTitleIconManager.CHAR_TITLE_SPECIAL_COLOR;
            titleEffectColor = CharacterTitleIconManager.CHAR_TITLE_SPECIAL_EFFECT_COLOR;
        }
        else {
            titleColor = CharacterTitleIconManager.CHAR_TITLE_NORMAL_COLOR;
            titleEffectColor = CharacterTitleIconManager.CHAR_TITLE_NORMAL_EFFECT_COLOR;
        }

        if (_isActiveUnlockEffect) {
            _unlockMessageList.Add(new UnlockMessageInfo(message, description, titleColor, titleEffectColor));
        }
        else {
            GetComponent<UIPanel>().alpha = 0;
            gameObject.SetActive(true);

            _activeUnlockEffect(new UnlockMessageInfo(message, description, titleColor, titleEffectColor));
        }
    }

    private void _activeUnlockEffect(UnlockMessageInfo unlockMessageInfo) {
        _isActiveUnlockEffect = true;
        // Only the hold timer is reset; _alphaValue is left alone because it is 0 both at start
        // and after each HIDE stage clamps it.
        _nowTime = 0;
        _charTitleEffectIndex = CHAR_TITLE_EFFECT_INDEX.SHOW;

        titleLabel.color = unlockMessageInfo.titleColor;
        titleLabel.effectColor = unlockMessageInfo.titleEffectColor;

        titleLabel.text = unlockMessageInfo.title;
        descriptionLabel.text = unlockMessageInfo.description;
        // Places the description 50 units to the right of the title's right edge: a title at x 100
        // with width 200 puts the description at x 350. This follows the text assignment so the
        // width reflects the new title.
        descriptionLabel.transform.localPosition = new Vector3(titleLabel.transform.localPosition.x + titleLabel.width + 50, descriptionLabel.transform.localPosition.y, 0);
    }

	void Update () {
        if (_isActiveUnlockEffect) {
            if (_charTitleEffectIndex == CHAR_TITLE_EFFECT_INDEX.SHOW) {
                _alphaValue += _addValue;

                if (_alphaValue >= 1) {
                    _alphaValue = 1;
                    _charTitleEffectIndex = CHAR_TITLE_EFFECT_INDEX.DELAY;
                }

                GetComponent<UIPanel>().alpha = _alphaValue;
            }
            else if (_charTitleEffectIndex == CHAR_TITLE_EFFECT_INDEX.DELAY) {
                // The check runs before the add, so the hold ends on the first frame after at
                // least 2.5 seconds have accumulated.
                if (_nowTime >= 2.5f) {
                    _charTitleEffectIndex = CHAR_TITLE_EFFECT_INDEX.HIDE;
                }

                _nowTime += Time.deltaTime;
            }
            else if (_charTitleEffectIndex == CHAR_TITLE_EFFECT_INDEX.HIDE) {
                _alphaValue -= _addValue;

                if (_alphaValue <= 0) {
                    _alphaValue = 0;
                    _isActiveUnlockEffect = false;

                    // The next message is started before it is removed so that index 0 is the one
                    // shown; the object stays active and the new SHOW stage climbs from alpha 0.
                    if (_unlockMessageList.Count > 0) {
                        _activeUnlockEffect(_unlockMessageList[0]);
                        _unlockMessageList.RemoveAt(0);
                    }
                    else {
                        gameObject.SetActive(false);
                    }
                }

                GetComponent<UIPanel>().alpha = _alphaValue;
            }
        }
	}
}
