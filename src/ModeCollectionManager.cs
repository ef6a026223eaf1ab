/*
 * Builds and runs the mode selection popup. Init lays out one cell per ModePath entry in a
 * two-column layout and wires each cell's click to a private handler, which destroys the popup and
 * then forwards the chosen mode to the caller's callback. While enabled, the popup sits in
 * GameData's popupUIList, and every frame it moves the scroll bar to match the scroll progress.
 */
using UnityEngine;
using System.Collections.Generic;

public class ModeCollectionManager : MonoBehaviour, IPopupUI {
    public GameObject cellPrefab;

    //Resources
    public GameObject title;
    public GameObject collectionScrollView;
    public GameObject collectionGrid;
    public GameObject scrollBar;
    public GameObject collectionCell;

    //Cell
    private List<GameObject> _cellList = new List<GameObject>();

    //CallBack Function var
    private System.Action<GameData.MODE_ID> _onSelectMode;





    //-----------------------------------------
    // Unity LifeCycle
    //-----------------------------------------           

    //call when use active.
    private void OnEnable() {
        Singleton<GameData>.Instance.popupUIList.Add(this);
    }

    //call when use unactive
    private void OnDisable() {
        // Skips removal when the GameData instance is null or the popup is not in the list.
        if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this)) {
            Singleton<GameData>.Instance.popupUIList.Remove(this);
        }

    }

    //Move the scroll bar along with the scroll progress
    void Update() {
        float topY = 185f;
        float bottomY = -390f;
        float range = topY - bottomY;
        float progress = scrollBar.GetComponent<UIProgressBar>().value;

        // Maps progress 0..1 onto y from 185 down to -390 at a fixed x of 252; progress 0.5 gives
        // 185 - 575 * 0.5 = -102.5.
        scrollBar.transform.localPosition = new Vector3(252f, topY - range * progress, 0f);
    }


    //-----------------------------------------
    // Public Functions
    //-----------------------------------------           

        

    //-- Init -------------------
    public void initModeCollection(System.Action<GameData.MODE_ID> onSelectMode) {
        int curModeNumber = 0;
        int gridSplitCount = 2;

        _onSelectMode = onSelectMode;
        
        //Title
        if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
            title.GetComponent<UISprite>().spriteName = "ui_mode_title_kr";
        } else {
            title.GetComponent<UISprite>().spriteName = "ui_mode_title_en";
        }
        
        foreach(KeyValuePair<GameData.MODE_ID, GameData.ModeInfo> item in Singleton<GameData>.Instance.ModePath) {
            GameObject newModeCollectionCell = Instantiate(cellPrefab);

            newModeCollectionCell.transform.parent = collectionCell.transform;            
            newModeCollectionCell.transform.localScale = new Vector3(6f, 6f, 1f);
            // Index n goes to column n % 2 and row n / 2 (integer division), spaced 215 apart
            // horizontally and 235 apart vertically; index 3 lands at (90, -375).
            newModeCollectionCell.transform.localPosition = new Vector3(-125f + ((float)(curModeNumber % gridSplitCount) * 215f), -140f - ((float)(curModeNumber / gridSplitCount) * 235f), 0f);                     

            // Cells report to _onSelectCell rather than to the caller's callback, so the popup
            // closes before the selection is forwarded.
            newModeCollectionCell.GetComponent<ModeCollectionCellManager>().initModeCollectionCell(item.Key, _onSelectCell);

            _cellList.Add(newModeCollectionCell);

            curModeNumber++;
        }

        //Reposition Grid!!
        collectionScrollView.GetComponent<UIScrollView>().ResetPosition();
        collectionGrid.GetComponent<UIGrid>().Reposition();

    }


    //-- Button Input  ------------------------

    private void _onSelectCell(GameData.MODE_ID modeID) {
        // Unity delays the destruction until after the current update, so the forwarding below
        // still runs.
        onSelectClose();

        if(_onSelectMode != null) {
            _onSelectMode(modeID);
        }
    }



    public void onSelectClose() {
        Destroy(this.gameObject);
    }
    
    
}
