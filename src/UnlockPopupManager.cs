/*
 * Modal lock popup that sits in GameData's popup list while enabled, shows a background and a
 * per-language text sprite, and on close runs an optional callback and destroys itself.
 */
using UnityEngine;

public class UnlockPopupManager : MonoBehaviour, IPopupUI {
    public UISprite popupBg;
    public UISprite popupText;

    private bool _isOpenPopup = false;
    private System.Action _completeClosePopup = null;

    void OnEnable() {
        Singleton<GameData>.Instance.popupUIList.Add(this);
    }

    void OnDisable() {
        if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this)) {
            Singleton<GameData>.Instance.popupUIList.Remove(this);
        }
    }

    public void initUnlockPopup(System.Action completeClosePopup) {
        popupBg.spriteName = "ui_popup_mode_lock";
        popupText.spriteName = "ui_lock_text_" + Singleton<LanguageMgr>.Instance.getLanguageCode();

        _completeClosePopup = completeClosePopup;
    }

    public void completeOpenPopup() {
        _isOpenPopup = true;
    }

    public void onSelectClose() {
        // Close is ignored until completeOpenPopup has run.
        if (!_isOpenPopup) { return; }

        if (_completeClosePopup != null) {
            _completeClosePopup();
        }

        Destroy(gameObject);
    }
}
