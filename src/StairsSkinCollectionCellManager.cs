/*
 * One cell of the stairs-skin collection. initStairsSkinCollectionCell stores the stairs ID, a
 * sale value and the selection callback, then draws the icon. updateCell first hides the sale and
 * new marks. The default skin gets a language sprite, while other skins get "ui_stairs_icon_" plus
 * their name, greyed out while locked. The sale mark shows only for a locked skin whose sale value
 * is above zero.
 */
using UnityEngine;

public class StairsSkinCollectionCellManager : MonoBehaviour {
    public GameObject icon;
    public GameObject iconNew;
    public GameObject iconSale;
    
    private GameData.STAIRS_ID _stairsID;
    private int _sale;
    
    private System.Action<GameData.STAIRS_ID> _onSelectCell;
    
    public void initStairsSkinCollectionCell(GameData.STAIRS_ID stairsID, System.Action<GameData.STAIRS_ID> onSelectCell, int sale) {
        _stairsID = stairsID;
        _onSelectCell = onSelectCell;
        _sale = sale;
        updateCell();
    }
    
    public void updateCell() {
        iconSale.SetActive(false);
        iconNew.SetActive(false);
        
        if(GameData.STAIRS_ID.DEFAULT == _stairsID) {
            if(LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN == Singleton<LanguageMgr>.Instance.LanguageType) {
                icon.GetComponent<UISprite>().spriteName = "ui_stairs_icon_default_kr";
            }
            else {
                icon.GetComponent<UISprite>().spriteName = "ui_stairs_icon_default_en";
            }
        }
        else {
            GameData.StairsInfo stairsInfo = Singleton<GameData>.Instance.StairsPath[_stairsID];
            icon.GetComponent<UISprite>().spriteName = "ui_stairs_icon_" + stairsInfo.name;
            
            if(Singleton<GameData>.Instance.getIsUnlockStairsSkin(_stairsID)) {
                icon.GetComponent<UISprite>().GrayScale(false);
            }
            else {
                icon.GetComponent<UISprite>().GrayScale(true);
                if(_sale > 0) {
                    iconSale.SetActive(true);
                }
            }
        }
    }
    
    /// <summary>
    /// Passes this cell's ID to the callback given at init. Calling it before init throws, because
    /// the callback is still null.
    /// </summary>
    public void onSelectCell() {
        _onSelectCell(_stairsID);
    }
}
