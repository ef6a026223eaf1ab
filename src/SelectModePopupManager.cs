/*
 * Builds a scrollable popup with one SelectModeCellManager cell for each entry in
 * GameData.ModePath and passes the chosen mode to the caller. Each cell is set up with
 * _onSelectCell, which destroys the popup and then runs the stored callback. Update keeps the
 * custom scroll bar in step with its progress value, while OnEnable and OnDisable keep the popup
 * listed in GameData.popupUIList.
 */
using UnityEngine;
using System.Collections.Generic;

public class SelectModePopupManager : MonoBehaviour, IPopupUI {
	public GameObject cellPrefab;
	public GameObject collectionScrollView;
	public GameObject collectionGrid;
	public GameObject scrollBar;
	public GameObject collectionCell;
	public GameObject exitButton;

	private System.Action<GameData.MODE_ID> _onSelectMode;
	private List<GameObject> _cellList = new List<GameObject>();

	/// <summary>
	/// Maps scroll progress linearly from y 290 down to y -500: 0 gives 290, 0.5 gives -105, and 1
	/// gives -500.
	/// </summary>
	private void Update() {
		float topPos = 290f;
		float bottomPos = -500f;
		float posDistance = topPos - bottomPos;

		float scrollProgress = scrollBar.GetComponent<UIProgressBar>().value;
		scrollBar.transform.localPosition = new Vector3(332, topPos - posDistance * scrollProgress, 0);
	}

	public void initSelectModePopup(System.Action<GameData.MODE_ID> onSelectMode) {
		int i = 0;
		_onSelectMode = onSelectMode;

		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			exitButton.GetComponent<UISprite>().spriteName = "ui_selectmode_close_kr";
		}
		else {
			exitButton.GetComponent<UISprite>().spriteName = "ui_selectmode_close_en";
		}

		// Every mode gets a cell, placed 400 units apart downward from y 100 in ModePath
		// enumeration order.
		foreach(KeyValuePair<GameData.MODE_ID, GameData.ModeInfo> temp in Singleton<GameData>.Instance.ModePath) {
			GameObject cell = (GameObject)GameObject.Instantiate(cellPrefab);
			cell.transform.parent = collectionCell.transform;
			cell.transform.localScale = new Vector3(5, 5, 1);
			cell.transform.localPosition = new Vector3(0, 100-400*i, 0);
			// Cells report back through _onSelectCell rather than the caller's callback, so the
			// popup closes before the mode is handed on.
			cell.GetComponent<SelectModeCellManager>().initSelectModeCell(temp.Key, _onSelectCell);
			_cellList.Add(cell);				
			i++;
		}

		// Runs after all cells are added, so the scroll view and grid account for the full list.
		collectionScrollView.GetComponent<UIScrollView>().ResetPosition();
		collectionGrid.GetComponent<UIGrid>().Reposition();
	}

	private void OnEnable() {
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}
	
	private void OnDisable() {
		// The null check guards against the singleton being unavailable when the popup is
		// disabled.
		if(Singleton<GameData>.Instance != null) {
			if(Singleton<GameData>.Instance.popupUIList.Contains(this)) {
				Singleton<GameData>.Instance.popupUIList.Remove(this);
			}
		}
	}

	private void _onSelectCell(GameData.MODE_ID modeID) {
		// The callback still runs after Destroy is requested, because Unity removes the object
		// only at the end of the frame.
		onSelectClose();
		if(_onSelectMode != null) {
			_onSelectMode(modeID);
		}
	}
	
	public void onSelectClose() {
		Destroy(gameObject);
	}
}
