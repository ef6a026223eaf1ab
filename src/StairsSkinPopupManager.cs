/*
 * Runs the stairs-skin popup. initStairsSkinPopup builds one cell per StairsPath entry in a
 * three-column layout, marks the user's current stairs as equipped and remembers that ID. Clicking
 * a cell calls _selectCell, which highlights it and switches the info panel to an equip button for
 * default or unlocked stairs, or a price button whose sprite and _buttonType depend on the crystal
 * balance. Buying takes two taps: onSelectPriceButton opens a confirmation and onSelectBuyButton
 * spends crystals, unlocks and redraws. onSelectClose runs the stored callback only if the
 * equipped stairs changed, then destroys the popup.
 */
using UnityEngine;
using System.Collections.Generic;

public class StairsSkinPopupManager : MonoBehaviour, IPopupUI {
    /// <summary>
    /// Records which action the info button currently stands for; set by _activeBuyButton and
    /// _activeEquipButton.
    /// </summary>
    public enum BUTTON_TYPE
    {
        OFF,
        EQUIP,
        BUY,
    }


    public GameObject cellPrefab;

    public GameObject collectionPanel;

    public GameObject infoPanel;

    public UILabel crystalLabel;

    public GameObject equipButton;//사용하기 버튼
    public GameObject buyButtonOn;
    public GameObject buyBg;
    public GameObject priceButton;
    public UILabel nameLabel;
    public UILabel priceLabel;

    public GameObject salePanel;
    public UILabel salePriceLabel;

    public GameObject pricePanel;

    public UIScrollView scrollView;
    public UIGrid grid;


    public GameObject scrollBar;

    public GameObject stairsSkinCell;

    BUTTON_TYPE _buttonType;


    /// <summary>
    /// Cell last clicked; the price, buy and equip handlers all act on this ID.
    /// </summary>
    GameData.STAIRS_ID _selectStairsID; 

    /// <summary>
    /// Equipped stairs at open time, compared on close to detect a change.
    /// </summary>
    GameData.STAIRS_ID _nowStairsID;

    bool _isActiveBuyOn;//아이템 구매 버튼이 눌린 상태인가?

    System.Action _completeClosePopup;

    /// <summary>
    /// Cells created by initStairsSkinPopup; every lookup below is a linear scan matching on stairs
    /// ID.
    /// </summary>
    List<GameObject> _cellList = new List<GameObject>();

    /// <summary>
    /// Registers in the shared popupUIList while active; OnDisable removes it, checking the
    /// singleton for null first.
    /// </summary>
    void OnEnable()
    {
        Singleton<GameData>.Instance.popupUIList.Add(this);
    }

    void OnDisable()
    {
        if (Singleton<GameData>.Instance != null)
        {
            if (Singleton<GameData>.Instance.popupUIList.Contains(this))
            {
                Singleton<GameData>.Instance.popupUIList.Remove(this);
            }
        }
    }

    /// <summary>
    /// Maps the scrollbar value 0..1 onto a y range from 200 down to -230: the span is 430, so 0
    /// gives 200, 0.5 gives -15 and 1 gives -230, with x fixed at 306.
    /// </summary>
    void Update()
    {
        float upPosY = 200f;
        float downPosY = -230f;
        float posY = upPosY - downPosY;
        float val = scrollBar.GetComponent<UIProgressBar>().value;

        scrollBar.transform.localPosition = new Vector3(306, upPosY - (posY * val), 0f);
    }

    /// <summary>
    /// 팝업 창이 닫힌 후에 실행되어야 할 내용이 있는 경우 completeClosePopup 에 넣는다.
    /// </summary>
    /// <param name="completeClosePopup"></param>
    public void initStairsSkinPopup(System.Action completeClosePopup)
    {
        // Running index of created cells; it sets each cell's grid position.
        int number = 0;

        _isActiveBuyOn = false;

        _completeClosePopup = completeClosePopup;

        _updateCrystalLabel();

        buyBg.SetActive(false);
        equipButton.SetActive(false);
        buyButtonOn.SetActive(false);
        priceButton.SetActive(false);
        infoPanel.SetActive(false);

        float boxSizeY = 0f;
        foreach (KeyValuePair<GameData.STAIRS_ID, GameData.StairsInfo> item in Singleton<GameData>.Instance.StairsPath)
        {
            GameObject tempCell = (GameObject)Instantiate(cellPrefab);
            tempCell.transform.parent = stairsSkinCell.transform;
            tempCell.transform.localScale = new Vector3(6, 6, 1);
            // Cells fill rows of three: number % 3 picks x of -205, -16 or 173, and number / 3
            // lowers y by 130 per row, so number 4 sits at (-16, 40).
            tempCell.transform.localPosition =
                new Vector3(-205 + (number % 3) * 189, 170 - (number / 3) * 130, 0);
            // The first enumerated entry is set up as the DEFAULT stairs with no sale, whatever
            // its key.
            if (number == 0)
            {
                tempCell.GetComponent<StairsSkinCellManager>().initCell(GameData.STAIRS_ID.DEFAULT, _selectCell);
            }
            else
            {
                tempCell.GetComponent<StairsSkinCellManager>().initCell(item.Key, _selectCell, item.Value.sale);
            }
            // Adds 130 per cell, so six entries give a collider 780 tall.
            boxSizeY += 130;
            _cellList.Add(tempCell);
            number++;
        }

        scrollView.GetComponent<UIScrollView>().ResetPosition();
        grid.GetComponent<UIGrid>().Reposition();
        stairsSkinCell.GetComponent<BoxCollider>().size = new Vector3(600, boxSizeY, 0);

        // Both IDs start at the saved selection; passing false below marks that cell as equipped
        // without writing save data again.
        _nowStairsID = Singleton<UserData>.Instance.selectedStairsID;
        _selectStairsID = Singleton<UserData>.Instance.selectedStairsID;

        _equipCell(_selectStairsID, false);
    }

    void _updateCrystalLabel()
    {
        crystalLabel.text = Singleton<UserData>.Instance.crystalCount.ToString();
    }

    void _updateCell(GameData.STAIRS_ID stairsID)
    {
        for (int i = 0; i < _cellList.Count; i++)
        {
            if (_cellList[i].GetComponent<StairsSkinCellManager>().stairsID == stairsID)
            {
                _cellList[i].GetComponent<StairsSkinCellManager>().updateCell();
            }
        }
    }

    /// <summary>
    /// The sale panel is hidden first; _activeBuyButton shows it again only for a discounted locked
    /// skin. Only the matching cell gets the selected overlay and all others are cleared.
    /// </summary>
    void _selectCell(GameData.STAIRS_ID stairsID)
    {
        salePanel.SetActive(false);

        for (int i = 0; i < _cellList.Count; i++)
        {
            if (_cellList[i].GetComponent<StairsSkinCellManager>().stairsID == stairsID)
            {
                _cellList[i].GetComponent<StairsSkinCellManager>().selectCell(true);
                
                if (stairsID == GameData.STAIRS_ID.DEFAULT)
                {
                    infoPanel.SetActive(false);
                }
                else
                {
                    infoPanel.SetActive(true);

                    GameData.StairsInfo stairsInfo = Singleton<GameData>.Instance.StairsPath[stairsID];
                    nameLabel.text = stairsInfo.getNameText();


                    // For locked skins this text is overwritten by _activeBuyButton with the
                    // sale-adjusted price.
                    priceLabel.text = stairsInfo.price.ToString();
                }
                // Must be stored before _updateInfoPanel, because _activeBuyButton reads
                // _selectStairsID.
                _selectStairsID = stairsID;
                _updateInfoPanel(stairsID);
            }
            else
            {
                _cellList[i].GetComponent<StairsSkinCellManager>().selectCell(false);
            }
        }
    }

    /// <summary>
    /// Clears all three buttons, then shows exactly one of equip or price.
    /// </summary>
    void _updateInfoPanel(GameData.STAIRS_ID stairsID)
    {

        equipButton.SetActive(false);
        buyButtonOn.SetActive(false);
        priceButton.SetActive(false);

        //기본 계단 설정시 해금을 무시한다.
        if (stairsID == GameData.STAIRS_ID.DEFAULT)
        {
            _activeEquipButton();
        }
        else
        {

            if (Singleton<UserData>.Instance.getIsUnlockStairs(stairsID) == true)
            {
                _activeEquipButton();
            }
            else
            {
                // The sale-adjusted price decides affordability and the button state.
                _activeBuyButton(Singleton<GameData>.Instance.StairsPath[stairsID].getSalePrice());
            }
        }
    }

    void _activeBuyButton(int price)
    {
        priceButton.SetActive(true);
        // With a price of 300 and 250 crystals this takes the off sprite and OFF; with 300
        // crystals it is BUY.
        if (Singleton<UserData>.Instance.crystalCount >= price)
        {
            priceButton.GetComponent<UISprite>().spriteName = "ui_collection_stair_button";
            _buttonType = BUTTON_TYPE.BUY;
        }
        else
        {
            priceButton.GetComponent<UISprite>().spriteName = "ui_collection_stair_button_off";
            _buttonType = BUTTON_TYPE.OFF;
        }

        salePanel.SetActive(false);
        pricePanel.transform.localPosition = new Vector3(0, 0, 0);
        

        priceLabel.text = price.ToString();

        GameData.StairsInfo stairsInfo = Singleton<GameData>.Instance.StairsPath[_selectStairsID];
        // When discounted, salePriceLabel shows the original price, priceLabel the discounted one,
        // and the price panel shifts down by 1.
        if (stairsInfo.sale > 0)
        {
            salePanel.SetActive(true);
            salePriceLabel.text = stairsInfo.price.ToString();
            pricePanel.transform.localPosition = new Vector3(0, -1, 0);
            priceLabel.text = stairsInfo.getSalePrice().ToString();
        }
    }

    public void onSelectEquipButton()
    {
        _equipCell(_selectStairsID);
    }

    /// <summary>
    /// With isUpdateSaveData true, writes UserData.selectedStairsID, stores its integer enum value
    /// as a string under SELECTED_STAIRS and calls updateSaveData.
    /// </summary>
    void _equipCell(GameData.STAIRS_ID stairsID, bool isUpdateSaveData = true)
    {
        for (int i = 0; i < _cellList.Count; i++)
        {
            if (_cellList[i].GetComponent<StairsSkinCellManager>().stairsID == stairsID)
            {
                _cellList[i].GetComponent<StairsSkinCellManager>().equipCell(true);
                if (isUpdateSaveData == true)
                {
                    Singleton<UserData>.Instance.selectedStairsID = stairsID;
                    Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SELECTED_STAIRS,
                        System.Convert.ToInt32(Singleton<UserData>.Instance.selectedStairsID).ToString());
                    Singleton<SaveData>.Instance.updateSaveData();
                }
            }
            else
            {
                _cellList[i].GetComponent<StairsSkinCellManager>().equipCell(false);
            }
        }
    }

    /// <summary>
    /// Acts only after onSelectPriceButton opened the confirmation. Deducts getSalePrice when a
    /// sale is set, otherwise the full price, then persists crystals, unlocks the stairs, sends
    /// analytics and a first-time event, and plays the buy sound.
    /// </summary>
    public void onSelectBuyButton()
    {

        if (_isActiveBuyOn == true)
        {
            _hideBuyBg();

            GameData.StairsInfo stairsInfo = Singleton<GameData>.Instance.StairsPath[_selectStairsID];
            if (stairsInfo.sale > 0)
            {
                Singleton<UserData>.Instance.crystalCount -= stairsInfo.getSalePrice();
            }
            else
            {
                Singleton<UserData>.Instance.crystalCount -= stairsInfo.price;
            }

            
            Singleton<UserData>.Instance.updateCrystalCount(false);
            Singleton<UserData>.Instance.updateStairsUnlock(_selectStairsID, true);
            // 스테어스 구매 이벤트
            AnalyticsEventManager.getInstance().sendBuyStairsSkin(_selectStairsID);
            Singleton<GameData>.Instance.GameManager.playBuySound();
            AndroidPluginManager.GetInstance().AndroidIGAWorksFirstTimeEvent("buy_stairs");
            // updateCell clears the overlays, so _selectCell afterwards restores the highlight and
            // the info panel now shows the equip button.
            _updateCell(_selectStairsID);
            _updateInfoPanel(_selectStairsID);
            _selectCell(_selectStairsID);
            _updateCrystalLabel();
        }
    }

    /// <summary>
    /// Tapping the backdrop cancels the confirmation without spending crystals.
    /// </summary>
    public void onSelectBuyBg()
    {
        if (_isActiveBuyOn == true)
        {
            _hideBuyBg();
        }
    }

    /// <summary>
    /// Returns the panel to the plain price button state.
    /// </summary>
    void _hideBuyBg()
    {
        buyBg.SetActive(false);
        buyButtonOn.SetActive(false);
        priceButton.SetActive(true);
        _isActiveBuyOn = false;
    }

    /// <summary>
    /// Uses the sale-adjusted price for the check, matching what _activeBuyButton displayed.
    /// </summary>
    public void onSelectPriceButton()
    {

        //아이템의 가격이 크리스탈 보유량 보다 낮다면 구매 확인 창이 열린다.
        if (Singleton<UserData>.Instance.crystalCount
            >= Singleton<GameData>.Instance.StairsPath[_selectStairsID].getSalePrice())
        {
            _isActiveBuyOn = true;
            priceButton.SetActive(false);
            buyButtonOn.SetActive(true);
            buyBg.SetActive(true);

        }
        else
        {
        }
    }

    /// <summary>
    /// OFF does nothing; for EQUIP, marks only the selected cell as equipped in the grid, and
    /// unlike _equipCell writes no save data.
    /// </summary>
    public void onSelectButton()
    {
        if (_buttonType == BUTTON_TYPE.OFF)
        {
            return;
        }
        else if (_buttonType == BUTTON_TYPE.BUY)
        {
        }
        else
        {
            for (int i = 0; i < _cellList.Count; i++)
            {
                if (_cellList[i].GetComponent<StairsSkinCellManager>().stairsID == _selectStairsID)
                {
                    _cellList[i].GetComponent<StairsSkinCellManager>().equipCell(true);
                }
                else
                {
                    _cellList[i].GetComponent<StairsSkinCellManager>().equipCell(false);
                }
            }
        }
    }

    /// <summary>
    /// The sprite name depends on the language, and the button is set to EQUIP.
    /// </summary>
    void _activeEquipButton()
    {
        equipButton.SetActive(true);
        if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
        {
            equipButton.GetComponent<UISprite>().spriteName = "ui_collection_stair_button_select";
        }
        else
        {
            equipButton.GetComponent<UISprite>().spriteName = "ui_collection_stair_button_select_en";
        }
        _buttonType = BUTTON_TYPE.EQUIP;
    }

    /// <summary>
    /// Compares against the ID saved at open, so equipping another skin and then the original again
    /// counts as no change; when it differs, the stored callback is invoked and must be set.
    /// </summary>
    public void onSelectClose()
    {
        if (_nowStairsID != Singleton<UserData>.Instance.selectedStairsID)
        {
            _completeClosePopup();
        }
        Destroy(gameObject);
    }
}
