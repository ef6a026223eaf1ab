/*
 * Draws one cell of the stairs-skin grid from a stairs ID, an optional sale value and a selection
 * callback, reading GameData and UserData to choose frame, icon and sale overlay. The popup calls
 * initCell once, then toggles selection and equip overlays, and calls updateCell again after a
 * purchase. Clicking the cell reports its ID back through the stored callback.
 */
using UnityEngine;

public class StairsSkinCellManager : MonoBehaviour {
    public GameObject cell;
    public UISprite iconSprite;

    public GameObject cellSelect;

    public GameObject cellEquip;

    public GameObject cellSale;

    GameData.STAIRS_ID _stairID;
    System.Action<GameData.STAIRS_ID> _onSelectCell;

    int _sale;

    public int sale
    {
        get
        {
            return _sale;
        }
    }

    public GameData.STAIRS_ID stairsID
    {
        get
        {
            return _stairID;
        }
    }

    /// <summary>
    /// sale defaults to 0, which keeps the sale overlay hidden.
    /// </summary>
    public void initCell(GameData.STAIRS_ID stairsID, System.Action<GameData.STAIRS_ID> onSelectCell, int sale = 0)
    {
        _stairID = stairsID;
        _onSelectCell = onSelectCell;
        _sale = sale;

        updateCell();
        
        //셀의 잠금 잠금 해제 여부를 결정한다.

    }

    /// <summary>
    /// All three overlays are hidden first, so each call redraws from scratch; the owner must call
    /// selectCell or equipCell afterwards to restore those states.
    /// </summary>
    public void updateCell()
    {
        cellSale.SetActive(false);
        cellSelect.SetActive(false);
        cellEquip.SetActive(false);
        // The default stairs always draw as unlocked with a language-dependent text icon, and
        // never look up StairsPath.
        if (_stairID == GameData.STAIRS_ID.DEFAULT)
        {
            cell.GetComponent<UISprite>().spriteName = "ui_collection_stair_cell_on";
            if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
            {
                iconSprite.spriteName = "ui_collection_stair_text_default";
            }
            else
            {
                iconSprite.spriteName = "ui_collection_stair_text_default_en";
            }
            iconSprite.MakePixelPerfect();

        }
        else
        {
            GameData.StairsInfo stairsInfo = Singleton<GameData>.Instance.StairsPath[_stairID];
            if (Singleton<UserData>.Instance.getIsUnlockStairs(_stairID))
            {
                cell.GetComponent<UISprite>().spriteName = "ui_collection_stair_cell_on";
                // Sprite names are built from the stairs name: a name "wood" gives
                // "Staircase_skin_wood1" when unlocked and "Staircase_skin_wood_off" when locked.
                iconSprite.spriteName = "Staircase_skin_" + stairsInfo.name + "1";
            }
            else
            {
                cell.GetComponent<UISprite>().spriteName = "ui_collection_stair_cell_off";
                iconSprite.spriteName = "Staircase_skin_" + stairsInfo.name + "_off";

                // The sale tag appears only on locked cells with a positive sale value.
                if (_sale > 0)
                {
                    cellSale.SetActive(true);
                    if (_sale == 20)
                    {
                    }
                }
            }
        }
    }

    public void selectCell(bool isSelect)
    {
        cellSelect.SetActive(isSelect);
    }

    public void equipCell(bool isEquip)
    {
        cellEquip.SetActive(isEquip);
    }
    /// <summary>
    /// Requires initCell to have stored a callback first.
    /// </summary>
    public void onSelectCell()
    {
        _onSelectCell(_stairID);
    }
    
}
