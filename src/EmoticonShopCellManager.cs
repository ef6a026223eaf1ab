/*
 * Drives one cell of the emoticon shop list. Init stores the emoticon ID and a selection callback,
 * then picks the icon sprite; later calls toggle the select and equip overlays, and onSelectCell
 * hands the stored ID back to the callback.
 */
using UnityEngine;

public class EmoticonShopCellManager : MonoBehaviour {

	public UISprite 			iconSprite;
	public GameObject 			cellOff;
	public GameObject 			cellSelect;
	public GameObject 			cellEquip;

	private GameData.EMOTICON_ID		_emoticonID;
	private GameData.EMOTICON_SLOT_ID?	_equipSlotID;
	private bool						_isEquip;
	private System.Action<GameData.EMOTICON_ID>	_onSelectCell;

	public GameData.EMOTICON_ID emoticonID{ get { return _emoticonID; } }
	public bool isEquip { get { return _isEquip; } }

	// 이모티콘 상점 cell 초기화
	public void initEmoticonShopCell(GameData.EMOTICON_ID emoticonID, System.Action<GameData.EMOTICON_ID> onSelectCell) {
		// cellSelect is left alone here because updateCell, called at the end, hides it together
		// with cellEquip.
		cellOff.SetActive(false);
		cellEquip.SetActive(false);

		_emoticonID = emoticonID;
		_onSelectCell = onSelectCell;
		updateCell();
	}

	// 셀 상태 갱신
	public void updateCell() {
		cellSelect.SetActive(false);
		cellEquip.SetActive(false);
		// empty has no icon of its own and uses a per-language basic sprite.
		if (_emoticonID == GameData.EMOTICON_ID.empty) {
			if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
				iconSprite.spriteName = "ui_pvp_emoticon_icon_basic_kr";
			else
				iconSprite.spriteName = "ui_pvp_emoticon_icon_basic_en";
		}
		else if (Singleton<UserData>.Instance.getIsUnlockEmoticon(_emoticonID)) {
			// Unlocked emoticons use a sprite named from the enum name, while locked ones add an
			// "_off" suffix to that name.
			iconSprite.spriteName = "ui_pvp_emoticon_icon_" + _emoticonID.ToString();
		}
		else {
			iconSprite.spriteName = "ui_pvp_emoticon_icon_" + _emoticonID.ToString() + "_off";
		}
	}

	// 셀 선택시 상태 표시
	public void selectCell(bool isSelect) {
		cellSelect.SetActive(isSelect);
	}

	// 셀 장착시 상태 표시
	public void equipCell(bool isEquip, bool isOff, GameData.EMOTICON_SLOT_ID? slotID = null) {
		_equipSlotID = slotID;
		_isEquip = isEquip;

		// isOff and isEquip are set independently, so a cell can show both overlays at once.
		cellOff.SetActive(isOff);
		cellEquip.SetActive(isEquip);
	}

	public void onSelectCell() {
		// Requires initEmoticonShopCell to have run first, since the callback is only assigned
		// there.
		_onSelectCell(_emoticonID);
	}

}
