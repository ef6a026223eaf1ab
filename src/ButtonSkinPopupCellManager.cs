/*
 * One cell in the button-skin list. It shows the skin's icon, greys it while the skin is locked,
 * and may add a sale badge. When tapped, it passes its skin ID to the list's callback.
 */
using UnityEngine;
using System;

public class ButtonSkinPopupCellManager : MonoBehaviour {

	public GameObject icon;
	public GameObject iconNew;
	public GameObject iconSale;

	GameData.BUTTON_SKIN_ID _buttonSkinID;

	int _sale;
	
	Action<GameData.BUTTON_SKIN_ID> _onSelectCell;

	/// <summary>
	/// sale defaults to 0, which never shows the sale badge.
	/// </summary>
	public void initButtonSkinCell (GameData.BUTTON_SKIN_ID buttonSkinID, Action<GameData.BUTTON_SKIN_ID> onSelectCell, int sale = 0) {
		_buttonSkinID = buttonSkinID;
		_onSelectCell = onSelectCell;
		_sale = sale;
		updateCell ();
	}

	public void updateCell () {
		// Badges are reset on each refresh; iconNew is never turned back on here.
		iconSale.SetActive (false);
		iconNew.SetActive (false);

		// The default skin only swaps its sprite by language and is never greyed or marked on
		// sale.
		if (_buttonSkinID == GameData.BUTTON_SKIN_ID.DEFAULT) {
			if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
				icon.GetComponent<UISprite>().spriteName = "ui_button_skin_icon_default_kr";
			}
			else {
				icon.GetComponent<UISprite>().spriteName = "ui_button_skin_icon_default_en";
			}
		}
		else {
			var buttonSkinInfo = Singleton<GameData>.Instance.ButtonSkinPath[_buttonSkinID];
			// Each non-default skin needs a sprite named "ui_button_skin_icon_" followed by its
			// name.
			icon.GetComponent<UISprite>().spriteName = "ui_button_skin_icon_" + buttonSkinInfo.name;
			if (Singleton<GameData>.Instance.getIsUnlockButtonSkin(_buttonSkinID)) {
				icon.GetComponent<UISprite>().GrayScale(false);
			}
			else {
				icon.GetComponent<UISprite>().GrayScale(true);
				// The sale badge appears only on locked skins with a positive sale value.
				if (_sale > 0) {
					iconSale.SetActive(true);
				}
			}
		}
	}

	public void onSelectCell () {
		_onSelectCell (_buttonSkinID);
	}

}
