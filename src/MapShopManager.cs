/*
 * Runs the map shop screen: browsing maps with arrow buttons or a collection popup, buying locked
 * maps with coins, confirming a selection, and showing best and total scores for the current game
 * mode. initMapShop fills the coin and gem labels, caches the audio source and builds the score
 * header; it should run before any purchase, because _completeBuyMap plays its sound through that
 * cached source. Every map change writes GameData.SelectMap and then calls selectedMap, which
 * redraws the map's name, price, sale badge and character icons and sets bSelect. The select
 * button reads bSelect to either save the map and close, or open the purchase panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using LitJson;

public class MapShopManager : MonoBehaviour
{
    /// <summary>
    /// True while the purchase confirmation panel is open; the arrow handlers check it to close the
    /// panel before moving to another map.
    /// </summary>
    public bool isActiveMapBuyButton = false;
    public GameObject mapBuyPanel;

    public GameObject MapCoinBuyLabel;
    public GameObject MapNameEnglish;
    public GameObject MapName;
    public UILabel mapNameLabel;
    /// <summary>
    /// True when the map shown is unlocked, so the select button confirms it; selectedMap sets it
    /// false for a locked map, so the same button starts a purchase instead.
    /// </summary>
    public bool bSelect = true;

    public GameObject mapCharacterIcon1;
    public GameObject mapCharacterIcon2;
    public GameObject mapCharacterIcon3;

    public GameObject mapShopCoinOn;

    public GameObject shopBestPanel;
    public UISprite shopBestMedal;
    public UILabel shopBestLabel;

    public GameObject ShopMapTop;
    public GameObject ShopMapTopDragon;
    public GameObject ShopMapTopStage;
    public GameObject ShopMapTopMedal;
    public UILabel mapShopBestLabel;
    public UILabel mapShopTotalLabel;

    public UISprite MapShopThiefStageIcon;
    public UISprite MapShopRelayLevelIcon;

    public GameObject ShopMapTopTeam;

    public GameObject coinLabel;
    public GameObject gemLabel;

    public GameObject mapShopSalePanel;
    public GameObject mapShopSale;
    public GameObject mapShopSaleAnimation;
    public UILabel mapShopSaleLabel;

    /// <summary>
    /// Taken from GameMgr in initMapShop; it is used only to play the purchase sound.
    /// </summary>
    private AudioSource _audio;

    /// <summary>
    /// Set by _buyMap so that _completeBuyMap, which the unlock popup calls later with no
    /// arguments, knows which map to redraw.
    /// </summary>
    private GameData.MAP_ID _buyMapID;

    public NewEffectManager mapCollectionNewEffect;

    public GameObject shopTitle;
    public GameObject mapBGM;

    /// <summary>
    /// Marked serializable so that Unity can store and edit instances of this map ID and clip pair.
    /// </summary>
    [System.Serializable]
    public class MapSoundInfo
    {
        public GameData.MAP_ID mapID;
        public AudioClip sound;
    }

    public GameObject mapStairsNewAnimation;

    /// <summary>
    /// Resets both flags so the screen starts in select mode with no purchase panel open.
    /// </summary>
    void Start()
    {
        bSelect = true;
        isActiveMapBuyButton = false;
    }

    /// <summary>
    /// Adds Time.deltaTime after each fixed update until at least fTime has passed, then stops. The
    /// label found by name gets white text and its TweenColor turned off, and coinOn is hidden.
    /// Touch input on the object named Camera is turned back on even if the label is not found.
    /// </summary>
    IEnumerator NeedCoinAction(float fTime, string name, GameObject coinOn)
    {
        float nowTime = 0.0f;
        while (true)
        {
            if (nowTime >= fTime)
            {
                if (GameObject.Find(name) != null)
                {
                    GameObject.Find(name).GetComponent<UILabel>().color = Color.white;
                    GameObject.Find(name).GetComponent<TweenColor>().enabled = false;

                    coinOn.SetActive(false);
                }

                GameObject.Find("Camera").GetComponent<UICamera>().useTouch = true;
                break;
            }

            nowTime += Time.deltaTime;
            yield return new WaitForFixedUpdate();
        }
    }

    public void initMapShop()
    {

        // Cached here because _completeBuyMap needs it; a purchase completing before this runs
        // would have no audio source.
        _audio = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().GetComponent<AudioSource>();

        coinLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
        gemLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.gemCount.ToString();

        // Clears any leftover tint and tween on the coin label so it opens in its plain state.
        coinLabel.GetComponent<UILabel>().color = Color.white;
        coinLabel.GetComponent<TweenColor>().enabled = false;

        // The effect shows until the flag is set; onSelectMapCollectionButton sets it once the
        // collection has been opened.
        if (!Singleton<UserData>.Instance.getOnOff(GameData.ONOFF_ID.IS_NEW_MAP_COLLECTION))
        {
            mapCollectionNewEffect.showNewAnimation();
        }

        // The best panel is drawn first because _updateShopScore may show or hide shopBestPanel
        // again, depending on the mode.
        _updateShopBestPanel(true, Singleton<GameData>.Instance.SelectCharacter);
        _updateShopScore(ShopMapTop, mapShopBestLabel, mapShopTotalLabel);
    }

    public void onSelectGemShop()
    {
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().onGemBgButtonTouch();
    }

    public void onSelectCoinShop()
	{
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().onCoinBgButtonTouch();
    }

    private void onMapBuyBg()
    {
        hideMapBuyButton();
    }

    /// <summary>
    /// Confirm button of the purchase panel. It charges the price of the map in GameData.SelectMap
    /// at the moment of the press, which is why the arrow handlers close the panel before changing
    /// the selection.
    /// </summary>
    private void onMapBuyButton()
    {
        GameData.MapAniInfo mapInfo = Singleton<GameData>.Instance.MapPath[Singleton<GameData>.Instance.SelectMap];

        _buyMap(Singleton<GameData>.Instance.SelectMap, mapInfo.price);
        hideMapBuyButton();
    }

    /// <summary>
    /// Undoes what onMapSelectButtonTouch did when it opened the panel: the panel is hidden, the
    /// sale object is shown again, and the arrow alpha tweens run again.
    /// </summary>
    public void hideMapBuyButton()
    {
        isActiveMapBuyButton = false;
        mapBuyPanel.SetActive(false);
		mapShopSale.SetActive(true);

        GameObject.Find("map_left_on").GetComponent<TweenAlpha>().enabled = true;
        GameObject.Find("map_right_on").GetComponent<TweenAlpha>().enabled = true;
    }

    public void onSelectMapCollectionButton()
    {
        if (!Singleton<UserData>.Instance.getOnOff(GameData.ONOFF_ID.IS_NEW_MAP_COLLECTION))
        {
            mapCollectionNewEffect.hideAnimation();
            Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.IS_NEW_MAP_COLLECTION, true, true);
        }

        // The prefab is parented under the sprite manager, and its local position and scale are
        // then reset so it sits at the parent's origin at unit scale.
        GameObject popup = (GameObject)GameObject.Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("UI/mapCollectionUIPrefab"));
        popup.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
        popup.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
        popup.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

        // The collection popup reports the chosen map back through _onSelectMap, so a pick there
        // follows the same path as an arrow press.
        popup.GetComponent<MapCollectionManager>().initMapCollection(_onSelectMap);
    }

    /// <summary>
    /// Stores the map as the current selection before redrawing, so that later buy or select
    /// presses act on this map.
    /// </summary>
    void _onSelectMap(GameData.MAP_ID mapID)
    {
        Singleton<GameData>.Instance.SelectMap = mapID;
        selectedMap(mapID);
    }

    public void onSelectStairsSkinButton()
    {
        GameObject stairsPopup = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.STAIRS, Singleton<GameData>.Instance.spriteMgr.transform);
        stairsPopup.SetActive(true);
        // On close, the callback refreshes GameManager so a newly picked stairs skin is reflected.
        stairsPopup.GetComponent<StairsSkinPopupManager>().initStairsSkinPopup(_completeCloseStairsSkinPopup);
    }

    void _completeCloseStairsSkinPopup()
    {
        Singleton<GameData>.Instance.GameManager.updateGameManager();
    }


    public void onMapShopLeftButtonTouch()
    {
        // Ignored unless the map shop is the active UI scene.
        if (Singleton<GameData>.Instance.UIScene != GameData.UI_SCENE.UI_MAP_SHOP)
        {
            return;
        }
        
        if (isActiveMapBuyButton)
        {
            hideMapBuyButton();
        }

        GameData.MAP_ID mapID = Singleton<GameData>.Instance.SelectMap;
        // Steps back one enum value. Below zero it clamps to MAP_CLASSROOM, then keeps stepping
        // down while _isActiveMap rejects the map.
        mapID = (GameData.MAP_ID)((int)mapID - 1);

        if ((int)mapID < 0)
        {
            mapID = GameData.MAP_ID.MAP_CLASSROOM;
        }

        // _isActiveMap returns true for IDs missing from MapPath, so the loop stops at the first
        // ID with no entry as well as at the first active map.
        while (!_isActiveMap(mapID))
        {
            mapID = (GameData.MAP_ID)((int)mapID - 1);
        }
        Singleton<GameData>.Instance.SelectMap = mapID;
        selectedMap(mapID);
    }

    public void onMapShopRightButtonTouch()
    {
        if (Singleton<GameData>.Instance.UIScene != GameData.UI_SCENE.UI_MAP_SHOP)
        {
            return;
        }

        if (isActiveMapBuyButton)
        {
            hideMapBuyButton();
        }
        
        GameData.MAP_ID mapID = Singleton<GameData>.Instance.SelectMap;
        // Steps forward past inactive maps first; the check for going past 15 runs only after this
        // loop, on whatever ID it stopped at.
        mapID = (GameData.MAP_ID)((int)mapID + 1);

        while (!_isActiveMap(mapID))
        {
            mapID = (GameData.MAP_ID)((int)mapID + 1);
        }

        // Any index above 15 wraps to MAP_CITY, so pressing right past the end returns to that
        // map.
        if ((int)mapID > 15)
        {
            mapID = GameData.MAP_ID.MAP_CITY;
        }
        Singleton<GameData>.Instance.SelectMap = mapID;
        selectedMap(mapID);
    }

    /// <summary>
    /// A map counts as active if MapPath has no entry for it, or if its MapAniInfo.isActive is set.
    /// MAP_ARCADE is the exception: it is rejected while locked, whatever its isActive value.
    /// </summary>
    bool _isActiveMap(GameData.MAP_ID mapID)
    {
        if (!Singleton<GameData>.Instance.MapPath.ContainsKey(mapID))
        {
            return true;
        }

        if (mapID == GameData.MAP_ID.MAP_ARCADE)
        {
            if (!Singleton<GameData>.Instance.getIsUnlockMap(GameData.MAP_ID.MAP_ARCADE))
            {
                return false;
            }
        }

        return Singleton<GameData>.Instance.MapPath[mapID].isActive;
    }

    /// <summary>
    /// Picks the BGM type expected for the map: CHINA and WINTER by map, otherwise HARD in hard
    /// mode and MAIN for everything else. playBGM is called only when GameData.bgmType differs from
    /// that type, so no call is made when they already match.
    /// </summary>
    void _updateMapSound(GameData.MAP_ID mapID)
    {
        if (mapID == GameData.MAP_ID.MAP_CHINA)
        {
            if (Singleton<GameData>.Instance.bgmType != GameData.BGM_TYPE.CHINA)
            {
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().playBGM();
            }
        }
        else if (mapID == GameData.MAP_ID.MAP_WINTER)
        {
            if (Singleton<GameData>.Instance.bgmType != GameData.BGM_TYPE.WINTER)
            {
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().playBGM();
            }
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD)
        {
            if (Singleton<GameData>.Instance.bgmType != GameData.BGM_TYPE.HARD)
            {
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().playBGM();
            }
        }
        else
        {
            if (Singleton<GameData>.Instance.bgmType != GameData.BGM_TYPE.MAIN)
            {
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().playBGM();
            }

        }
    }

    /// <summary>
    /// Redraws the whole map panel for mapID. It first resets the buy label, name position and sale
    /// panel to the unlocked layout, then builds the locked layout on top if needed. It calls
    /// GameMgr.changeMap and updates the character icons, then sets bSelect, the BGM badge and the
    /// name. It ends by refreshing GameManager.
    /// </summary>
    public void selectedMap(GameData.MAP_ID mapID)
    {
        
        MapCoinBuyLabel.SetActive(false);
        mapNameLabel.transform.localPosition = new Vector3(0, -455.0f, 0);
        mapShopSalePanel.SetActive(false);
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().changeMap(mapID);
        
        _updateSelectMapCharacter(mapID);

        // Music is switched only for unlocked maps, so a locked map does not change the BGM.
        if (Singleton<GameData>.Instance.getIsUnlockMap(mapID))
        {
            _updateMapSound(mapID);

            GameObject.Find("map_select").GetComponent<UISprite>().spriteName = "ui_button_select";
            bSelect = true;
        }
        else
        {
            // Locked branch: the button becomes a coin-buy button and the price from MapPath is
            // shown next to it.
            GameData.MapAniInfo mapInfo = Singleton<GameData>.Instance.MapPath[mapID];

            MapCoinBuyLabel.transform.localPosition = new Vector3(-45, -50.0f, 0);

            int sale = (int)mapInfo.sale;

            // A sale moves the name label up from -455 to -400 and the coin label down from -50 to
            // -65 to make room for the sale panel. Sale values 60 and 40 run the matching
            // animation; any other positive value shows the panel without one.
            if(sale > 0)
            {
                mapNameLabel.transform.localPosition = new Vector3(0, -400.0f, 0);
                mapShopSalePanel.SetActive(true);
      			mapShopSale.SetActive(true);
                MapCoinBuyLabel.transform.localPosition = new Vector3(-45, -65.0f, 0);

                if(sale == 60)
                {
                    mapShopSaleAnimation.GetComponent<SaleAnimationManager>().runSaleAnimation(SaleAnimationManager.SALE_PERCENT.SALE_60);
                }
                else if(sale == 40)
                {
                    mapShopSaleAnimation.GetComponent<SaleAnimationManager>().runSaleAnimation(SaleAnimationManager.SALE_PERCENT.SALE_40);
                }

                // Number shown in the sale label: 5000 by default, 10000 for desert, park and
                // beach, 15000 for China and winter. For example, MAP_PARK on sale shows 10000
                // whatever its price is.
                int label = 5000;

                switch(mapID)
                {
                    case GameData.MAP_ID.MAP_DESERT:
                    case GameData.MAP_ID.MAP_PARK:
                    case GameData.MAP_ID.MAP_BEACH:     label = 10000;  break;

                    case GameData.MAP_ID.MAP_CHINA:
                    case GameData.MAP_ID.MAP_WINTER:    label = 15000;  break;
                }

                mapShopSaleLabel.text = label.ToString();
            }


            GameObject.Find("map_select").GetComponent<UISprite>().spriteName = "ui_button_coin_buy";
            bSelect = false;

            MapCoinBuyLabel.SetActive(true);
            MapCoinBuyLabel.GetComponent<UILabel>().text = Singleton<GameData>.Instance.MapPath[mapID].price.ToString();
        }

        // Only the China and winter maps show the BGM badge; its sprite is Korean when that
        // language is set and English otherwise.
        if (mapID == GameData.MAP_ID.MAP_CHINA ||
           mapID == GameData.MAP_ID.MAP_WINTER)
        {
            mapBGM.SetActive(true);
            
            if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
            {
                mapBGM.GetComponent<UISprite>().spriteName = "ui_bgm_ko";
            }
            else
            {
                mapBGM.GetComponent<UISprite>().spriteName = "ui_bgm_en";
            }
            
        }
        else
        {
            mapBGM.SetActive(false);
        }


        mapNameLabel.text = Singleton<GameData>.Instance.MapPath[mapID].getNameText();

        Singleton<GameData>.Instance.GameManager.updateGameManager();
    }

    /// <summary>
    /// With bSelect true it confirms the map: it stores the map in UserData, sets the map's sound
    /// name when sound is on, saves the map ID as an integer string, switches the scene to UI_START
    /// and destroys this shop. With bSelect false it opens the purchase panel if the player has at
    /// least the price in coins, or the coin shop if not.
    /// </summary>
    public void onMapSelectButtonTouch()
    {
        if (bSelect)
        {
            Singleton<GameData>.Instance.ChangeUI = true;
            Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;

            Singleton<UserData>.Instance.selectedMapID = Singleton<GameData>.Instance.SelectMap;

            GameData.MAP_ID mapID = Singleton<GameData>.Instance.SelectMap;
            string mapName = Singleton<GameData>.Instance.MapPath[mapID].name;
            // The sound name is built from the map's MapPath name; for example, a map named beach
            // gives map/sound_beach.
            string mapSoundName = "map/sound_" + mapName;
            if (Singleton<GameData>.Instance.Sound)
            {
                Singleton<GameData>.Instance.soundName = mapSoundName;
            }

            // The enum is stored as its integer value in string form, and updateSaveData then
            // writes the save data.
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SELECTED_MAP, System.Convert.ToInt32(Singleton<UserData>.Instance.selectedMapID).ToString());
            Singleton<SaveData>.Instance.updateSaveData();

            onSelectClose();
        }
        else
        {
            GameData.MapAniInfo mapInfo = Singleton<GameData>.Instance.MapPath[Singleton<GameData>.Instance.SelectMap];

            if (Singleton<UserData>.Instance.coinCount >= mapInfo.price)
            {
                isActiveMapBuyButton = true;
                mapBuyPanel.SetActive(true);
                mapShopSale.SetActive(false);

                // The arrow alpha tweens stop while the panel is open; hideMapBuyButton turns them
                // back on.
                GameObject.Find("map_left_on").GetComponent<TweenAlpha>().enabled = false;
                GameObject.Find("map_right_on").GetComponent<TweenAlpha>().enabled = false;
            }
            else
            {
                Singleton<GameData>.Instance.showCoinShop();
            }


        }
    }

    /// <summary>
    /// Called by the unlock popup when its animation ends. It plays the buy sound when sound is
    /// enabled and redraws the bought map, which is unlocked by now, so the button switches to
    /// select.
    /// </summary>
    void _completeBuyMap()
    {


        if (Singleton<GameData>.Instance.Sound)
        {
            _audio.PlayOneShot(Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().SoundBuy);
        }

        selectedMap(_buyMapID);
    }

    /// <summary>
    /// Subtracts the price, opens the coin-type unlock animation popup under this object with
    /// _completeBuyMap as its callback, marks the map unlocked, and passes on the new coin count.
    /// It then refreshes the map_coin label and sends the use-coin and first-buy analytics events
    /// plus a first-time buy event. The price is not checked here; onMapSelectButtonTouch checks it
    /// before the panel opens.
    /// </summary>
    void _buyMap(GameData.MAP_ID mapID, int price)
    {
        _buyMapID = mapID;

        // Coins are taken before the popup runs, so the count is already lower when the label is
        // refreshed below.
        Singleton<UserData>.Instance.coinCount -= price;

        GameObject popup = (GameObject)GameObject.Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("unlockAnimationPopupPrefab"));
        popup.transform.parent = this.transform;
        popup.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        popup.transform.localPosition = new Vector3(0, 0.0f, 0);

        popup.GetComponent<UnlockAnimationPopupManager>().initUnlockAnimationPopup(UnlockAnimationManager.UNLOCK_ANIMATION_TYPE.COIN, _completeBuyMap);

        // The map is marked unlocked right away rather than in the popup callback, so
        // getIsUnlockMap is already true when _completeBuyMap calls selectedMap.
        Singleton<UserData>.Instance.updateMapUnlock(mapID, true);

        Singleton<UserData>.Instance.updateCoinCount(true);

        GameObject.Find("map_coin").GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();

		AnalyticsEventManager.getInstance().sendAnalyticsUseCoin(GameData.ANALYTICS_USE_COIN_TYPE.coin_map, System.Convert.ToInt32(mapID));

		AnalyticsEventManager.getInstance().sendAnalyticsFirstBuy(GameData.ANALYTICS_FIRST_BUY.map);

        AndroidPluginManager.GetInstance().AndroidIGAWorksFirstTimeEvent("buy_map");

    }

    /// <summary>
    /// Hides all three icon slots, then fills up to three character IDs for the map. For example,
    /// MAP_CEMETERY fills two slots and MAP_WINTER fills one. MAP_PARK and any map not listed leave
    /// all three null, so no icons show. Each icon that is shown is greyed out while its character
    /// is locked.
    /// </summary>
    void _updateSelectMapCharacter(GameData.MAP_ID mapID)
    {
        mapCharacterIcon1.SetActive(false);
        mapCharacterIcon2.SetActive(false);
        mapCharacterIcon3.SetActive(false);

        GameData.CHAR_ID? char1 = null;
        GameData.CHAR_ID? char2 = null;
        GameData.CHAR_ID? char3 = null;

        switch (mapID)
        {
            case GameData.MAP_ID.MAP_JUNGLE:        char1 = GameData.CHAR_ID.CHAR_HUNTER;         char2 = GameData.CHAR_ID.CHAR_WOLFGIRL;       char3 = GameData.CHAR_ID.CHAR_SORCERER;     break;
            case GameData.MAP_ID.MAP_SPACECITY:     char1 = GameData.CHAR_ID.CHAR_CYBORG;         char2 = GameData.CHAR_ID.CHAR_ALIEN;          char3 = GameData.CHAR_ID.CHAR_SPACECOP;     break;
            case GameData.MAP_ID.MAP_TOWER:         char1 = GameData.CHAR_ID.CHAR_PRINCESS;      char2 = GameData.CHAR_ID.CHAR_KNIGHT;      char3 = GameData.CHAR_ID.CHAR_WIZARD;      break;
            case GameData.MAP_ID.MAP_TREE:          char1 = GameData.CHAR_ID.CHAR_WITCH;          char2 = GameData.CHAR_ID.CHAR_TROUBADO;       char3 = GameData.CHAR_ID.CHAR_SWORDMAN;     break;
            case GameData.MAP_ID.MAP_CANDY:         char1 = GameData.CHAR_ID.CHAR_TOMBOY;         char2 = GameData.CHAR_ID.CHAR_CUPID;          char3 = GameData.CHAR_ID.CHAR_SANTA;        break;
            case GameData.MAP_ID.MAP_CEMETERY:      char1 = GameData.CHAR_ID.CHAR_MUMMY;          char2 = GameData.CHAR_ID.CHAR_ZOMBIE;        break;
			case GameData.MAP_ID.MAP_CHINA:			char1 = GameData.CHAR_ID.CHAR_XIAN;        	  char2 = GameData.CHAR_ID.CHAR_CHINESEFAIRY;  break;
			case GameData.MAP_ID.MAP_WINTER:		char1 = GameData.CHAR_ID.CHAR_LITTLESNOWMAN;  break;
			case GameData.MAP_ID.MAP_DESERT:		char1 = GameData.CHAR_ID.CHAR_MERCHANT;       break;
            case GameData.MAP_ID.MAP_PARK:			char1 = null;   break;
            case GameData.MAP_ID.MAP_BEACH:         char1 = GameData.CHAR_ID.CHAR_LIFEGUARD;       break;
        }

        if (char1 != null)
        {
            mapCharacterIcon1.SetActive(true);
            mapCharacterIcon1.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[(GameData.CHAR_ID)char1].aniName.iconName;

            if (Singleton<GameData>.Instance.getIsUnlockCharacter((GameData.CHAR_ID)char1))
            {
                mapCharacterIcon1.GetComponent<UISprite>().GrayScale(false);
            }
            else
            {
                mapCharacterIcon1.GetComponent<UISprite>().GrayScale(true);
            }
        }
        if (char2 != null)
        {
            mapCharacterIcon2.SetActive(true);
			mapCharacterIcon2.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[(GameData.CHAR_ID)char2].aniName.iconName;

            if (Singleton<GameData>.Instance.getIsUnlockCharacter((GameData.CHAR_ID)char2))
            {
                mapCharacterIcon2.GetComponent<UISprite>().GrayScale(false);
            }
            else
            {
                mapCharacterIcon2.GetComponent<UISprite>().GrayScale(true);
            }
        }
        if (char3 != null)
        {
            mapCharacterIcon3.SetActive(true);
			mapCharacterIcon3.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[(GameData.CHAR_ID)char3].aniName.iconName;

            if (Singleton<GameData>.Instance.getIsUnlockCharacter((GameData.CHAR_ID)char3))
            {
                mapCharacterIcon3.GetComponent<UISprite>().GrayScale(false);
            }
            else
            {
                mapCharacterIcon3.GetComponent<UISprite>().GrayScale(true);
            }
        }
    }

    /// <summary>
    /// Shows the selected character's best score and medal, but only in NORMAL mode; other modes
    /// hide the panel. A best of 0 shows the number without a medal; any other value gets the medal
    /// icon that GameLevelData gives for that score.
    /// </summary>
    void _updateShopBestPanel(bool isUnlock, GameData.CHAR_ID charID)
    {
        if (Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.NORMAL)
        {
            shopBestPanel.SetActive(false);
            return;
        }

        if (isUnlock)
        {
            shopBestPanel.SetActive(true);
            int bestScore = Singleton<UserData>.Instance.charBestDictionary[charID];
            shopBestLabel.text = bestScore.ToString();

            if (bestScore == 0)
            {
                shopBestMedal.enabled = false;
            }
            else
            {
                shopBestMedal.enabled = true;
                GameData.MEDAL_TYPE medal = GameLevelData.getInstance().getMedalType(bestScore);
                string medalName = Singleton<GameData>.Instance.getMedalIconName(medal);
                shopBestMedal.spriteName = medalName;
            }
        }
        else
        {
            shopBestPanel.SetActive(false);
        }
    }

    /// <summary>
    /// Sets the header background and the best and total labels for the selected mode, then lays
    /// out the header. Mode-specific icons and sub-panels are reset first so nothing from the
    /// previous mode stays visible. Only the final fallback branch, NORMAL or any mode not listed,
    /// uses the medal layout.
    /// </summary>
    void _updateShopScore(GameObject topBg, UILabel bestLabel, UILabel totalLabel)
    {
        bool isMedalType = false;

        MapShopThiefStageIcon.enabled = false;
        MapShopRelayLevelIcon.enabled = false;
        ShopMapTopDragon.SetActive(false);
        ShopMapTopStage.SetActive(false);
        ShopMapTopTeam.SetActive(false);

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
            MapShopThiefStageIcon.enabled = true;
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
            MapShopRelayLevelIcon.enabled = true;
            
            // The relay icon is looked up with relayBest minus one when relayBest is positive, so
            // 5 gives relay entry 4 and 0 stays 0. The label still shows the undecremented value
            // through _updateRelayModeScore.
            int relayBest = Singleton<UserData>.Instance.relayBest;
            if (relayBest > 0)
            {
                relayBest -= 1;
            }
            
            GameData.RelayCharacterInfo relayCharacterData = Singleton<GameData>.Instance.getRelayCharacterInfo(relayBest);
            GameData.CHAR_ID charID = relayCharacterData.charID;
            int skinIndex = relayCharacterData.skinIndex;
            
            string skinIcon = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName.iconName;
            MapShopRelayLevelIcon.spriteName = skinIcon;
            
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
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DRAGON ||
            Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.BATTLE)
        {
        }
        else
        {
            topBg.GetComponent<UISprite>().spriteName = "ui_stop_top_normal";
            _updateNormalModeScore(bestLabel, totalLabel);

            isMedalType = true;
        }

        // Both labels are enabled here first; the DRAGON, BATTLE and TEAM branches below disable
        // them again.
        bestLabel.enabled = true;
        totalLabel.enabled = true;

        // The medal layout shows the medal header and the best panel, with the title at 440 and
        // the labels at 263 and 190. Other non-widget modes use ShopMapTop, hide the best panel,
        // and place the title and labels lower, at 430, 231 and 159.
        if (isMedalType)
        {
            ShopMapTop.SetActive(false);
            ShopMapTopMedal.SetActive(true);
            shopBestPanel.SetActive(true);
            shopTitle.transform.localPosition = new Vector3(0, 440.0f, 0);
            bestLabel.transform.localPosition = new Vector3(-18.0f, 263.0f, 0.0f);
            totalLabel.transform.localPosition = new Vector3(-18.0f, 190.0f, 0.0f);
        }
        else
        {
            ShopMapTop.SetActive(false);
            ShopMapTopMedal.SetActive(false);
            // These three modes each show their own widget initialised from UserData and hide the
            // plain best and total labels.
            if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DRAGON)
            {
                ShopMapTopDragon.SetActive(true);
                ShopMapTopDragon.GetComponent<DragonModeUIManager>().updateDragonModeUI(Singleton<UserData>.Instance.dragonCharacterID);

                bestLabel.enabled = false;
                totalLabel.enabled = false;
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.BATTLE)
            {
                ShopMapTopStage.SetActive(true);
                ShopMapTopStage.GetComponent<BattleModeUIManager>().initStageMode();

                bestLabel.enabled = false;
                totalLabel.enabled = false;
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM)
            {
                ShopMapTopTeam.SetActive(true);
                ShopMapTopTeam.GetComponent<ShopTeamModeUIManager>().initTeamModeUI(Singleton<UserData>.Instance.TeamScore, true, false);
                
                bestLabel.enabled = false;
                totalLabel.enabled = false;
            }
            else
            {
                ShopMapTop.SetActive(true);
                shopBestPanel.SetActive(false);
                shopTitle.transform.localPosition = new Vector3(0, 430.0f, 0);
                bestLabel.transform.localPosition = new Vector3(-18.0f, 231.0f, 0.0f);
                totalLabel.transform.localPosition = new Vector3(-18.0f, 159.0f, 0.0f);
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

    /// <summary>
    /// Each _update...ModeScore helper writes one UserData best value into bestLabel and TotalScore
    /// into totalLabel.
    /// </summary>
    void _updateNormalModeScore(UILabel bestLabel, UILabel totalLabel)
    {
        bestLabel.text = Singleton<UserData>.Instance.BestScore.ToString();
        totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
    }

    /// <summary>
    /// Stage mode shows the star count from GameData instead of a score.
    /// </summary>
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
    
    /// <summary>
    /// Only the best label is written, because team mode hides both labels in _updateShopScore.
    /// </summary>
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

    /// <summary>
    /// Splits TimeScore into three parts: the last two digits, then the rest divided as minutes and
    /// hours of 60. For example, 12345 gives sec 45, 12345 / 100 = 123, min 123 % 60 = 3, hour 123
    /// / 60 = 2, shown as 2:03.45. A score of 0 shows -:--.-- instead.
    /// </summary>
    void _updateTimeModeScore(UILabel bestLabel, UILabel totalLabel)
    {
        int bestScore = Singleton<UserData>.Instance.TimeScore;

        if (bestScore == 0)
        {
            bestLabel.text = "-:--.--";
        }
        else
        {
            int sec = bestScore % 100;
            int min = ((bestScore / 100) % 60);
            int hour = ((bestScore / 100) / 60);

            string minStr = min.ToString();
            // Minutes and the two-digit part are padded to two digits; the hour part is not
            // padded.
            if (min < 10) minStr = "0" + min;

            string secStr = sec.ToString();
            if (sec < 10) secStr = "0" + secStr;

            string timeStr = hour.ToString() + ":" + minStr + "." + secStr;
            bestLabel.text = timeStr;
        }

        totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
    }

    /// <summary>
    /// Shows SpurtScore plus one, so a stored 0 shows as 1.
    /// </summary>
    void _updateSpurtModeScore(UILabel bestLabel, UILabel totalLabel)
    {
        bestLabel.text = (Singleton<UserData>.Instance.SpurtScore + 1).ToString();
        totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
    }


    /// <summary>
    /// Destroys the whole shop object, including any popups parented under it, such as the unlock
    /// animation popup.
    /// </summary>
    public void onSelectClose()
    {
        Destroy(this.gameObject);
    }
}
