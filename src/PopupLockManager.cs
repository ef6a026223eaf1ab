using UnityEngine;

/// <summary>
/// Popup shown when a locked menu is touched (the mode menu, the map shop or the gacha): what
/// unlocks it and how far the player has come, as a gauge and a "now/goal" label.
/// </summary>
public class PopupLockManager : MonoBehaviour, IPopupUI {

	public enum POPUP_LOCK_TYPE {
		MODE,
		MAP,
		GACHA
	}

	public UISprite titleSprite;
	public UISprite conditionSprite;
	public UISprite guageBar;
	public UILabel guageLabel;

	void OnEnable() {
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable() {
		if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this)) {
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}

	public void initPopup(POPUP_LOCK_TYPE lockType) {
		int nowCount = 0;
		int unlockCount = 0;
		string conditionName = string.Empty;

		// The mode menu and the map shop open on total stairs climbed, the gacha on characters
		// owned; the goals are the ones the unlock checks use.
		switch(lockType) {
			case POPUP_LOCK_TYPE.MODE:
				nowCount = Singleton<UserData>.Instance.TotalScore;
				unlockCount = Singleton<GameData>.Instance.spriteMgr.MODE_UNLOCK_COUNT;
				conditionName = "mode";
				break;
			case POPUP_LOCK_TYPE.MAP:
				nowCount = Singleton<UserData>.Instance.TotalScore;
				unlockCount = Singleton<GameData>.Instance.spriteMgr.MAP_UNLOCK_COUNT;
				conditionName = "map";
				break;
			case POPUP_LOCK_TYPE.GACHA:
				nowCount = Singleton<UserData>.Instance.getHaveCharacterAmount();
				unlockCount = Singleton<GameData>.Instance.GACHA_UNLOCK_CHARACTER;
				conditionName = "gacha";
				break;
		}

		titleSprite.spriteName = Singleton<LanguageMgr>.Instance.LanguageLock();

		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			conditionSprite.spriteName = "ui_popup_lock_" + conditionName + "_kr";
		}
		else {
			conditionSprite.spriteName = "ui_popup_lock_" + conditionName + "_en";
		}

		// Casts to float so 2500 of 5000 fills half the gauge instead of none.
		guageBar.fillAmount = (float)nowCount / (float)unlockCount;
		guageLabel.text = nowCount.ToString() + "/" + unlockCount.ToString();
	}

	public void onSelectClose() {
		Destroy(gameObject);
	}
}
