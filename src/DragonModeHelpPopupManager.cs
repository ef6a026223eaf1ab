/*
 * Shows the dragon-mode help popup with Korean or English title and text chosen in Start. While
 * enabled it is listed in GameData.popupUIList, and it destroys itself on close.
 */
using UnityEngine;

public class DragonModeHelpPopupManager : MonoBehaviour, IPopupUI {
	public GameObject title;
	public UILabel description;

	void Start() {
		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			title.GetComponent<UISprite>().spriteName = "ui_dradonmode_popup_text_ko";
			description.text = "특수효과 능력을 지닌\n드래곤 캐릭터 획득.";
		}
		else {
			title.GetComponent<UISprite>().spriteName = "ui_dradonmode_popup_text_en";
			description.text = "Get dragon character with\nspecial effects ability.";
		}
	}

	void OnEnable() {
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}
	
	void OnDisable() {
		// Checks the GameData instance first, because OnDisable can also run when objects are torn
		// down.
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this)) {
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}

	public void onSelectClose() {
		Destroy(gameObject);
	}
}
