/*
 * Builds the map collection popup. initMapCollection creates one cell for each active map in
 * GameData.MapPath, placed in a three-column grid, and shows how many of those maps are unlocked.
 * The scroll-bar thumb tracks the scroll position on every frame. Picking a cell closes the popup
 * and passes the map's ID to the callback given to initMapCollection.
 */
using UnityEngine;
using System.Collections.Generic;

public class MapCollectionManager : MonoBehaviour, IPopupUI 
{
	public GameObject cellPrefab;

	public GameObject title;

	public GameObject collectionScrollView;
	public GameObject collectionGrid;

	public GameObject scrollBar;

	public GameObject collectionCell;

	public UILabel collectionLabel;

	private System.Action<GameData.MAP_ID> _onSelectMap;

	private List<GameObject> _cellList = new List<GameObject>();

	void OnEnable(){
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable(){
		if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this)){
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}

	/// <summary>
	/// Maps the bar value onto a thumb y between 206 and -450; for example, a value of 0.5 gives
	/// -122.
	/// </summary>
	void Update () {
		float upPos = 206.0f;
		float downPos = -450.0f;

		float yDiff = upPos - downPos;
		float scrollBarValue = scrollBar.GetComponent<UIProgressBar>().value;

		scrollBar.transform.localPosition = new Vector3(314.0f, upPos - (yDiff * scrollBarValue), 0.0f);
	}

	public void initMapCollection(System.Action<GameData.MAP_ID> onSelectMap){
		int collectionCount = 0;

		int unlockCount = 0;

		float unlockYPos = 0.0f;

		_onSelectMap = onSelectMap;

		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN){
			title.GetComponent<UISprite>().spriteName = "ui_collection_background_title_kr";
		}else{
			title.GetComponent<UISprite>().spriteName = "ui_collection_background_title";
		}

		// Only active maps get a cell and count toward the total, so inactive maps leave no gap in
		// the grid.
		foreach(KeyValuePair<GameData.MAP_ID, GameData.MapAniInfo> _itemPair in Singleton<GameData>.Instance.MapPath){
			if(Singleton<GameData>.Instance.MapPath[_itemPair.Key].isActive){
				GameObject cell = Instantiate(cellPrefab) as GameObject;
				cell.transform.parent = collectionCell.transform;
				cell.transform.localScale = new Vector3(6.0f, 6.0f, 1.0f);
				
				// Three columns, 195 units apart: the fifth cell (count 4) is at column 1, row 1,
				// which gives x -15 and y -355.
				cell.transform.localPosition = new Vector3(-210 + (collectionCount % 3) * 195, -160 - (collectionCount / 3) * 195, 0.0f);
				
				cell.GetComponent<MapCollectionCellManager>().initMapCollectionCell(_itemPair.Key, _onSelectCell, (int)_itemPair.Value.sale);
				
				if(Singleton<GameData>.Instance.getIsUnlockMap(_itemPair.Key)){
					unlockCount++;
				}

				unlockYPos += 195.0f;
				
				_cellList.Add(cell);
				
				collectionCount++;
			}
		}

		// Shows unlocked over shown maps; with 7 active maps of which 3 are unlocked, the label
		// reads "3/7".
		collectionLabel.text = unlockCount.ToString() + "/" + collectionCount.ToString();

		collectionScrollView.GetComponent<UIScrollView>().ResetPosition();
		collectionGrid.GetComponent<UIGrid>().Reposition();
	}

	/// <summary>
	/// Closes the popup before calling back. Destroy only takes effect at the end of the frame, so
	/// the callback still runs with this object alive.
	/// </summary>
	private void _onSelectCell(GameData.MAP_ID mapID){
		onSelectClose();

		if(_onSelectMap != null){
			_onSelectMap(mapID);
		}
	}

	public void onSelectClose(){
		Destroy(gameObject);
	}
}
