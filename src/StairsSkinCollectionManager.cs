/*
 * Builds a grid of skin cells for every active entry in GameData.StairsPath and shows the count of
 * unlocked ones in the label. Picking a cell closes the popup and then hands the chosen ID to the
 * caller's callback. Update keeps a scroll-bar marker on a fixed vertical track driven by the
 * UIProgressBar value. The popup is listed in GameData.popupUIList while enabled.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class StairsSkinCollectionManager : MonoBehaviour, IPopupUI {
    public GameObject cellPrefab;
    public GameObject title;
    
    public GameObject collectionScrollView;
    public GameObject collectionGrid;
    public GameObject scrollBar;

    public GameObject collectionCell;
    public UILabel collectionLabel;
    
    private List<GameObject> _cellList = new List<GameObject>();
    
    private System.Action<GameData.STAIRS_ID> _onSelectStairsSkin;

    void OnEnable() {
        Singleton<GameData>.Instance.popupUIList.Add(this as IPopupUI);
    }
    
    void OnDisable() {
        if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this as IPopupUI)) {
            Singleton<GameData>.Instance.popupUIList.Remove(this as IPopupUI);
        }
    }
    
    /// <summary>
    /// Maps the bar value 0..1 onto y from 206 down to -450. For example, a value of 0.5 gives 206
    /// - 656 × 0.5 = -122.
    /// </summary>
    void Update() {
        float fTop = 206f;
        float fBottom = -450f;
        float fHeight = fTop - fBottom;
        float value = scrollBar.GetComponent<UIProgressBar>().value;
        scrollBar.transform.localPosition = new Vector3(314f, fTop - fHeight * value, 0);
    }
    
    public void initStairsSkinCollection(System.Action<GameData.STAIRS_ID> onSelectStairsSkin) {
        int index = 0;
        int aquire = 0;
        int total = 0;
        float fColliderHeight = 0;
        _onSelectStairsSkin = onSelectStairsSkin;
        
        if(LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN == Singleton<LanguageMgr>.Instance.LanguageType) {
            title.GetComponent<UISprite>().spriteName = "ui_collection_stairs_title_kr";
        }
        else {
            title.GetComponent<UISprite>().spriteName = "ui_collection_stairs_title";
        }
        
        foreach(KeyValuePair<GameData.STAIRS_ID, GameData.StairsInfo> stairsIter in Singleton<GameData>.Instance.StairsPath) {
            if(Singleton<GameData>.Instance.StairsPath[stairsIter.Key].isActive) {
                GameObject cell = Instantiate(cellPrefab) as GameObject;
                cell.transform.parent = collectionCell.transform;
                cell.transform.localScale = new Vector3(3.5f, 3.5f, 1f);
                // Cells are laid out in four columns 145 apart starting at x -235, with rows 145
                // apart going down from y -135. Index 5 lands in column 1, row 1, at (-90, -280).
                cell.transform.localPosition = new Vector3(-235 + (index % 4) * 145, -135 -(index / 4) * 145);
                cell.GetComponent<StairsSkinCollectionCellManager>().initStairsSkinCollectionCell(stairsIter.Key, _onSelectCell, stairsIter.Value.sale);
                if(Singleton<GameData>.Instance.getIsUnlockStairsSkin(stairsIter.Key)) {
                    aquire++;
                }
                // The collider height grows by 145 per cell rather than per row; 8 cells, for
                // example, give a height of 1160.
                fColliderHeight += 145;
                _cellList.Add(cell);
                index++;
            }
        }
        total = index - 1;
        collectionLabel.text = aquire.ToString() + "/" + total.ToString();
        
        // The scroll view and grid are reset only after every cell exists, so both lay out the
        // full set.
        collectionScrollView.GetComponent<UIScrollView>().ResetPosition();
        collectionGrid.GetComponent<UIGrid>().Reposition();
        collectionCell.GetComponent<BoxCollider>().size = new Vector3(600f, fColliderHeight,0f);
    }
    
    /// <summary>
    /// The popup is destroyed first, yet the callback still runs, because Unity's Destroy takes
    /// effect at the end of the frame.
    /// </summary>
    private void _onSelectCell(GameData.STAIRS_ID stairsID) {
        onSelectClose();
        if(_onSelectStairsSkin != null) {
            _onSelectStairsSkin(stairsID);
        }
    }

	public void onSelectClose() {
        Destroy(gameObject);
	}
}
