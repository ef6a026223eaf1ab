/*
 * Drives the stairs-skin shop popup: it browses skins with left and right arrows, shows unlock
 * state, price and sale, buys a skin with crystals and confirms the chosen skin.
 * initStairsSkinShop must run first, since it snapshots the current skin into
 * GameData.SelectStairsSkin, which onSelectClose restores unless the select button confirmed a new
 * one. Every way of changing the skin ends in selectedStairsSkin, which writes
 * UserData.selectedStairsID and redraws the panel. It also sets the bSelect flag, which decides
 * whether the main button selects the skin or opens the buy panel. The top area shows best and
 * total scores for the current game mode.
 */
using UnityEngine;

public class StairsSkinShopManager : MonoBehaviour, IPopupUI
{
    /// <summary>
    /// True while the crystal buy confirmation panel is open; the arrow buttons close it before
    /// moving.
    /// </summary>
    public bool isActiveStairsBuyButton;

    public GameObject stairsBuyPanel;
    public GameObject stairsCoinBuyLabel;
    public UILabel stairsNameLabel;
    
    public GameObject shopBestPanel;
    public UISprite shopBestMedal;
    public UILabel shopBestLabel;

    /// <summary>
    /// True when the shown skin is owned or default, so the main button selects it; false means the
    /// main button opens the buy panel.
    /// </summary>
    public bool bSelect;

    public GameObject ShopStairsTop;
    public GameObject ShopStairsTopDragon;
    public GameObject ShopStairsTopStage;
    public GameObject ShopStairsTopMedal;
    public UILabel stairsShopBestLabel;
    public UILabel stairsShopTotalLabel;
    public UISprite stairsShopThiefStageIcon;
    public UISprite stairsShopRelayLevelIcon;
    public GameObject ShopStairsTopTeam;

    public GameObject coinLabel;
    public GameObject gemLabel;
    public GameObject crystalLabel;

    public GameObject stairsShopSalePanel;
    public GameObject stairsShopSale;
    public GameObject stairsShopSaleAnimation;
    public UILabel stairsShopSaleLabel;

    public GameObject shopTitle;

    public GameObject stairsSelect;
    public GameObject stairsShopLeftOn;
    public GameObject stairsShopRightOn;

    /// <summary>
    /// Set only when the select button confirms a skin; onSelectClose then keeps the new choice
    /// instead of restoring the snapshot.
    /// </summary>
    private bool _isSelectSkinButton;
    /// <summary>
    /// Remembers which skin a purchase is for, so the unlock animation's completion callback can
    /// redraw that skin.
    /// </summary>
    private GameData.STAIRS_ID _buyStairsID;

    void OnEnable()
    {
        // Registers this popup in GameData's popup list while enabled; OnDisable removes it again.
        Singleton<GameData>.Instance.popupUIList.Add(this);
    }

    void OnDisable()
    {
        // The null check keeps removal from failing when GameData is no longer available.
        if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
        {
            Singleton<GameData>.Instance.popupUIList.Remove(this);
        }
    }

    void Start()
    {
        bSelect = true;
        isActiveStairsBuyButton = false;
    }

    public void initStairsSkinShop()
    {
        _updateCoinLabel();
        _updateGemLabel();
        _updateCrystalLabel();

        _isSelectSkinButton = false;
        _updateShopBestPanel(true, Singleton<GameData>.Instance.SelectCharacter);
        _updateShopScore(ShopStairsTop, stairsShopBestLabel, stairsShopTotalLabel);
        // Snapshot of the skin in use on opening; onSelectClose puts it back if the player leaves
        // without confirming.
        Singleton<GameData>.Instance.SelectStairsSkin = Singleton<UserData>.Instance.selectedStairsID;
        selectedStairsSkin(Singleton<UserData>.Instance.selectedStairsID);
    }

    public void selectedStairsSkin(GameData.STAIRS_ID stairsID)
    {
        // Resets the layout to the owned-skin state first, so a sale or price shown for the
        // previous skin does not carry over.
        stairsCoinBuyLabel.SetActive(false);
        stairsNameLabel.transform.localPosition = new Vector3(0, -455f, 0);
        stairsShopSalePanel.SetActive(false);

        // DEFAULT counts as owned without consulting the unlock data.
        if (stairsID == GameData.STAIRS_ID.DEFAULT || Singleton<GameData>.Instance.getIsUnlockStairsSkin(stairsID))
        {
			stairsSelect.GetComponent<UISprite>().spriteName = "ui_button_select";
            bSelect = true;
		}
		else
		{
			GameData.StairsInfo stairsInfo = Singleton<GameData>.Instance.StairsPath[stairsID];

			stairsCoinBuyLabel.transform.localPosition = new Vector3(-45f, -50f, 0f);
			stairsCoinBuyLabel.SetActive(true);
			
			int sale = stairsInfo.sale;
			// With a sale, the name moves up from -455 to -400 and the price label down from -50
			// to -65 to make room for the sale panel.
			if(sale > 0)
			{
				stairsNameLabel.transform.localPosition = new Vector3(0, -400f, 0);
				stairsShopSalePanel.SetActive(true);
				stairsShopSale.SetActive(true);
				stairsCoinBuyLabel.transform.localPosition = new Vector3(-45f, -65f, 0f);
				
				// Only 60, 40 and 20 start a sale animation; any other positive value shows the
				// panel without calling one.
				if(sale == 60)
				{
					stairsShopSaleAnimation.GetComponent<SaleAnimationManager>().runSaleAnimation(SaleAnimationManager.SALE_PERCENT.SALE_60);
				}
				else if(sale == 40)
				{
					stairsShopSaleAnimation.GetComponent<SaleAnimationManager>().runSaleAnimation(SaleAnimationManager.SALE_PERCENT.SALE_40);
				}
				else if(sale == 20)
				{
					stairsShopSaleAnimation.GetComponent<SaleAnimationManager>().runSaleAnimation(SaleAnimationManager.SALE_PERCENT.SALE_20);
				}
				
				// The undiscounted price goes in the sale label and the discounted one from
				// getSalePrice in the buy label.
				int price = stairsInfo.price;
				stairsShopSaleLabel.text = price.ToString();
				stairsCoinBuyLabel.GetComponent<UILabel>().text = Singleton<GameData>.Instance.StairsPath[stairsID].getSalePrice().ToString();
			}
			else
			{
				stairsCoinBuyLabel.GetComponent<UILabel>().text = Singleton<GameData>.Instance.StairsPath[stairsID].price.ToString();
			}
			
			stairsSelect.GetComponent<UISprite>().spriteName = "ui_button_crystal_buy";
            bSelect = false;
        }

        // Written even for locked skins, so browsing changes the stored selection; only the select
        // button or onSelectClose settle what is kept.
        Singleton<UserData>.Instance.selectedStairsID = stairsID;
        stairsNameLabel.text = Singleton<GameData>.Instance.StairsPath[stairsID].getNameText();
        Singleton<GameData>.Instance.GameManager.updateGameManager();
    }

    public void onSelectGemShop()
    {
        // The crystal label refresh is passed as the gem shop's callback.
        Singleton<GameData>.Instance.showGemShop(_updateCrystalLabel);
    }

    public void onSelectCoinShop()
    {
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().onCoinBgButtonTouch();
    }

    public void onButtonSkinBuyBg()
    {
        hideButtonSkinBuyButton();
    }

    public void onButtonSkinBuyButton()
    {
        // Buys whatever skin is currently shown, with crystals at the getSalePrice amount; the
        // balance was checked when onButtonSkinSelectButtonTouch opened this panel.
        GameData.StairsInfo stairsInfo = Singleton<GameData>.Instance.StairsPath[Singleton<UserData>.Instance.selectedStairsID];

        _buyStairsSkin(stairsInfo.stairsID, GameData.MONEY_TYPE.CRYSTAL, stairsInfo.getSalePrice());
        hideButtonSkinBuyButton();
    }

    public void hideButtonSkinBuyButton()
    {
        isActiveStairsBuyButton = false;
        stairsBuyPanel.SetActive(false);
        // Restores what the select button hid when it opened the buy panel: the sale badge and
        // both arrows.
        stairsShopSale.SetActive(true);
        stairsShopLeftOn.SetActive(true);
        stairsShopRightOn.SetActive(true);
    }

    public void onButtonSkinLeftButtonTouch()
    {
        if(isActiveStairsBuyButton)
        {
            hideButtonSkinBuyButton();
        }

        GameData.STAIRS_ID selectedID = Singleton<UserData>.Instance.selectedStairsID;

        // Steps back one ID; below 0 it wraps to BAG, so moving left from DEFAULT lands on BAG.
        selectedID -= 1;
        if (selectedID < 0)
        {
            selectedID = GameData.STAIRS_ID.BAG;
        }

        // A single inactive neighbour is skipped; the ID reached by the skip is not checked again.
        if ((int)selectedID >= 0 && !_getIsActiveStairs(selectedID))
        {
            selectedID -= 1;
        }

        Singleton<UserData>.Instance.selectedStairsID = selectedID;

        selectedStairsSkin(selectedID);
    }

    public void onButtonSkinRightButtonTouch()
    {
        if (isActiveStairsBuyButton)
        {
            hideButtonSkinBuyButton();
        }

        GameData.STAIRS_ID selectedID = Singleton<UserData>.Instance.selectedStairsID;


        // Steps forward one ID and skips a single inactive one, e.g. from 10 with 11 inactive it
        // lands on 12 without checking 12.
        selectedID += 1;
        if (!_getIsActiveStairs(selectedID))
        {
            selectedID += 1;
        }

        // Any ID past 53, including one reached by the skip, wraps to DEFAULT.
        if ((int)selectedID > 53)
        {
            selectedID = GameData.STAIRS_ID.DEFAULT;
        }

        Singleton<UserData>.Instance.selectedStairsID = selectedID;

        selectedStairsSkin(selectedID);
    }

    bool _getIsActiveStairs(GameData.STAIRS_ID stairsID)
    {
        // IDs with no StairsPath entry count as active, so the arrows do not skip them.
        if (!Singleton<GameData>.Instance.StairsPath.ContainsKey(stairsID))
        {
            return true;
        }

        // DEFAULT is treated as active whatever its isActive flag says.
        if (stairsID == GameData.STAIRS_ID.DEFAULT)
        {
            return true;
        }

        return Singleton<GameData>.Instance.StairsPath[stairsID].isActive;
    }

    public void onButtonSkinSelectButtonTouch()
    {
        if (bSelect)
        {
            // Confirms the shown skin: it marks the choice as kept, saves its numeric ID as a
            // string and closes back to the start screen.
            Singleton<GameData>.Instance.ChangeUI = true;
            Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;
            _isSelectSkinButton = true;
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SELECTED_STAIRS, System.Convert.ToInt32(Singleton<UserData>.Instance.selectedStairsID).ToString());
            Singleton<SaveData>.Instance.updateSaveData();
            onSelectClose();
        }
        else
        {
            GameData.StairsInfo stairsInfo = Singleton<GameData>.Instance.StairsPath[Singleton<UserData>.Instance.selectedStairsID];

            // The buy panel opens only when the crystal balance covers the sale price; otherwise
            // the tap does nothing.
            if (Singleton<UserData>.Instance.crystalCount >= stairsInfo.getSalePrice())
            {
                isActiveStairsBuyButton = true;
                stairsBuyPanel.SetActive(true);
                stairsShopSale.SetActive(false);
                stairsShopLeftOn.SetActive(false);
                stairsShopRightOn.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Callback from the unlock animation popup once it finishes: plays the buy sound if sound is
    /// on and redraws the bought skin, which now shows as owned.
    /// </summary>
    void _completeBuyButtonSkin()
    {
        if (Singleton<GameData>.Instance.Sound)
        {
            Singleton<GameData>.Instance.GameManager.playAudioClip(Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().SoundBuy);
        }

        selectedStairsSkin(_buyStairsID);
    }

    void _updateCoinLabel()
    {
        coinLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
    }

    void _updateGemLabel()
    {
        gemLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.gemCount.ToString();
    }

    void _updateCrystalLabel()
    {
        crystalLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.crystalCount.ToString();
    }

    void _buyStairsSkin(GameData.STAIRS_ID stairsID, GameData.MONEY_TYPE moneyType, int price)
    {
        // Stored before the popup starts so _completeBuyButtonSkin knows which skin to redraw.
        _buyStairsID = stairsID;
        GameObject unlockPopup = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("unlockAnimationPopupPrefab"));
        unlockPopup.transform.parent = this.transform;
        unlockPopup.transform.localScale = new Vector3(1f, 1f, 1f);
        unlockPopup.transform.localPosition = new Vector3(0, 0, 0);
        UnlockAnimationManager.UNLOCK_ANIMATION_TYPE unlockType = UnlockAnimationManager.UNLOCK_ANIMATION_TYPE.COIN;

        // Deducts the price from the balance for the given currency, pushes it through UserData
        // and refreshes that label.
        switch (moneyType)
        {
            case GameData.MONEY_TYPE.GOLD:
                Singleton<UserData>.Instance.coinCount -= price;
                Singleton<UserData>.Instance.updateCoinCount(false);
                _updateCoinLabel();
                unlockType = UnlockAnimationManager.UNLOCK_ANIMATION_TYPE.COIN;
                break;
            case GameData.MONEY_TYPE.GEM:
                Singleton<UserData>.Instance.gemCount -= price;
                Singleton<UserData>.Instance.updateGemCount(false);
                _updateGemLabel();
                unlockType = UnlockAnimationManager.UNLOCK_ANIMATION_TYPE.GEM;

                break;
            case GameData.MONEY_TYPE.CRYSTAL:
                Singleton<UserData>.Instance.crystalCount -= price;
                Singleton<UserData>.Instance.updateCrystalCount(false);
                _updateCrystalLabel();
                break;
        }

        unlockPopup.GetComponent<UnlockAnimationPopupManager>().initUnlockAnimationPopup(unlockType, _completeBuyButtonSkin);

        // The unlock is recorded and saved at once, while the animation is still running; the
        // redraw waits for the callback.
        Singleton<UserData>.Instance.updateStairsUnlock(stairsID, false);
        Singleton<SaveData>.Instance.updateSaveData();
    }

    void _updateShopBestPanel(bool isUnlock, GameData.CHAR_ID charID)
    {
        // The best panel shows only in NORMAL mode with isUnlock set; a best score of 0 shows the
        // number without a medal.
        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL)
        {
            if (isUnlock)
            {
                shopBestPanel.SetActive(true);

                // Best score of the given character; when it is not 0, GameLevelData maps it to
                // the medal whose icon is shown.
                int bestScore = Singleton<UserData>.Instance.charBestDictionary[charID];
                shopBestLabel.text = bestScore.ToString();

                if (bestScore == 0)
                {
                    shopBestMedal.enabled = false;
                }
                else
                {
                    shopBestMedal.enabled = true;
                    GameData.MEDAL_TYPE medalType = GameLevelData.getInstance().getMedalType(bestScore);
                    string iconName = Singleton<GameData>.Instance.getMedalIconName(medalType);
                    shopBestMedal.spriteName = iconName;
                }
            }
            else
            {
                shopBestPanel.SetActive(false);
            }
        }
        else
        {
            shopBestPanel.SetActive(false);
        }
    }

    void _updateShopScore(GameObject topBg, UILabel bestLabel, UILabel totalLabel)
    {
        // Set only by the fallback branch below; it selects the medal layout.
        bool isMedal = false;

        // Mode-specific icons and panels start hidden, and the branch for the current mode turns
        // on what it needs.
        stairsShopThiefStageIcon.enabled = false;
        stairsShopRelayLevelIcon.enabled = false;
        ShopStairsTopDragon.SetActive(false);
        ShopStairsTopStage.SetActive(false);
        ShopStairsTopTeam.SetActive(false);

        // Each mode gets its own header sprite and best-score text; DRAGON and BATTLE match no
        // branch here and are handled in the layout step.
        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TIME_ATTACK)
        {
            topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_timemode";
            _updateTimeModeScore(bestLabel, totalLabel);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.SPURT)
        {
            topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_spurt";
            _updateSpurtModeScore(bestLabel, totalLabel);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.WAVE)
        {
            topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_wavemode";
            _updateWaveModeScore(bestLabel, totalLabel);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.THIEF)
        {
            topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_thiefmode";
            stairsShopThiefStageIcon.enabled = true;
            _updateThiefModeScore(bestLabel, totalLabel);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT)
        {
            topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_megavoltmode";
            _updateMegavoltModeScore(bestLabel, totalLabel);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD)
        {
            topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_hardmode";
            _updateHardModeScore(bestLabel, totalLabel);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.RELAY)
        {
            // relayBest is turned into an index by subtracting 1 when it is above 0: a best of 5
            // looks up relay entry 4, and a best of 0 stays 0.
            stairsShopRelayLevelIcon.enabled = true;
            int relayBest = Singleton<UserData>.Instance.relayBest;
            if (relayBest > 0)
            {
                relayBest -= 1;
            }
            GameData.RelayCharacterInfo info = Singleton<GameData>.Instance.getRelayCharacterInfo(relayBest);
            GameData.CHAR_ID charID = info.charID;
            int skinIndex = info.skinIndex;
            string iconName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName.iconName;
            stairsShopRelayLevelIcon.spriteName = iconName;

            topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_relay";
            _updateRelayModeScore(bestLabel, totalLabel);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.STAGE)
        {
            topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_stage";
            _updateStageModeScore(bestLabel, totalLabel);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TORCH)
        {
            topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_night";
            _updateTorchModeScore(bestLabel, totalLabel);
        }
		else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM)
        {
            topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_team";
			_updateTeamModeScore(bestLabel);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS)
        {
            topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_glass";
            _updateGlassModeScore(bestLabel, totalLabel);
        }
        else if(
            Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.DRAGON &&
            Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.BATTLE
            )
        {
            // Every mode not matched above, except DRAGON and BATTLE, shows the normal score with
            // the medal layout.
            topBg.GetComponent<UISprite>().spriteName = "ui_stop_top_normal";
            _updateNormalModeScore(bestLabel, totalLabel);
            isMedal = true;
        }


        // Both labels are re-enabled on every call because the DRAGON, BATTLE and TEAM layouts
        // disable them.
        bestLabel.enabled = true;
        totalLabel.enabled = true;

        // The medal layout puts the title at y 440 and the labels at 263 and 190; the plain layout
        // uses 430, 231 and 159.
        if (isMedal)
        {
            ShopStairsTop.SetActive(false);
            ShopStairsTopMedal.SetActive(true);
            shopBestPanel.SetActive(true);
            shopTitle.transform.localPosition = new Vector3(0f, 440f, 0f);
            bestLabel.transform.localPosition = new Vector3(-18f, 263f, 0f);
            totalLabel.transform.localPosition = new Vector3(-18f, 190f, 0f);
        }
        else
        {
            ShopStairsTop.SetActive(false);
            ShopStairsTopMedal.SetActive(false);
            // DRAGON, BATTLE and TEAM each show their own panel and hide both score labels; every
            // other mode without a medal shows the plain header and hides the best panel.
            if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DRAGON)
            {
                ShopStairsTopDragon.SetActive(true);
                ShopStairsTopDragon.GetComponent<DragonModeUIManager>().updateDragonModeUI(Singleton<UserData>.Instance.dragonCharacterID);
                bestLabel.enabled = false;
                totalLabel.enabled = false;
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.BATTLE)
            {
                ShopStairsTopStage.SetActive(true);
                ShopStairsTopStage.GetComponent<BattleModeUIManager>().initStageMode();
                bestLabel.enabled = false;
                totalLabel.enabled = false;
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM)
            {
                ShopStairsTopTeam.SetActive(true);
                ShopStairsTopTeam.GetComponent<ShopTeamModeUIManager>().initTeamModeUI(Singleton<UserData>.Instance.TeamScore, true, false);
                bestLabel.enabled = false;
                totalLabel.enabled = false;
            }
            else
            {
                ShopStairsTop.SetActive(true);
                shopBestPanel.SetActive(false);
                shopTitle.transform.localPosition = new Vector3(0f, 430f, 0f);
                bestLabel.transform.localPosition = new Vector3(-18f, 231f, 0f);
                totalLabel.transform.localPosition = new Vector3(-18f, 159f, 0f);
            }
        }
    }

    void _updateMegavoltModeScore(UILabel bestLabel, UILabel totalLabel)
    {
        bestLabel.text = Singleton<UserData>.Instance.VoltScore.ToString();
        totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
    }

    void _updateHardModeScore(UILabel bestLabel, UILabel totalLabel)
    {
        bestLabel.text = Singleton<UserData>.Instance.HardScore.ToString();
        totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
    }

    void _updateRelayModeScore(UILabel bestLabel, UILabel totalLabel)
    {
        bestLabel.text = Singleton<UserData>.Instance.relayBest.ToString();
        totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
    }

    void _updatePlanetModeScore(UILabel bestLabel, UILabel totalLabel)
    {
        bestLabel.text = Singleton<UserData>.Instance.planetBest.ToString();
        totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
    }

    void _updateNormalModeScore(UILabel bestLabel, UILabel totalLabel)
    {
        bestLabel.text = Singleton<UserData>.Instance.BestScore.ToString();
        totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
    }

    void _updateStageModeScore(UILabel bestLabel, UILabel totalLabel)
    {
        bestLabel.text = Singleton<GameData>.Instance.getStageModeStar().ToString();
        totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
    }

    void _updateTorchModeScore(UILabel bestLabel, UILabel totalLabel)
    {
        bestLabel.text = Singleton<UserData>.Instance.TorchScore.ToString();
        totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
    }

    void _updateGlassModeScore(UILabel bestLabel, UILabel totalLabel)
    {
        bestLabel.text = Singleton<UserData>.Instance.GlassScore.ToString();
        totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
    }

	void _updateTeamModeScore(UILabel bestLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.TorchScore.ToString();
	}

    void _updateZombieModeScore(UILabel bestLabel, UILabel totalLabel)
    {
        bestLabel.text = Singleton<UserData>.Instance.ZombieScore.ToString();
        totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
    }

    void _updateWaveModeScore(UILabel bestLabel, UILabel totalLabel)
    {
        bestLabel.text = Singleton<UserData>.Instance.WaveScore.ToString();
        totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
    }

    void _updateThiefModeScore(UILabel bestLabel, UILabel totalLabel)
    {
        bestLabel.text = Singleton<UserData>.Instance.ThiefScore.ToString();
        totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
    }

    void _updateTimeModeScore(UILabel bestLabel, UILabel totalLabel)
    {
        // TimeScore counts hundredths of a second, with 0 meaning no record. For example, 12345
        // gives 45 as the last two digits, 123 % 60 = 3 seconds and 123 / 60 = 2 minutes, shown as
        // 2:03.45.
        int time = Singleton<UserData>.Instance.TimeScore;

        if (time == 0)
        {
            bestLabel.text = "-:--.--";
        }
        else
        {
            int millisecond = time % 100;
            int second = (time / 100) % 60;
            int minute = (time / 100) / 60;
            string secondStr = second.ToString();
            // Seconds and the two-digit fraction are zero-padded to two places; minutes are not
            // padded.
            if (second < 10)
            {
                secondStr = "0" + second;
            }
            string millisecondStr = millisecond.ToString();
            if (millisecond < 10)
            {
                millisecondStr = "0" + millisecondStr;
            }
            string timeStr = minute.ToString() + ":" + secondStr + "." + millisecondStr;
            bestLabel.text = timeStr;
        }

        totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
    }

    void _updateSpurtModeScore(UILabel bestLabel, UILabel totalLabel)
    {
        bestLabel.text = Singleton<UserData>.Instance.SpurtScore.ToString();
        totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
    }

    public void onSelectCollectionButton()
    {
        // The collection UI is parented to this popup and reports a picked skin back through
        // _onSelectStairsSkin.
        GameObject stairsSkinCollectionManager = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("UI/stairsSkinCollectionUIPrefab"));
        stairsSkinCollectionManager.transform.parent = this.transform;
        stairsSkinCollectionManager.transform.localPosition = new Vector3(0f, 0f, 0f);
        stairsSkinCollectionManager.transform.localScale = new Vector3(1f, 1f, 1f);
        stairsSkinCollectionManager.GetComponent<StairsSkinCollectionManager>().initStairsSkinCollection(_onSelectStairsSkin);
    }

    void _onSelectStairsSkin(GameData.STAIRS_ID stairsID)
    {
        Singleton<UserData>.Instance.selectedStairsID = stairsID;
        selectedStairsSkin(stairsID);
    }

    public void onSelectClose()
    {
        // Without a confirmed selection, the snapshot from initStairsSkinShop is restored, which
        // undoes any browsing.
        if (!_isSelectSkinButton)
        {
            Singleton<UserData>.Instance.selectedStairsID = Singleton<GameData>.Instance.SelectStairsSkin;
        }

        // Unity's Destroy takes effect at the end of the frame, so the lines after it still run.
        Destroy(gameObject);
        Singleton<GameData>.Instance.ChangeUI = true;
        Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;
    }
}
