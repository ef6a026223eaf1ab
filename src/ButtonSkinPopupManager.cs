/*
 * Lists every active button skin as a cell in a four-column layout, shows how many are unlocked,
 * and reports the chosen skin through the callback passed to initButtonSkinPopup. Picking a cell
 * closes the popup and then forwards the skin ID. Update keeps a scroll bar graphic positioned
 * from the bar's value, and the popup registers in GameData's popupUIList while enabled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class ButtonSkinPopupManager : MonoBehaviour, IPopupUI {
	public GameObject cellPrefab;
	public GameObject title;

	public GameObject collectionScrollView;
	public GameObject collectionGrid;
	public GameObject scrollBar;
	public GameObject collectionCell;
	public UILabel collectionLabel;
	
	void OnEnable() {
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}
	
	void OnDisable() {
		if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this)) {
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}
	
	private List<GameObject> _cellList = new List<GameObject>();
	private Action<GameData.BUTTON_SKIN_ID> _onSelectButtonSkin;
	
	/// <summary>
	/// Maps the scroll bar value from 0 to 1 onto a vertical position from 206 down to -450, a
	/// distance of 656; e.g. 0.5 puts it at -122.
	/// </summary>
	void Update() {
		float maxHeight = 143f+63f;
		float minHeight = -450f;
		
		float distance = maxHeight - minHeight;
		float value = scrollBar.GetComponent<UIProgressBar>().value;
		
		scrollBar.transform.localPosition = new Vector3(314f, maxHeight-distance*value, 0f);
	}
	
	public void initButtonSkinPopup(Action<GameData.BUTTON_SKIN_ID> onSelectButtonSkin) {
		int count = 0;
		int collectionCount = 0;
		int total = 0;
		float scrollY = 0f;
		
		_onSelectButtonSkin = onSelectButtonSkin;
		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			title.GetComponent<UISprite>().spriteName = "ui_collection_button_title_kr";
		}
		else {
			title.GetComponent<UISprite>().spriteName = "ui_collection_button_title";
		}
		
		foreach(KeyValuePair<GameData.BUTTON_SKIN_ID, GameData.ButtonSkinInfo> pair in Singleton<GameData>.Instance.ButtonSkinPath) {
			if(Singleton<GameData>.Instance.ButtonSkinPath[pair.Key].isActive) {
				GameObject cell = Instantiate(cellPrefab) as GameObject;
				cell.transform.parent = collectionCell.transform;
				cell.transform.localScale = new Vector3(3f, 3f, 1f);
				// Cells go four per row, 145 units apart; e.g. the sixth cell (count 5) lands in
				// column 1, row 1, at (-90, -280).
				cell.transform.localPosition = new Vector3(-235 + (count%4) * 145, -135 - (count/4) * 145, 0f);
				cell.GetComponent<ButtonSkinPopupCellManager>().initButtonSkinCell(pair.Key, _onSelectCell, pair.Value.sale);
				
				// Only unlocked skins add to the collected figure shown in the label.
				if(Singleton<GameData>.Instance.getIsUnlockButtonSkin(pair.Key) == true) {
					collectionCount += 1;
				}
				
				scrollY += 130f;
				_cellList.Add(cell);
				count += 1;
			}
		}
		
		total = count-1;

		collectionLabel.text = collectionCount.ToString() + "/" + total.ToString();

		// Resetting the scroll view and repositioning the grid after all cells exist lets both
		// account for the new content.
		collectionScrollView.GetComponent<UIScrollView>().ResetPosition();
		collectionGrid.GetComponent<UIGrid>().Reposition();
	}
	
	private void _onSelectCell(GameData.BUTTON_SKIN_ID buttonSkinID) {
		// Unity's Destroy takes effect at the end of the frame, so the callback below still runs
		// after the popup is closed.
		onSelectClose();

		if(_onSelectButtonSkin != null) {
			_onSelectButtonSkin(buttonSkinID);
		}
	}
	
	public void onSelectClose() {
		Destroy(gameObject);
	}
}
