/*
 * Minimal popup that adds itself to GameData's popupUIList while enabled and removes itself when
 * disabled. showPopup activates it, and both close handlers destroy it.
 */
using UnityEngine;

public class VideoRewardPopupManager : MonoBehaviour, IPopupUI {

    #region Popup 등록
    private void OnEnable() {
        Singleton<GameData>.Instance.popupUIList.Add(this);
    }
    private void OnDisable() {
        if (Singleton<GameData>.Instance != null) {
            if (Singleton<GameData>.Instance.popupUIList.Contains(this)) {
                Singleton<GameData>.Instance.popupUIList.Remove(this);
            }
        }
    }
    #endregion

    public void showPopup() {
        this.gameObject.SetActive(true);
    }

    public void onClose() {
        onSelectClose();
    }

    public void onSelectClose() {
        Destroy(this.gameObject);
    }
}
