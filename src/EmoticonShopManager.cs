/*
 * Runs the emoticon shop popup: it builds one grid cell per shop emoticon from GameData, shows the
 * equip slots from UserData, and lets the player pick a slot and then a cell to equip, clear or
 * buy an emoticon for it. Cells report taps through the _selectCell callback given to them at
 * creation. _selectedSlotID and _selectedEmoticonID carry the current choice between those taps
 * and the buy buttons. Buying takes two steps: onSelectPriceButton opens a confirm state when the
 * player can afford the price, and onSelectBuyButton spends the currency, unlocks, equips and
 * saves. initEmoticonShop fills the cell and info lists that every other handler reads.
 */
using UnityEngine;
using System.Collections.Generic;

public class EmoticonShopManager : MonoBehaviour, IPopupUI
{
    [System.Serializable]
    public class SlotInfo
    {
        public GameData.EMOTICON_SLOT_ID slotID;
        public GameObject slot;
    }

    public enum BUTTON_TYPE
    {
        OFF,
        BUY,
    }

	public GameObject cellPrefab;
    /// <summary>
    /// Order must follow GameData.EMOTICON_SLOT_ID, because initEmoticonShop and _setSlotEmoticon
    /// use the enum's integer value as the list index, while _selectSlot matches on slotID instead.
    /// </summary>
    public List<SlotInfo> slotInfoList = new List<SlotInfo>();
    public GameObject infoPanel;
    public UILabel crystalLabel;
    public UILabel gemLabel;
    public GameObject buyButtonOn;
    public GameObject buyBg;
    public GameObject priceButton;
    public UILabel nameLabel;
    public UISprite priceIcon;
    public UILabel priceLabel;

    public UIScrollView scrollView;
    public UIGrid grid;
    public GameObject scrollBar;
	public GameObject emoticonShopCell;

    private BUTTON_TYPE _buttonType;
    private GameData.EMOTICON_ID _selectedEmoticonID;
    private GameData.EMOTICON_SLOT_ID _selectedSlotID;
    private List<GameData.EmoticonInfo> _emoticonInfoList = new List<GameData.EmoticonInfo>();
	private List<GameObject> _cellList = new List<GameObject>();
    /// <summary>
    /// True only while the confirm state opened by onSelectPriceButton is showing;
    /// onSelectBuyButton and onSelectBuyBg do nothing otherwise.
    /// </summary>
    private bool _isActiveBuyOn = false;
    private System.Action _completeClosePopup;

    //========================================================================
    //========================================================================
    //Unity Life Cycle
    //========================================================================
    //========================================================================

    void OnEnable()
    {
        // Registers the open popup in GameData's shared list. OnDisable removes it again, checking
        // the singleton for null first.
        Singleton<GameData>.Instance.popupUIList.Add(this);
    }

    void OnDisable()
    {
        if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
        {
            Singleton<GameData>.Instance.popupUIList.Remove(this);
        }
    }

    void Update()
    {
        // Moves the scroll bar along a fixed vertical track at x 306. Progress 0 puts it at y 100
        // and progress 1 at y -310, so 0.5 gives 100 - 410 * 0.5 = -105.
        float maxY = 100.0f;
        float minY = -310.0f;
        float distance = maxY - minY;
        float progressValue = scrollBar.GetComponent<UIProgressBar>().value;
        scrollBar.transform.localPosition = new Vector3(306.0f, maxY - distance * progressValue, 0.0f);
    }

    //========================================================================
    //========================================================================
    //Animation Callback
    //========================================================================
    //========================================================================

    public void initEmoticonShop()
    {   
		//init
		int cellCount = 0;
        // Clears the confirm state and hides every buy and info control, so the shop opens with
        // nothing selected.
        _isActiveBuyOn = false;
		_emoticonInfoList = Singleton<GameData>.Instance.getEmotionInfoList();
        _updateCrystalLabel();
        _updateGemLabel();

		buyBg.SetActive(false);
        buyButtonOn.SetActive(false);
        priceButton.SetActive(false);
        infoPanel.SetActive(false);

        float cellHeight = 0.0f;

		//create cell
		for(int i = 0; i < _emoticonInfoList.Count; i++)
		{
			GameData.EMOTICON_ID emoticonID = _emoticonInfoList[i].emoticonID;

            // The update and max IDs get no cell. cellCount counts only the cells actually placed,
            // so the grid has no gaps where they are skipped.
            if(emoticonID == GameData.EMOTICON_ID.update || emoticonID == GameData.EMOTICON_ID.max)
            {
                continue;
            }

            GameObject cell = GameObject.Instantiate(cellPrefab) as GameObject;
            cell.transform.parent = emoticonShopCell.transform;
            cell.transform.localScale = new Vector3(4.0f, 4.0f, 1.0f);
            // Cells sit in three columns 185 apart, starting at (-205, 100), with each row 185
            // lower. For example, the fifth placed cell (cellCount 4) lands at (-20, -85).
            cell.transform.localPosition = new Vector3(-205 + cellCount % 3 * 185, 100 - cellCount / 3 * 185, 0.0f);
            // The cell gets _selectCell as its tap callback, which is how a selection flows back
            // into this popup.
            cell.GetComponent<EmoticonShopCellManager>().initEmoticonShopCell(emoticonID, _selectCell);

            // This grows by 185 per cell, not per row, so the collider set below is 185 times the
            // cell count tall.
            cellHeight += 185.0f;
            _cellList.Add(cell);

            cellCount++;
        }
		
		scrollView.GetComponent<UIScrollView>().ResetPosition();
		grid.GetComponent<UIGrid>().Reposition();
		
		emoticonShopCell.GetComponent<BoxCollider>().size = new Vector3(600.0f, cellHeight, 0.0f);

        for (int i = 0; i < slotInfoList.Count; i++)
        {
            // Slot entry i is filled from slot enum value i, which ties the list order to the
            // enum.
            slotInfoList[i].slot.GetComponent<EmoticonShopSlotManager>().initEmoticonShopSlot(Singleton<UserData>.Instance.getEmoticonSlot((GameData.EMOTICON_SLOT_ID)i));
        }

        _selectSlot(GameData.EMOTICON_SLOT_ID.slot1);
        _updateEquipEmoticon();
	}

    /// <summary>
    /// Redraws the equip marks from UserData's slots. A cell that matches more than one slot shows
    /// only the first match, checked in the order slot1, slot2, slot3. The equip animation is
    /// suppressed when the matched slot is the selected one, and non-empty cells that match no slot
    /// are unequipped.
    /// </summary>
    private void _updateEquipEmoticon()
    {
        GameData.EMOTICON_ID emoticonIDSlot1 = Singleton<UserData>.Instance.getEmoticonSlot(GameData.EMOTICON_SLOT_ID.slot1);
        GameData.EMOTICON_ID emoticonIDSlot2 = Singleton<UserData>.Instance.getEmoticonSlot(GameData.EMOTICON_SLOT_ID.slot2);
        GameData.EMOTICON_ID emoticonIDSlot3 = Singleton<UserData>.Instance.getEmoticonSlot(GameData.EMOTICON_SLOT_ID.slot3);

        for (int i = 0; i < _cellList.Count; i++)
        {
			EmoticonShopCellManager cell = _cellList[i].GetComponent<EmoticonShopCellManager>();

            // Cells whose ID is empty are never touched here and keep whatever equip state they had.
            if (cell.emoticonID != GameData.EMOTICON_ID.empty)
            {
                if(emoticonIDSlot1 == cell.emoticonID)
                {
                    bool isEquipAni = true;
                    if (_selectedSlotID == GameData.EMOTICON_SLOT_ID.slot1) { isEquipAni = false; }
                    cell.equipCell(true, isEquipAni, GameData.EMOTICON_SLOT_ID.slot1);
                }
                else if (emoticonIDSlot2 == cell.emoticonID)
                {
                    bool isEquipAni = true;
                    if (_selectedSlotID == GameData.EMOTICON_SLOT_ID.slot2) { isEquipAni = false; }
                    cell.equipCell(true, isEquipAni, GameData.EMOTICON_SLOT_ID.slot2);
                }
                else if (emoticonIDSlot3 == cell.emoticonID)
                {
                    bool isEquipAni = true;
                    if (_selectedSlotID == GameData.EMOTICON_SLOT_ID.slot3) { isEquipAni = false; }
                    cell.equipCell(true, isEquipAni, GameData.EMOTICON_SLOT_ID.slot3);
                }
                else
                {
                    cell.equipCell(false, false);
                }
            }
        }
    }

    /// <summary>
    /// Hides the info and price controls and deselects all cells, then highlights the slot entry
    /// whose slotID matches. _selectedSlotID changes only when such an entry exists. It ends by
    /// refreshing the equip marks, so the animation flag follows the new slot.
    /// </summary>
    private void _selectSlot(GameData.EMOTICON_SLOT_ID slotID)
    {
        infoPanel.SetActive(false);
        priceButton.SetActive(false);

        for (int i = 0; i < _cellList.Count; i++)
        {
            _cellList[i].GetComponent<EmoticonShopCellManager>().selectCell(false);
        }

        for (int i = 0; i < slotInfoList.Count; i++)
        {
            if(slotInfoList[i].slotID == slotID)
            {
                _selectedSlotID = slotID;
                slotInfoList[i].slot.GetComponent<EmoticonShopSlotManager>().onSelectSlot(true);
            }
            else
            {
                slotInfoList[i].slot.GetComponent<EmoticonShopSlotManager>().onSelectSlot(false);
            }
        }

        _updateEquipEmoticon();
    }

    /// <summary>
    /// Updates the slot's icon by index and stores the choice in UserData; it calls no
    /// updateSaveData itself.
    /// </summary>
    private void _setSlotEmoticon(GameData.EMOTICON_SLOT_ID slotID, GameData.EMOTICON_ID emoticonID)
    {
        slotInfoList[System.Convert.ToInt32(slotID)].slot.GetComponent<EmoticonShopSlotManager>().onSelectEquip(emoticonID);
        Singleton<UserData>.Instance.updateEmoticonSlot(slotID, emoticonID, false);
    }

    public void onSelectSlot1()
    {
        _selectSlot(GameData.EMOTICON_SLOT_ID.slot1);
    }

    public void onSelectSlot2()
    {
        _selectSlot(GameData.EMOTICON_SLOT_ID.slot2);
    }

    public void onSelectSlot3()
    {
        _selectSlot(GameData.EMOTICON_SLOT_ID.slot3);
    }

    public void onSelectGemShop()
    {
        // The gem shop is handed _updateGemCrystalLabel as its callback, so both counters can be
        // refreshed from there.
        Singleton<GameData>.Instance.showGemShop(_updateGemCrystalLabel);   
    }

    private void _updateGemCrystalLabel()
    {
        _updateGemLabel();
        _updateCrystalLabel();
    }

    private void _updateCrystalLabel()
    {
        crystalLabel.text = Singleton<UserData>.Instance.crystalCount.ToString();
    }

    private void _updateGemLabel()
    {
        gemLabel.text = Singleton<UserData>.Instance.gemCount.ToString();
    }

    /// <summary>
    /// Refreshes every cell with this ID, not just the first one.
    /// </summary>
    private void _updateCell(GameData.EMOTICON_ID emoticonID)
    {
        for (int i = 0; i < _cellList.Count; i++)
        {
            if (_cellList[i].GetComponent<EmoticonShopCellManager>().emoticonID == emoticonID)
            {
                _cellList[i].GetComponent<EmoticonShopCellManager>().updateCell();
            }
        }
    }

	/// <summary>
	/// Linear search that returns the first entry with the ID, or null when none matches.
	/// </summary>
	private GameData.EmoticonInfo _getEmoticonInfo(GameData.EMOTICON_ID emoticonID)
	{
        for (int i = 0; i < _emoticonInfoList.Count; i++)
        {
            if (_emoticonInfoList[i].emoticonID == emoticonID)
            {
                return _emoticonInfoList[i];
            }
        }

		return null;
	}

    /// <summary>
    /// Tap handler given to every cell. Cells that don't match are deselected. The matching cell is
    /// acted on only when it holds the selected slot's emoticon or is not equipped at all, so an
    /// emoticon equipped in another slot can't be moved from here.
    /// </summary>
    private void _selectCell(GameData.EMOTICON_ID emoticonID)
    {
        for (int i = 0; i < _cellList.Count; i++)
        {
			EmoticonShopCellManager cell = _cellList[i].GetComponent<EmoticonShopCellManager>();

			if (cell.emoticonID == emoticonID)
			{
                infoPanel.SetActive(false);
                priceButton.SetActive(false);

                GameData.EMOTICON_ID emoticonIDSlot = Singleton<UserData>.Instance.getEmoticonSlot(_selectedSlotID);

                if (emoticonIDSlot == emoticonID || !cell.isEquip)
                {
                    cell.selectCell(true);

                    // There are three outcomes. Empty clears the selected slot. An unlocked
                    // emoticon is equipped into it. A locked one only shows its name and price,
                    // and the slot stays unchanged until the emoticon is bought.
                    if (emoticonID == GameData.EMOTICON_ID.empty)
                    {
                        infoPanel.SetActive(false);
                        priceButton.SetActive(false);
                        _updateInfoPanel(emoticonID);
                        _setSlotEmoticon(_selectedSlotID, emoticonID);
                        _updateEquipEmoticon();
                    }
                    else if (Singleton<UserData>.Instance.getIsUnlockEmoticon(emoticonID))
                    {
                        infoPanel.SetActive(true);
                        priceButton.SetActive(false);
                        nameLabel.text = Singleton<LanguageMgr>.Instance.getEmoticonName(emoticonID);
                        _setSlotEmoticon(_selectedSlotID, emoticonID);
                        _updateEquipEmoticon();
                    }
                    else
                    {
                        GameData.EmoticonInfo emoticonInfo = _getEmoticonInfo(emoticonID);
                        infoPanel.SetActive(true);
                        priceButton.SetActive(true);
                        nameLabel.text = Singleton<LanguageMgr>.Instance.getEmoticonName(emoticonID);

                        int price = emoticonInfo.price;
                        int money = 0;

                        if (emoticonInfo.priceType == GameData.MONEY_TYPE.GEM)
                        {
                            priceIcon.spriteName = "ui_slot_icon_gem";
                            money = Singleton<UserData>.Instance.gemCount;
                        }
                        else
                        {
                            priceIcon.spriteName = "ui_crystal_icon";
                            money = Singleton<UserData>.Instance.crystalCount;
                        }

                        priceLabel.text = emoticonInfo.price.ToString();
                        _updateInfoPanel(emoticonID);
                    }
                }

                // This is set for the matched cell even when the check above blocked selection;
                // the price and buy handlers read it.
                _selectedEmoticonID = emoticonID;
			}
			else
			{
				cell.selectCell(false);
			}
        }
    }

    /// <summary>
    /// Always hides the buy and price buttons first. Only a locked, non-empty emoticon brings the
    /// price button back, through _activeBuyButton.
    /// </summary>
    private void _updateInfoPanel(GameData.EMOTICON_ID emoticonID)
    {
        buyButtonOn.SetActive(false);
        priceButton.SetActive(false);

        if (emoticonID == GameData.EMOTICON_ID.empty)
        {
            return;
        }

        if (Singleton<UserData>.Instance.getIsUnlockEmoticon(emoticonID) == false)
        {
            _activeBuyButton(_getEmoticonInfo(emoticonID));
        }
    }

    /// <summary>
    /// Shows the price with the icon for the emoticon's currency and picks the button sprite by
    /// affordability. A price of 100 gems with 80 gems owned gets the _off sprite; with 100 gems
    /// owned it gets the normal one.
    /// </summary>
    private void _activeBuyButton(GameData.EmoticonInfo emoticonInfo)
    {
        priceButton.SetActive(true);

        int price = emoticonInfo.price;
        int money = 0;

        if (emoticonInfo.priceType == GameData.MONEY_TYPE.GEM)
        {
            priceIcon.spriteName = "ui_slot_icon_gem";
            money = Singleton<UserData>.Instance.gemCount;
        }
        else
        {
            priceIcon.spriteName = "ui_crystal_icon";
            money = Singleton<UserData>.Instance.crystalCount;
        }

        priceLabel.text = emoticonInfo.price.ToString();

        if (money >= price)
        {
            priceButton.GetComponent<UISprite>().spriteName = "ui_collection_stair_button";
        }
        else
        {
            priceButton.GetComponent<UISprite>().spriteName = "ui_collection_stair_button_off";
        }
    }

    private void _equipCell(GameData.STAIRS_ID stairsID, bool isUpdateSaveData = true)
    {
        for (int i = 0; i < _cellList.Count; i++)
        {
			StairsSkinCellManager cell = _cellList[i].GetComponent<StairsSkinCellManager>();

			if (cell.stairsID == stairsID)
			{
				cell.equipCell(true);

				if (isUpdateSaveData)
                {
                    Singleton<UserData>.Instance.selectedStairsID = stairsID;
                	Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SELECTED_STAIRS, System.Convert.ToInt32(Singleton<UserData>.Instance.selectedStairsID).ToString());
                	Singleton<SaveData>.Instance.updateSaveData();
                }
			}
			else
			{
				cell.equipCell(false);
			}
        }
    }

    //========================================================================
    //========================================================================
    //Animation Callback
    //========================================================================
    //========================================================================

    public void onSelectBuyButton()
    {
        // Runs only in the confirm state from onSelectPriceButton. That handler's affordability
        // check is the only one made before the currency is spent.
        if(_isActiveBuyOn)
        {
            _hideBuyBg();

            GameData.EmoticonInfo unlockEmoticon = _getEmoticonInfo(_selectedEmoticonID);

            if(unlockEmoticon.priceType == GameData.MONEY_TYPE.GEM)
            {
                Singleton<UserData>.Instance.gemCount -= unlockEmoticon.price;
                Singleton<UserData>.Instance.updateGemCount(false);
                Singleton<GameData>.Instance.spriteMgr.updateGem();
            }
            else
            {
                Singleton<UserData>.Instance.crystalCount -= unlockEmoticon.price;
                Singleton<UserData>.Instance.updateCrystalCount(false);
            }

			AnalyticsEventManager.getInstance().sendBuyEmoticon(_selectedEmoticonID);

			// The unlock is recorded before the refresh calls below. That way _updateInfoPanel
			// hides the price button that _hideBuyBg just showed, and _selectCell takes its
			// unlocked branch and equips the emoticon into the selected slot.
			Singleton<UserData>.Instance.updateUnlockEmoticon(_selectedEmoticonID, false);
            Singleton<UserData>.Instance.updateEmoticonSlot(_selectedSlotID, _selectedEmoticonID, false);
            Singleton<SaveData>.Instance.updateSaveData();

            Singleton<GameData>.Instance.GameManager.playBuySound();

            _updateCell(_selectedEmoticonID);
            _updateInfoPanel(_selectedEmoticonID);
            _selectCell(_selectedEmoticonID);

            _updateCrystalLabel();
            _updateGemLabel();
        }
    }

    /// <summary>
    /// Tapping the backdrop cancels the confirm state without buying.
    /// </summary>
    public void onSelectBuyBg()
    {
        if(_isActiveBuyOn)
        {
            _hideBuyBg();
        }
    }

    private void _hideBuyBg()
    {
        buyBg.SetActive(false);
        buyButtonOn.SetActive(false);
        // The price button is shown again so the player can retry; after a purchase,
        // _updateInfoPanel hides it again.
        priceButton.SetActive(true);

        _isActiveBuyOn = false;
    }

    /// <summary>
    /// First step of buying. If the player has enough of the emoticon's currency, it shows the
    /// confirm button and backdrop. If not, gem prices open the gem shop and crystal prices do
    /// nothing.
    /// </summary>
    public void onSelectPriceButton()
    {
        GameData.EmoticonInfo emoticonInfo = _getEmoticonInfo(_selectedEmoticonID);
        int price = emoticonInfo.price;
        int money = 0;

        if (emoticonInfo.priceType == GameData.MONEY_TYPE.GEM)
        {
            money = Singleton<UserData>.Instance.gemCount;
        }
        else
        {
            money = Singleton<UserData>.Instance.crystalCount;
        }

        if (money >= price)
        {
            _isActiveBuyOn = true;
            priceButton.SetActive(false);
            buyButtonOn.SetActive(true);
            buyBg.SetActive(true);
        }
        else
        {
            if (emoticonInfo.priceType == GameData.MONEY_TYPE.GEM)
            {
                Singleton<GameData>.Instance.showGemShop();
            }
        }
    }

    public void onSelectClose()
    {
        // _setSlotEmoticon calls no updateSaveData of its own, so this save follows every equip
        // change made while the popup was open.
        Singleton<SaveData>.Instance.updateSaveData();
        Destroy(gameObject);
    }
}
