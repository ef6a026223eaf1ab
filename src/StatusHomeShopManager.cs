/*
 * Runs the home furniture shop. One category (wall, floor, shelf, bed or deco) is active at a
 * time, and the left and right buttons cycle through its items by sequence number. Each shown item
 * is previewed through IStatusHomeManager.setFurniture. An owned item shows a select button that
 * saves the choice to UserData and closes the shop. An unowned item shows its price, discounted
 * when a sale value is set, and a buy button that opens a confirm panel or the matching currency
 * shop; confirming deducts the currency, unlocks the item and refreshes the labels. initHomeShop
 * must run first, because it stores the manager and the close callback that every preview and
 * onSelectClose use.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class StatusHomeShopManager : MonoBehaviour
{
    public GameObject arrowAnimation;

    public GameObject selectButton;
    public GameObject buyBgPanel;
    public GameObject buyPanel;
    public GameObject salePanel;
    public UILabel saleLabel;
    public UILabel coinLabel;
    public UILabel gemLabel;
    public UILabel crystalLabel;
    public GameObject buyButton;
    public GameObject buyButtonCoinPanel;
    public UILabel buyButtonCoinLabel;
    public GameObject buyButtonGemPanel;
    public UILabel buyButtonGemLabel;
    public GameObject buyButtonCrystalPanel;
    public UILabel buyButtonCrystalLabel;

    public UILabel nameLabel;

    /// <summary>
    /// Active category, which starts at the enum's zero value until _activeFurniture sets it.
    /// </summary>
    private GameData.FURNITURE_ID _selectFurniture;
    /// <summary>
    /// Key of the item being previewed within furnitureDic[_selectFurniture]; _setFurniture changes
    /// it when it finds a matching sequence.
    /// </summary>
    private string _selectKey;

    private Action _onCompleteCloseShop;
    private IStatusHomeManager _statusHomeManager;
    /// <summary>
    /// True when the previewed item is unlocked; onSelectButton uses it to choose between saving
    /// and buying, and _hideBuyBg uses it to know which button to restore.
    /// </summary>
    private bool _isSelect = false;
    /// <summary>
    /// True only while the confirm panel is open; onBuyButton and onBuyBgButton do nothing
    /// otherwise.
    /// </summary>
    private bool _isActiveBuyOn = false;

    /// <summary>
    /// Both button lists are indexed by the int value of FURNITURE_ID, so they need one entry per
    /// category, in enum order.
    /// </summary>
    public List<GameObject> buttonOffList = new List<GameObject>();
    public List<GameObject> buttonOnList = new List<GameObject>();

    private string _statusArrowAniName = "status_arrow_";

    public void initHomeShop(IStatusHomeManager statusHomeManager, Action onCompleteCloseShop)
    {
        _statusHomeManager = statusHomeManager;
        _onCompleteCloseShop = onCompleteCloseShop;

        _isSelect = false;
        _isActiveBuyOn = false;

        _updateCoinLabel();
        _updateGemLabel();
        _updateCrystalLabel();

        buyBgPanel.SetActive(false);
        buyPanel.SetActive(false);

        // The arrow clip is registered only once (3 frames at 0.15 s), so reopening the shop does
        // not add it again.
        if (!arrowAnimation.GetComponent<AnimationManager>().existAnimationName(_statusArrowAniName))
        {
            arrowAnimation.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _statusArrowAniName, 3, 0.15f, false);
        }
        arrowAnimation.GetComponent<AnimationManager>().playAnimationLoop(_statusArrowAniName);

        // The shop always opens on the wall category.
        _activeFurniture(GameData.FURNITURE_ID.WALL);
    }

    private void _updateCoinLabel()
    {
        coinLabel.text = Singleton<UserData>.Instance.coinCount.ToString();
    }

    private void _updateGemLabel()
    {
        gemLabel.text = Singleton<UserData>.Instance.gemCount.ToString();
    }

    private void _updateCrystalLabel()
    {
        crystalLabel.text = Singleton<UserData>.Instance.crystalCount.ToString();
    }

    

    private void _activeFurniture(GameData.FURNITURE_ID furnitureID)
    {
        // When the category changes, this reapplies the saved item of the category being left, so
        // an item only browsed there does not stay on display.
        if (_selectFurniture != furnitureID)
        {
            _updateFurniture();
        }

        // Every button is reset to its off state first, and then only the chosen category is
        // swapped to on.
        for (int i = 0; i < buttonOffList.Count; i++)
        {
            buttonOffList[i].SetActive(true);
        }

        for (int i = 0; i < buttonOnList.Count; i++)
        {
            buttonOnList[i].SetActive(false);
        }

        buttonOffList[Convert.ToInt32(furnitureID)].SetActive(false);
        buttonOnList[Convert.ToInt32(furnitureID)].SetActive(true);


        // Moves the arrow over the chosen category, in the panel's local units.
        switch (furnitureID)
        {
            case GameData.FURNITURE_ID.WALL:
                arrowAnimation.transform.localPosition = new Vector3(-85f, 270, 0);
                break;
            case GameData.FURNITURE_ID.FLOOR:
                arrowAnimation.transform.localPosition = new Vector3(180, -210, 0);
                break;
            case GameData.FURNITURE_ID.SHELF:
                arrowAnimation.transform.localPosition = new Vector3(220, 100, 0);
                break;
            case GameData.FURNITURE_ID.BED:
                arrowAnimation.transform.localPosition = new Vector3(-150, 60, 0);
                break;
            case GameData.FURNITURE_ID.DECO:
                arrowAnimation.transform.localPosition = new Vector3(-210, -350, 0);
                break;
        }


        _selectFurniture = furnitureID;
        // After _selectFurniture is set, this shows the saved item of the new category.
        _updateFurniture();
        
    }

    public void onSelectWall()
    {
        _activeFurniture(GameData.FURNITURE_ID.WALL);
    }

    public void onSelectFloor()
    {
        _activeFurniture(GameData.FURNITURE_ID.FLOOR);
    }

    public void onSelectShelf()
    {
        _activeFurniture(GameData.FURNITURE_ID.SHELF);
    }


    public void onSelectBed()
    {
        _activeFurniture(GameData.FURNITURE_ID.BED);
    }

    public void onSelectDeco()
    {
        _activeFurniture(GameData.FURNITURE_ID.DECO);
    }

    private void _updateFurniture()
    {
        // UserData's saved key for the category may be empty or unknown; the overload below
        // handles both.
        _updateFurniture(_selectFurniture, Singleton<UserData>.Instance.getSelectFurniture(_selectFurniture));
    }

    private void _updateFurniture(GameData.FURNITURE_ID furnitureID, string selectKey)
    {
        // An empty or unknown key falls back to the category's default key from GameData.
        if (selectKey == string.Empty || Singleton<GameData>.Instance.furnitureDic[_selectFurniture].ContainsKey(selectKey) == false)
        {
            if (furnitureID == GameData.FURNITURE_ID.WALL)
            {
                selectKey = Singleton<GameData>.Instance.FURNITURE_WALL_NORMAL;
            }
            else if (furnitureID == GameData.FURNITURE_ID.FLOOR)
            {
                selectKey = Singleton<GameData>.Instance.FURNITURE_FLOOR_NORMAL;
            }
            else if (furnitureID == GameData.FURNITURE_ID.BED)
            {
                selectKey = Singleton<GameData>.Instance.FURNITURE_BED_NORMAL;
            }
            else if (furnitureID == GameData.FURNITURE_ID.SHELF)
            {
                selectKey = Singleton<GameData>.Instance.FURNITURE_SHELF_NORMAL;
            }
            else if (furnitureID == GameData.FURNITURE_ID.DECO)
            {
                selectKey = Singleton<GameData>.Instance.FURNITURE_DECO_EMPTY;
            }
        }

        _selectFurniture = furnitureID;
        _selectKey = selectKey;

        // The resolved key's sequence number decides which item _setFurniture shows.
        int furnitureSequence = Singleton<GameData>.Instance.furnitureDic[_selectFurniture][_selectKey].sequence;
        _setFurniture(furnitureID, furnitureSequence);
    }

    public void onSelectLeftButton()
    {
        int furnitureSequence = Singleton<GameData>.Instance.furnitureDic[_selectFurniture][_selectKey].sequence;
        // Sequences run from 1 to Count and wrap; with 5 items, left from 1 goes to 5.
        furnitureSequence--;
        if (furnitureSequence < 1)
        {
            furnitureSequence = Singleton<GameData>.Instance.furnitureDic[_selectFurniture].Count;
        }

        _setFurniture(_selectFurniture, furnitureSequence);
    }

    public void onSelectRightButton()
    {
        int furnitureSequence = Singleton<GameData>.Instance.furnitureDic[_selectFurniture][_selectKey].sequence;
        furnitureSequence++;
        // With 5 items, right from 5 wraps to 1.
        if (furnitureSequence > Singleton<GameData>.Instance.furnitureDic[_selectFurniture].Count)
        {
            furnitureSequence = 1;
        }

        _setFurniture(_selectFurniture, furnitureSequence);
    }

    private void _setFurniture(GameData.FURNITURE_ID furnitureID, int sequence)
    {
        //할인 
        salePanel.SetActive(false);
        // The name label returns to its normal spot; a sale moves it up to -375 further down.
        nameLabel.transform.localPosition = new Vector3(0, -450, 0);

        //아래는 무조건 하게 됨..
        bool isUnlock = false;
        // Linear search for the item with this sequence. If none matches, isUnlock stays false and
        // _selectKey keeps its old value.
        foreach (KeyValuePair<string, GameData.FurnitureInfo> item in Singleton<GameData>.Instance.furnitureDic[furnitureID])
        {
            if (item.Value.sequence == sequence)
            {
                isUnlock = Singleton<UserData>.Instance.getIsUnlockFurniture(furnitureID, item.Key);
                _selectKey = item.Key;
                _statusHomeManager.setFurniture(furnitureID, item.Key, isUnlock, false);
                break;
            }
        }

        //이름 표시 
        nameLabel.text = Singleton<LanguageMgr>.Instance.getFurnitureName(furnitureID, _selectKey);

        // An unlocked item shows only the select button; a locked one shows only the buy button
        // along with its price.
        if (isUnlock)
        {
            _isSelect = true;
            selectButton.SetActive(true);
            buyButton.SetActive(false);
        }
        else
        {
            _isSelect = false;
            selectButton.SetActive(false);
            buyButton.SetActive(true);

            GameData.FurnitureInfo furnitureInfo = Singleton<GameData>.Instance.furnitureDic[_selectFurniture][_selectKey];
            buyButtonCoinPanel.SetActive(false);
            buyButtonGemPanel.SetActive(false);
            buyButtonCrystalPanel.SetActive(false);
            
            //할인 
            if (furnitureInfo.sale > 0)
            {
                salePanel.SetActive(true);
                switch (furnitureInfo.sale)
                {
                    case 60:
                        salePanel.GetComponent<UISprite>().spriteName = "ui_character_sale60";
                        break;
                    case 40:
                        salePanel.GetComponent<UISprite>().spriteName = "ui_character_sale40";
                        break;
                }

                saleLabel.text = furnitureInfo.price.ToString();
                nameLabel.transform.localPosition = new Vector3(0, -375, 0);
            }

            if (furnitureInfo.moneyType == GameData.MONEY_TYPE.GOLD)
            {
                buyButtonCoinPanel.SetActive(true);
                buyButtonCoinLabel.text = furnitureInfo.price.ToString();
                if (furnitureInfo.sale > 0)
                {
                    buyButtonCoinLabel.transform.localPosition = new Vector3(6, -14, 0);
                    // The button shows the discounted price, moved slightly down to make room for
                    // the sale badge.
                    buyButtonCoinLabel.text = _getSalePrice(furnitureInfo.price, furnitureInfo.sale).ToString(); 
                }
                else
                {
                    buyButtonCoinLabel.transform.localPosition = new Vector3(6, -11.2f, 0);
                }
            }
            else if (furnitureInfo.moneyType == GameData.MONEY_TYPE.GEM)
            {
                buyButtonGemPanel.SetActive(true);
                buyButtonGemLabel.text = furnitureInfo.price.ToString();
                if (furnitureInfo.sale > 0)
                {
                    buyButtonGemLabel.transform.localPosition = new Vector3(6, -14, 0);
                    buyButtonGemLabel.text = _getSalePrice(furnitureInfo.price, furnitureInfo.sale).ToString();
                }
                else
                {
                    buyButtonGemLabel.transform.localPosition = new Vector3(6, -11.2f, 0);
                }
                
            }
            else
            {
                buyButtonCrystalPanel.SetActive(true);
                buyButtonCrystalLabel.text = furnitureInfo.price.ToString();
                if (furnitureInfo.sale > 0)
                {
                    buyButtonCrystalLabel.transform.localPosition = new Vector3(6, -14, 0);
                    buyButtonCrystalLabel.text = _getSalePrice(furnitureInfo.price, furnitureInfo.sale).ToString();
                }
                else
                {
                    buyButtonCrystalLabel.transform.localPosition = new Vector3(6, -11.2f, 0);
                }
                
            }
        }

        
    }

    private int _getSalePrice(int price, int sale)
    {
        // A sale of 40 on price 100 gives a rate of 0.6 and a price of 60; the cast truncates, so
        // a sale of 60 on 99 gives 39.6, then 39.
        float saleRate = 1.0f - ((float)sale / 100.0f);
        return (int)(price * saleRate);
    }

    public void onBuyBgButton()
    {
        //팝업이 켜져 있을때만 꺼줌 
        if (_isActiveBuyOn)
        {
            _hideBuyBg();
        }
    }

    public void onBuyButton()
    {
        //팝업이 켜져 있을때만 꺼줌 
        if (_isActiveBuyOn)
        {
            // The panel is closed before funds are checked, so too little currency simply closes
            // it with no purchase.
            _hideBuyBg();

            GameData.FurnitureInfo furnitureInfo = Singleton<GameData>.Instance.furnitureDic[_selectFurniture][_selectKey];

            if (furnitureInfo.moneyType == GameData.MONEY_TYPE.GOLD)
            {
                // Uses the same discounted price that the button shows.
                int price = _getPrice(furnitureInfo);
                if (Singleton<UserData>.Instance.coinCount >= price)
                {
                    Singleton<UserData>.Instance.coinCount -= price;
                    Singleton<UserData>.Instance.setIsUnlockFurniture(_selectFurniture, _selectKey, false);

                    Singleton<UserData>.Instance.updateCoinCount(true);
                    // Run again with the now-unlocked key so the buy button turns into the select
                    // button.
                    _updateFurniture(_selectFurniture, _selectKey);
                    _updateCoinLabel();

                    Singleton<GameData>.Instance.spriteMgr.updateCoin();
                    AnalyticsEventManager.getInstance().sendBuyFurniture(_selectFurniture, _selectKey);
					AnalyticsEventManager.getInstance().sendAnalyticsFirstBuy(GameData.ANALYTICS_FIRST_BUY.furniture);
                    Singleton<GameData>.Instance.GameManager.playBuySound();
                }
            }
            else if (furnitureInfo.moneyType == GameData.MONEY_TYPE.GEM)
            {
                int price = _getPrice(furnitureInfo);
                if (Singleton<UserData>.Instance.gemCount >= price)
                {
                    Singleton<UserData>.Instance.gemCount -= price;
                    Singleton<UserData>.Instance.setIsUnlockFurniture(_selectFurniture, _selectKey, false);
                    
                    Singleton<UserData>.Instance.updateGemCount(true);
                    _updateFurniture(_selectFurniture, _selectKey);
                    _updateGemLabel();

                    Singleton<GameData>.Instance.spriteMgr.updateGem();
                    AnalyticsEventManager.getInstance().sendBuyFurniture(_selectFurniture, _selectKey);
					AnalyticsEventManager.getInstance().sendAnalyticsFirstBuy(GameData.ANALYTICS_FIRST_BUY.furniture);
                    Singleton<GameData>.Instance.GameManager.playBuySound();
                }
            }
            else
            {
                int price = _getPrice(furnitureInfo);
                if (Singleton<UserData>.Instance.crystalCount >= price)
                {
                    Singleton<UserData>.Instance.crystalCount -= price;
                    Singleton<UserData>.Instance.setIsUnlockFurniture(_selectFurniture, _selectKey, false);

                    Singleton<UserData>.Instance.updateCrystalCount(true);
                    _updateFurniture(_selectFurniture, _selectKey);
                    _updateCrystalLabel();

                    AnalyticsEventManager.getInstance().sendBuyFurniture(_selectFurniture, _selectKey);
					AnalyticsEventManager.getInstance().sendAnalyticsFirstBuy(GameData.ANALYTICS_FIRST_BUY.furniture);
                    Singleton<GameData>.Instance.GameManager.playBuySound();
                }
            }
        }
    }

    private void _hideBuyBg()
    {
        // Restores whichever button _showBuyBg hid, based on whether the item is owned.
        if (_isSelect)
        {
            selectButton.SetActive(true);
        }
        else
        {
            buyButton.SetActive(true);
        }
        buyBgPanel.SetActive(false);
        buyPanel.SetActive(false);

        _isActiveBuyOn = false;
    }

    private void _showBuyBg()
    {
        selectButton.SetActive(false);
        buyButton.SetActive(false);
        buyBgPanel.SetActive(true);
        buyPanel.SetActive(true);

        _isActiveBuyOn = true;
    }

    public void onSelectCoinBg()
    {
        _showCoinShop();
    }

    private void _showCoinShop()
    {
        // Refreshes the coin label through the callback after the coin shop finishes.
        Singleton<GameData>.Instance.showCoinShop(_updateCoinLabel);
    }

    public void onSelectGemBg()
    {
        _showGemShop();
    }

    private void _showGemShop()
    {
        // Gem shop purchases can change both gems and crystals, so both labels are refreshed
        // afterwards.
        Singleton<GameData>.Instance.showGemShop(_updateGemCrystalLabel);
    }

    private void _updateGemCrystalLabel()
    {
        _updateGemLabel();
        _updateCrystalLabel();
    }

    public void onSelectButton()
    {
        // Owned item: the choice is saved to UserData and the shop closes.
        if (_isSelect)
        {
            Singleton<UserData>.Instance.setSelectFurniture(_selectFurniture, _selectKey, true);
            onSelectClose();
        }
        else
        {
            // Unowned item: an affordable one opens the confirm panel, while short coins or gems
            // open that currency's shop; for crystal items only the affordable case opens
            // anything.
            if (_selectKey != string.Empty)
            {
                //금액 체크 하고 
                GameData.FurnitureInfo furnitureInfo = Singleton<GameData>.Instance.furnitureDic[_selectFurniture][_selectKey];
                if (furnitureInfo.moneyType == GameData.MONEY_TYPE.GOLD)
                {
                    if (Singleton<UserData>.Instance.coinCount >= _getPrice(furnitureInfo))
                    {
                        _showBuyBg();
                    }
                    else
                    {
                        _showCoinShop();
                    }
                }
                else if (furnitureInfo.moneyType == GameData.MONEY_TYPE.GEM)
                {
                    if (Singleton<UserData>.Instance.gemCount >= _getPrice(furnitureInfo))
                    {
                        _showBuyBg();
                    }
                    else
                    {
                        _showGemShop();
                    }
                }
                else
                {
                    if (Singleton<UserData>.Instance.crystalCount >= _getPrice(furnitureInfo))
                    {
                        _showBuyBg();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Effective price: the listed price, or the truncated discounted price when sale is above 0.
    /// </summary>
    private int _getPrice(GameData.FurnitureInfo furnitureInfo)
    {
        int price = furnitureInfo.price;
        if (furnitureInfo.sale > 0)
        {
            price = _getSalePrice(price, furnitureInfo.sale);
        }
        return price;
    }

    public void onSelectClose()
    {
        // The callback runs before the shop deactivates; it is set in initHomeShop, so calling
        // this earlier throws.
        _onCompleteCloseShop();
        gameObject.SetActive(false);
    }
}
