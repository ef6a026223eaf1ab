/*
 * Runs the game's top-level UI from one MonoBehaviour. Awake registers it in GameData, and Start
 * sends startup analytics. Update then watches GameData.ChangeUI, hides the base panels and builds
 * the screen named by GameData.UIScene. Screen builders create their prefabs under this transform
 * on first use and keep them in fields for reuse, while one-off popups are instantiated fresh each
 * time. After a run the code chooses between the result popup and an interstitial ad, judges best
 * scores and walks a chain of unlock and reward popups through UnLookCharacterShow, which most of
 * those popups receive as their callback. Background music, mode flag effects and coin and gem
 * labels follow the selected mode, map and scene.
 */
using UnityEngine;
using System.Collections.Generic;

public class UISpriteMgr : MonoBehaviour
{
    /// <summary>
    /// Lifetime TotalScore at which UnLookCharacterShow opens the mode buttons. For example, a
    /// total of 4999 leaves them locked, and 5000 unlocks them together with the wave, thief and
    /// volt flags.
    /// </summary>
    public readonly int MODE_UNLOCK_COUNT = 5000;
    public readonly int MAP_UNLOCK_COUNT = 6000;
    public readonly int MODE_WAVE_UNLOCK_COUNT = 15000;
    public readonly int MODE_THIEF_UNLOCK_COUNT = 20000;
    public readonly int MODE_VOLT_UNLOCK_COUNT = 25000;

    public GameObject NormalButton;
    public GameObject HardButton;

    /// <summary>
    /// Single music source for the whole UI. playBGM swaps its clip, and Update restarts it through
    /// playBGM whenever music is on and the source has stopped.
    /// </summary>
    public AudioSource bgmSound;


    public GameObject rewardPrefab;
    public GameObject stagePopupPrefab;
    public GameObject mysteryBoxPrefab;
    public GameObject medalInfoPrefab;
    public GameObject bossRewardBoxPrefab;

    public List<GameObject> removeAdsUIList = new List<GameObject>();
    /// <summary>
    /// Inspector entries that _getSpecialButtonSound searches by character ID to find a special
    /// button clip.
    /// </summary>
    public List<SoundInfo> buttonSoundList = new List<SoundInfo>();

    public GameObject GameUI;
    public GameObject MainUI;
    public GameObject OverUI;
    public GameObject ShopUI;
    public GameObject PetShopUI;
    public GameObject MapShopUI;
    public GameObject SelectModeUI;
    public GameObject SettingUI;
    public GameObject PauseUI;
    public GameObject ExitUI;
    public GameObject CollectionUI;
    public GameObject MissionUI;
    public GameObject RealTimeResultUI;
    public GameObject RestorePopupUI;
    public GameObject RestoreUI;
    public GameObject GachaPopupUI;
    public GameObject revivePopupUI;
    /// <summary>
    /// Created on the first showStagePopupUI call and reused after that. If the popup object is
    /// destroyed, Unity's overloaded null check makes this field read null, and the next call
    /// builds a fresh one.
    /// </summary>
    public GameObject stageModePopupUI;
    public GameObject AttendPopupPrefab;
    public GameObject MysteryBoxPopupUI;
    public GameObject WeeklySelectPopupUI;

    public GameObject ReviewPopupUI;


    public GameObject GiftPopupPrefab;

    public GameObject promotionPopupPrefab;
    public GameObject crossPromotionPrefab;
    public GameObject exitPromotionPopupPrefab;


    public GameObject selectModeUIPrefab;
    public GameObject shopUIPrefab;
    public GameObject petShopUIPrefab;
    public GameObject mapShopUIPrefab;
    public GameObject realTimeUIPrefab;

    public GameObject crossPromotionPanel;
    public GameObject exitPromotionPanel;
    public GameObject InfoPanel;
    public GameObject noticePanel;

    public List<CollectionInfo> CollectionInfoList = new List<CollectionInfo>();
    private List<GameObject> _collectionList = new List<GameObject>();

    public GameObject PopupSound;
    public GameObject ContinueSound;
    public GameObject MysteryBoxSound;
    public GameObject GachaSound;
    public GameObject CountdownSound;
    //ui

    public UISprite mainTitle;
    public UISprite tutorialTimeMode;
    public GameObject ReviewButton;
    public GameObject SettingButton;
    public GameObject ShareButton;
    public GameObject AchievementButtonAndroid;


    public GameObject ReviewButtonIOS;
    public GameObject ShareButtonIOS;

    public GameObject FeaturedPanel;
    public GameObject FeaturedPopup;

    public GameObject OverSetting;
    public GameObject OverReview;
    public GameObject OverShare;

    public GameObject MainUIGem;

    public GameObject GameUICoin;
    public GameObject MainUICoin;

    public GameObject GameUICoinBg;
    public UICoin GameUICoinUI;

    public GameObject CouponButton;

    public GameObject OverAchievementButtonAndroid;

    public UISprite bonusGauge;
    public GameObject bonusButtonBg;
    public GameObject bonusButtonActive;

    public UISprite overBonusGauge;
    public GameObject overBonusButtonBg;
    public GameObject overBonusButtonActive;

    public GameObject tutoLeft;
    public GameObject tutoLeftBg;
    public GameObject tutoRight;
    public GameObject tutoRightBg;
    public GameObject turnButton;
    public GameObject upButton;
    public GameObject bonusUpButton;

    public GameObject overBg;
    public GameObject selectModeIconBg;
    public GameObject selectModeIcon;
    public GameObject pauseManager;
    public GameObject settingManager;

    public UILabel thiefModeStageLabel;
    public UILabel thiefModeRewardLabel;
    public GameObject MultipleCoin;
    public UILabel multipleCoinLabel;
    public GameObject MultiplePetExp;
    public UILabel multiplePetExpLabel;

    public GameObject effectWave;
    public GameObject effectHardMode;
    public GameObject effectNight;
    public GameObject effectFull;

    public GameObject dashEffect;
    public UISprite MegaVoltModeWarning;
    public UISprite MegaVoltModeWarningOn;
    public UISprite ThiefModeWarning;
    public UISprite ThiefModeWarningOn;

    public GameObject HelpEMailButton;

    public AudioClip defaultSound;

    //Main
    public GameObject MainModeButton;
    public GameObject MainModeButtonLock;
    public GameObject MainMapButton;
    public GameObject MainMapButtonLock;

    public GameObject CoinShopBg;
    public GameObject CoinShopFree;

    public GameObject CoinShopAndroidFree1;
    public GameObject CoinShopAndroidFree2;
    public GameObject CoinShopAndroidFree3;

    public GameObject gamePauseButton;

    public GameObject mainNewAnimation;
    public GameObject overNewAnimation;

    public GameObject characterShopCollection;
    public GameObject petShopCollection;
    public GameObject nextPopup;

    public GameObject connectPopup;


    public GameObject pvpButton;
    public GameObject pvpButtonResult;
    public GameObject pvpButtonOff;
    public GameObject overPvpButtonOff;

    /// <summary>
    /// Marker animations on the main screen's and the result screen's shop buttons. The code here
    /// always switches them together, so both screens agree.
    /// </summary>
    public GameObject shopNewAnimation;
    public GameObject overShopNewAnimation;


    public GameObject adsBg;
    public GameObject debugLabel;


    public GameObject settingNewAnimation;
    public GameObject overSettingNewAnimation;

    public GameObject fullEffectPrefab;
    public GameObject dashEffectPrefab;
    public GameObject mainCamera;
    public GameObject gameBottom;

    public GameObject unlockDragonPrefab;
    public GameObject dragonEggSelectPrefab;

    public GameObject dragonModeStartButton;
    public GameObject dragonModeStartButtonOff;
    public GameObject dragonEggIcon;

    public GameObject crossPromotionPopup;

    public GameObject gameTopPanel;
    public GameObject sharePanel;

    public GameObject accountLeft;
    public GameObject accountRight;

    public GameObject bgLeft;
    public GameObject bgRight;

    public GameObject modeEffect;

    public GameObject mainUI;
    public GameObject mainBottom;

    public GameObject gachaButton;
    public GameObject gachaButtonOff;

    public GameObject MedalInfoUI;

    public GameObject unlockCharacterTitlePopup;

    public GameObject shopButton;
    public GameObject overShopButton;

    public GameObject cafeButton;
    /// <summary>
    /// Serializable pair so that a UI type and its object can be assigned in the Inspector.
    /// </summary>
    [System.Serializable]
    public class UIInfo
    {
        public GameData.UI_TYPE type;
        public GameObject uiObj;
    }
    /// <summary>
    /// One buttonSoundList entry, linking a character ID to the clip for its special button.
    /// </summary>
    [System.Serializable]
    public class SoundInfo
    {
        public GameData.CHAR_ID charID;
        public AudioClip sound;
    }
    [System.Serializable]
    public class CollectionInfo
    {
        public int collectionID;

        public GameObject iconObject;

        public GameObject iconGradeObject;
    }
    /// <summary>
    /// Set by showInterstitialAd and cleared at the start of each RESULT-position result screen.
    /// _sceneOverUI reads them to decide whether the next popup comes before the results, and
    /// showPopupAd reads them to pick which ad call to make.
    /// </summary>
    private bool _isShowAdMob;
    private bool _isShowAdColony;
    public tk2dSpriteAnimation effectAnimation;
    public void RemoveAdMopUpdate()
    {
    }
    /// <summary>
    /// Publishes this instance as GameData.spriteMgr in Awake, which Unity runs before any Start,
    /// so other components can reach it from their own Start. It then shows the debug label only in
    /// debug mode and adapts the camera to the screen shape.
    /// </summary>
    void Awake()
    {
        Singleton<GameData>.Instance.spriteMgr = this;

        if (Singleton<GameData>.Instance.isDebugMode)
        {
            debugLabel.SetActive(true);
        }
        else
        {
            debugLabel.SetActive(false);
        }
        _updateMainCamera();
    }
    /// <summary>
    /// Adjusts the main camera for tall screens using width divided by height. A 1080 x 2340 screen
    /// gives about 0.46, which is at most 0.47, so the orthographic size becomes 1.2 and isIphoneX
    /// is set. A 720 x 1440 screen gives exactly 0.5 and only narrows the camera's x scale to 0.9.
    /// Wider screens keep the scene's camera settings.
    /// </summary>
    private void _updateMainCamera()
    {
        float width = Screen.width;
        float height = Screen.height;

        float ratio = width / height;

        if (ratio <= 0.47f)
        {
            mainCamera.GetComponent<Camera>().orthographicSize = 1.2f;
            Singleton<GameData>.Instance.isIphoneX = true;
        }
        else if (ratio <= 0.5f)
        {
            mainCamera.transform.localScale = new Vector3(0.9f, 1f, 1f);
        }
    }
    private void _updatePlatform()
    {

    }
    /// <summary>
    /// Runs once after every Awake. It localises the title, resets ad pacing, stores this object as
    /// GameData.UIMgr (the parent that the mode effect builders use), reports analytics, hides the
    /// base panels and runs the one-time checks before the main UI refreshes its new markers.
    /// </summary>
    void Start()
    {
        string language = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.LANGUAGE);

        // An empty saved language leaves the title sprite as the scene set it. Otherwise the
        // stored text is converted to an int and cast to LANGUAGE_TYPE, so the saved value must be
        // a numeric string.
        if (language != string.Empty)
        {
            LanguageMgr.LANGUAGE_TYPE type = (LanguageMgr.LANGUAGE_TYPE)(System.Convert.ToInt32(language));

            mainTitle.spriteName = Singleton<LanguageMgr>.Instance.LanguageMainTitleString(type);
        }

        updateCoinBg();

        // Starts this session with the first-session ad pacing values. showInterstitialAd switches
        // to the DEFAULT and MIN values once an ad is allowed.
        Singleton<GameData>.Instance.adsMaxCount = Singleton<GameData>.Instance.FIRST_ADS_COUNT;
        Singleton<GameData>.Instance.adsMaxTime = Singleton<GameData>.Instance.FIRST_MIN_ADS_TIME;

        Singleton<GameData>.Instance.UIMgr = gameObject;

        AnalyticsEventManager.getInstance().sendAnalyticsCoin();
        AnalyticsEventManager.getInstance().sendAnalyticsGem();
        AnalyticsEventManager.getInstance().sendAnalyticsCrystal();
        AnalyticsEventManager.getInstance().sendHaveCharacters();
        AnalyticsEventManager.getInstance().sendHavePets();
        AnalyticsEventManager.getInstance().sendHaveWeeklyCharacters();
        AnalyticsEventManager.getInstance().sendAnalyticsTotalCount();
        AnalyticsEventManager.getInstance().sendPlayCount(Singleton<UserData>.Instance.PlayCount);
        AnalyticsEventManager.getInstance().sendPlayCountWithCoin(Singleton<UserData>.Instance.PlayCount, Singleton<UserData>.Instance.coinCount);

        // GET_COIN and GET_GEM hold amounts earned since the last report. When some coins were
        // earned, both totals are sent with the access date, then zeroed and saved, so each amount
        // is reported once. Gems earned with no coins wait until coins are earned too.
        if (Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.GET_COIN) != 0)
        {
            AnalyticsEventManager.getInstance().sendGetCoin(Singleton<UserData>.Instance.accessDate, Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.GET_COIN));
            AnalyticsEventManager.getInstance().sendGetGem(Singleton<UserData>.Instance.accessDate, Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.GET_GEM));

            Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.GET_COIN, 0, false);
            Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.GET_GEM, 0, false);

            Singleton<SaveData>.Instance.updateSaveData();                                                                  
        }

        if (Singleton<GameData>.Instance.getIsUnlockPet(GameData.PET_ID.PET_GOLDENPIG))
        {
            AnalyticsEventManager.getInstance().sendOwnGoldPig(true);
        }
        else
        {
            AnalyticsEventManager.getInstance().sendOwnGoldPig(false);
        }

        AnalyticsEventManager.getInstance().sendItemLevel(GameLevelData.getInstance().getItemLevel().level);
        AnalyticsEventManager.getInstance().sendPetExpLevel(GameLevelData.getInstance().getPetExpLevel().level);
        AnalyticsEventManager.getInstance().sendAttendCharacterAmount();
        AnalyticsEventManager.getInstance().sendSpecialButtonCharacterAmount();
        AnalyticsEventManager.getInstance().sendReviveCount(Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.REVIVE_COUNT]);
        AnalyticsEventManager.getInstance().sendElevatorCount(Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.ELEVATOR_COUNT]);

        if (Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.IS_ACCESS_DATE_AFTER])
        {
            AnalyticsEventManager.getInstance().sendAccessDate(Singleton<UserData>.Instance.accessDate);
        }

        // Hides the base panels at launch, so a screen appears only when Update later handles
        // ChangeUI.
        AllSetActiveFalse();

        checkStatusNew();

        // updateIconNew marks CHECK_ILLEGAL as done right after the first check, so the currency
        // check is skipped for as long as that flag stays true.
        if (!Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.CHECK_ILLEGAL])
        {
            _checkillegal();
            Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.CHECK_ILLEGAL, true);
        }

        if (Singleton<GameData>.Instance.isActiveDungeon())
        {
            Singleton<GameData>.Instance.isNewDungeon = true;
        }

        MainUI.GetComponent<MainUIManager>().checkNoticeNew();
        MainUI.GetComponent<MainUIManager>().checkStatusNew();
        MainUI.GetComponent<MainUIManager>().checkSubmenuNew();
    }
    /// <summary>
    /// Shows the attendance popup when today's day number differs from the stored attendance day,
    /// and otherwise starts the weekly mission. showAttendPopup repeats the same comparison, so on
    /// this path it takes its popup branch.
    /// </summary>
    private void _initWeeklyMission()
    {
        int nowDay = Singleton<GameData>.Instance.getNowDay();
        int nowMissionDay = Singleton<GameData>.Instance.getNowWeeklyMissionDay();


        if (nowDay != Singleton<UserData>.Instance.attendDate)
        {
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().showAttendPopup();
        }
        else
        {
            Singleton<GameData>.Instance.initWeeklyMission();
        }
    }
    /// <summary>
    /// Builds the single mystery box popup under this transform, at the origin with unit scale,
    /// only if none exists. Both showMysteryBoxUI and setMysteryBoxCharacterReward call this first,
    /// so MysteryBoxPopupUI is set before they use it.
    /// </summary>
    private void _createMysteryBoxUI()
    {
        if (MysteryBoxPopupUI == null)
        {
            GameObject ui = (GameObject)Instantiate(mysteryBoxPrefab);
            ui.transform.parent = transform;
            ui.transform.localScale = new Vector3(1f, 1f, 1f);
            ui.transform.localPosition = new Vector3(0f, 0f, 0f);


            MysteryBoxPopupUI = ui;
        }
    }

    /// <summary>
    /// Instantiates a new reward box on every call, 50 units below centre, and passes the current
    /// dungeon level and the close callback straight to BossRewardBoxManager. No reference is kept
    /// here.
    /// </summary>
    public void showBossRewardBox(System.Action completeCloseBox)
    {
        GameObject ui = (GameObject)Instantiate(bossRewardBoxPrefab);
        ui.transform.parent = transform;
        ui.transform.localScale = new Vector3(1f, 1f, 1f);
        ui.transform.localPosition = new Vector3(0f, -50f, 0f);
        ui.GetComponent<BossRewardBoxManager>().showRewardBox(Singleton<GameData>.Instance.dungeonInfo.dungeonLevel,completeCloseBox);


    }
    /// <summary>
    /// Acts only when the game language is Korean. completeCharacterTitleDic keeps, for each
    /// character, the title keys already announced. A repeated charID/key pair returns early, so
    /// each title is announced once per GameData lifetime, and a character's list is created with
    /// its first key.
    /// </summary>
    public void showUnlockCharacterTitlePopup(GameData.CHAR_ID charID, string key)
    {
        if (LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN == Singleton<LanguageMgr>.Instance.LanguageType)
        {
            if (Singleton<GameData>.Instance.completeCharacterTitleDic.ContainsKey(charID) && Singleton<GameData>.Instance.completeCharacterTitleDic[charID].Contains(key))
            {
                return;
            }

            if (!Singleton<GameData>.Instance.completeCharacterTitleDic.ContainsKey(charID))
            {
                Singleton<GameData>.Instance.completeCharacterTitleDic[charID] = new List<string>();
            }

            Singleton<GameData>.Instance.completeCharacterTitleDic[charID].Add(key);




            // Both shop buttons get the notice marker, so the new title is flagged on the main
            // screen and on the result screen.
            unlockCharacterTitlePopup.GetComponent<UnlockCharacterTitleManager>().showUnlock(charID, key);

            Singleton<GameData>.Instance.spriteMgr.shopNewAnimation.GetComponent<NewEffectManager>().showNoticeAnimation();
            Singleton<GameData>.Instance.spriteMgr.overShopNewAnimation.GetComponent<NewEffectManager>().showNoticeAnimation();
        }
    }

    /// <summary>
    /// Creates and initialises the medal info popup only when none exists. A call while one is
    /// alive does nothing, so the popup is not re-initialised.
    /// </summary>
    public void showMedalInfoUI()
    {
        if (MedalInfoUI == null)
        {
            GameObject ui = (GameObject)Instantiate(medalInfoPrefab);
            ui.transform.parent = transform;
            ui.transform.localScale = new Vector3(1f, 1f, 1f);
            ui.transform.localPosition = new Vector3(0f, 0f, 0f);


            ui.GetComponent<MedalInfoPopupManager>().initMedalInfoPopup();
            MedalInfoUI = ui;
        }
    }

    /// <summary>
    /// The popup is created on demand, then isMysteryBox and the optional completion callback go
    /// straight to MysteryBoxManager.
    /// </summary>
    public void showMysteryBoxUI(bool isMysteryBox = true, System.Action completeGetReward = null)
    {
        _createMysteryBoxUI();

        MysteryBoxPopupUI.GetComponent<MysteryBoxManager>().showMysteryBox(isMysteryBox, completeGetReward);
    }

    /// <summary>
    /// Rewards can be set before the popup is shown, because the popup is created on demand here
    /// too. charcterType defaults to WEEKLY.
    /// </summary>
    public void setMysteryBoxCharacterReward(List<GameData.CHAR_ID> charList, MysteryBoxManager.MYSTERYBOX_CHARACTER_TYPE charcterType = MysteryBoxManager.MYSTERYBOX_CHARACTER_TYPE.WEEKLY)
    {
        _createMysteryBoxUI();


        MysteryBoxPopupUI.GetComponent<MysteryBoxManager>().setCharacterReward(charList, charcterType);
    }

    /// <summary>
    /// The stage popup is created once and reused, but it is reactivated and re-initialised on
    /// every call, with isResultPopup passed through.
    /// </summary>
    public void showStagePopupUI(bool isResultPopup)
    {
        if (stageModePopupUI == null)
        {
            GameObject ui = (GameObject)Instantiate(stagePopupPrefab);
            ui.transform.parent = transform;
            ui.transform.localScale = new Vector3(1f, 1f, 1f);
            ui.transform.localPosition = new Vector3(0f, 0f, 0f);

            stageModePopupUI = ui;

        }

        stageModePopupUI.SetActive(true);
        stageModePopupUI.GetComponent<StageModePopupManager>().initStagePopup(isResultPopup);
    }
    /// <summary>
    /// Loads the team mode prefab from Resources under Prefab/TeamMode and builds a new instance on
    /// every call without storing it.
    /// </summary>
    public void showTeamSelectPopupUI(bool isResultPopup)
    {
        GameObject teamUI = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("TeamMode/teamModeUIPrefab"));
        teamUI.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
        teamUI.transform.localPosition = new Vector3(0f, 0f, 0f);
        teamUI.transform.localScale = new Vector3(1f, 1f, 1f);
        teamUI.SetActive(true);

        teamUI.GetComponent<TeamModePopupUIManager>().initTeamModeUI(isResultPopup);
    }


    /// <summary>
    /// Sets IS_UPLOAD_SCORE once any character has a best above zero or a total above zero. The
    /// first loop stops at the first positive best, while the second keeps scanning; that changes
    /// only the work done, not the result. Once the flag is true, the scan is skipped.
    /// </summary>
    public void checkStatusNew()
    {
        if (!Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.IS_UPLOAD_SCORE])
        {
            bool isOneBest = false;
            foreach (KeyValuePair<GameData.CHAR_ID, int> pair in Singleton<UserData>.Instance.charBestDictionary)
            {
                if (pair.Value > 0)
                {
                    isOneBest = true;
                    break;
                }
            }

            foreach (KeyValuePair<GameData.CHAR_ID, int> pair in Singleton<UserData>.Instance.charTotalDictionary)
            {
                if (pair.Value > 0)
                {
                    isOneBest = true;
                }
            }

            if (isOneBest)
            {
                Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.IS_UPLOAD_SCORE, true);
            }
        }
    }

    /// <summary>
    /// Builds a new gift popup on each call, instantiating GiftPopupPrefab directly rather than
    /// going through getUIPrefab.
    /// </summary>
    public void showGiftPopup()
    {
        GameObject ui = (GameObject)Instantiate(GiftPopupPrefab);
        ui.transform.parent = transform;
        ui.transform.localScale = new Vector3(1f, 1f, 1f);
        ui.transform.localPosition = new Vector3(0f, 0f, 0f);


        ui.GetComponent<GiftPopupManager>().showGiftPopup();
    }

    /// <summary>
    /// The cross promotion panel is parented to the main title sprite, not to this object, so it
    /// moves and hides with the title. It is created only once.
    /// </summary>
    public void createPromotionPanel()
    {
        if (crossPromotionPanel == null)
        {
            GameObject ui = (GameObject)Instantiate(crossPromotionPrefab);
            ui.transform.parent = mainTitle.transform;
            ui.transform.localScale = new Vector3(1f, 1f, 1f);
            ui.transform.localPosition = new Vector3(0f, 0f, 0f);

            crossPromotionPanel = ui;
        }
    }
    /// <summary>
    /// Shows a fresh attendance popup 50 units below centre when today's day number differs from
    /// UserData.attendDate. On a day already attended, it starts the weekly mission instead.
    /// </summary>
    public void showAttendPopup()
    {
        int nowDay = Singleton<GameData>.Instance.getNowDay();

        if (nowDay != Singleton<UserData>.Instance.attendDate)
        {
            GameObject attendUI = (GameObject)Instantiate(AttendPopupPrefab);
            attendUI.transform.parent = transform;
            attendUI.transform.localScale = new Vector3(1f, 1f, 1f);
            attendUI.transform.localPosition = new Vector3(0f, -50f, 0f);

            attendUI.GetComponent<AttendPopupManager>().updateAttendPopup();
        }
        else
        {
            Singleton<GameData>.Instance.initWeeklyMission();
        }
    }

    /// <summary>
    /// Only players with fewer than five purchases are tested. Case 1 is at most 100 plays with at
    /// least 1,000,000 coins. Case 2, checked only when case 1 fails, is at most 100 online wins
    /// with at least 100,000 gems. For example, 80 plays with 1,200,000 coins reports code 1. On a
    /// match, both currencies are zeroed, a fixed Korean notice is shown over the main UI, and the
    /// zero counts are written and saved.
    /// </summary>
    private void _checkillegal()
    {
        bool isIllegalUser = false;
        int nowCoin = Singleton<UserData>.Instance.coinCount;
        int nowGem = Singleton<UserData>.Instance.gemCount;
        int nowPlayCount = Singleton<UserData>.Instance.PlayCount;
        int nowWinCount = GPGSManager.getInstance().playerInfo.winCount;
        int nowCharacter = Singleton<UserData>.Instance.getHaveCharacterAmount();

        if (Singleton<UserData>.Instance.purchaseItemList.Count < 5)
        {
            if (nowPlayCount <= 100 && nowCoin >= 1000000)
            {
                isIllegalUser = true;
                AnalyticsEventManager.getInstance().sendIllegalUser(1);
            }
            else if (nowWinCount <= 100 && nowGem >= 100000)
            {
                isIllegalUser = true;
                AnalyticsEventManager.getInstance().sendIllegalUser(2);
            }
        }

        if (isIllegalUser)
        {
            Singleton<UserData>.Instance.coinCount = 0;
            Singleton<UserData>.Instance.gemCount = 0;
            string infoText = "계정에 문제가 있습니다.\n게임 내부의 재화가 사라졌습니다.";
            // Parenting the info popup to MainUI places the notice on the main screen.
            GameObject ui = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.INFO, MainUI.transform);
            ui.SetActive(true);
            ui.GetComponent<InfoPopupManager>().initInfoPopup(infoText);

            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.COIN_COUNT,Singleton<UserData>.Instance.coinCount.ToString());
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.GEM_COUNT,Singleton<UserData>.Instance.gemCount.ToString());
            Singleton<SaveData>.Instance.updateSaveData();
        }
    }

    // Update is called once per frame
    void Update()
    {
        // ChangeUI is a one-shot request. The scene is read, every base panel is hidden, and the
        // flag is cleared before the builder runs. A builder that sets ChangeUI again therefore
        // causes one more rebuild on the next frame, not a loop within this one.
        if (Singleton<GameData>.Instance.ChangeUI)
        {
            GameData.UI_SCENE nowUI = Singleton<GameData>.Instance.UIScene;

            AllSetActiveFalse();



            Singleton<GameData>.Instance.ChangeUI = false;

            // Music follows the setting on every screen change. With music off the track is
            // stopped; with it on, a stopped source is restarted through playBGM, which picks the
            // track for the current mode and map.
            if (!Singleton<GameData>.Instance.Music)
            {
                stopBGM();
            }
            else
            {
                if (!bgmSound.GetComponent<AudioSource>().isPlaying)
                {
                    playBGM();
                }
            }
            switch (nowUI)
            {
                case GameData.UI_SCENE.UI_START:
                    _sceneMainUI();
                    break;
                case GameData.UI_SCENE.UI_GAMEING:
                    _sceneGameUI();
                    break;
                case GameData.UI_SCENE.UI_OVER:
                    _sceneOverUI();
                    break;
                case GameData.UI_SCENE.UI_OVER_REALTIME:
                    _sceneRealTimeResultUI();
                    break;
                case GameData.UI_SCENE.UI_SHOP:
                    _sceneShopUI();
                    break;
                case GameData.UI_SCENE.UI_BUTTON_SKIN:
                    _sceneButtonSkinUI();
                    break;
                case GameData.UI_SCENE.UI_STAIRS_SKIN:
                    _sceneStairsSkinUI();
                    break;
                case GameData.UI_SCENE.UI_PET_SHOP:
                    _scenePetShopUI();
                    break;
                case GameData.UI_SCENE.UI_MAP_SHOP:
                    _sceneMapShopUI();
                    break;
                case GameData.UI_SCENE.UI_SELECT_MODE:
                    _sceneSelectModeUI();
                    break;
                // The exit popup is drawn over the main screen, so MainUI is switched back on
                // after the hide above. The promotion exit case does the same.
                case GameData.UI_SCENE.UI_EXIT:
                    ExitUI.SetActive(true);
                    ExitUI.GetComponent<ExitManager>().showExitPopup();
                    MainUI.SetActive(true);
                    break;

                case GameData.UI_SCENE.UI_PROMOTION_EXIT:
                    _openExitPromotionPopup();
                    MainUI.SetActive(true);
                    break;
                default:
                    break;
            }
        }
    }
    /// <summary>
    /// The collection popup comes from GameData.showUI and is kept in CollectionUI so that
    /// AllSetActiveFalse can hide it on the next scene change. The callback goes to
    /// CollectionManager together with the CHARACTER type.
    /// </summary>
    public void showCharacterCollectionUI(System.Action closeCharacterCollection)
    {
        GameObject ui = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.COLLECTION, transform);
        ui.SetActive(true);
        ui.GetComponent<CollectionManager>().updateCollectionPopup(CollectionManager.COLLECTION_TYPE.CHARACTER, closeCharacterCollection);

        CollectionUI = ui;
    }

    /// <summary>
    /// Same as the character version, but with the PET type. It takes the same
    /// closeCharacterCollection callback.
    /// </summary>
    public void showPetCollectionUI(System.Action closeCharacterCollection)
    {
        GameObject ui = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.COLLECTION, transform);
        ui.SetActive(true);
        ui.GetComponent<CollectionManager>().updateCollectionPopup(CollectionManager.COLLECTION_TYPE.PET, closeCharacterCollection);

        CollectionUI = ui;
    }

    /// <summary>
    /// Stores the popup in GameData.settingUI so that other code can reach the open settings
    /// screen.
    /// </summary>
    public void showSettingUI()
    {
        GameObject ui = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.SETTING, gameObject.transform);
        ui.SetActive(true);
        ui.GetComponent<SettingManager>().updateSetting();

        Singleton<GameData>.Instance.settingUI = ui;
    }

    public void showExitPromotionPopup()
    {

    }

    public void showExitPopup()
    {

    }

    public void showPausePopup()
    {
        GameObject ui = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.PAUSE, gameObject.transform);
        ui.SetActive(true);
        ui.GetComponent<PauseManager>().updatePause();
    }
    /// <summary>
    /// The four restore methods share the RESTORE_COMPLETE popup from GameData.showUI and differ
    /// only in which RestoreManager method they call.
    /// </summary>
    public void showRestartGameUI()
    {
        GameObject ui = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.RESTORE_COMPLETE, gameObject.transform);
        ui.SetActive(true);
        ui.GetComponent<RestoreManager>().showRestartGame();
    }
    public void showRunRestoreText()
    {
        GameObject ui = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.RESTORE_COMPLETE, gameObject.transform);
        ui.SetActive(true);
        ui.GetComponent<RestoreManager>().runRestoreText();
    }
    public void showSaveDataEmpty()
    {
        GameObject ui = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.RESTORE_COMPLETE, gameObject.transform);
        ui.SetActive(true);
        ui.GetComponent<RestoreManager>().showSaveDataEmpty();
    }
    public void showRestorePopup()
    {
        GameObject ui = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.RESTORE_COMPLETE, gameObject.transform);
        ui.SetActive(true);
        ui.GetComponent<RestoreManager>().showRestorePopup();
    }
    public void showLoadPopup()
    {
        GameObject ui = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.LOAD, gameObject.transform);
        ui.SetActive(true);
    }
    /// <summary>
    /// savePopupType and onYesButton go straight to SavePopupManager, which receives the
    /// confirmation action from the caller.
    /// </summary>
    public void showSavePopup(SavePopupManager.SAVE_POPUP_TYPE savePopupType, System.Action onYesButton)
    {
        GameObject ui = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.SAVE, gameObject.transform);
        ui.SetActive(true);
        ui.GetComponent<SavePopupManager>().showPopup(savePopupType, onYesButton);
    }

    /// <summary>
    /// Builds the exit promotion popup 60 units below centre only when none is open, so repeated
    /// UI_PROMOTION_EXIT scenes do not stack copies. closeExitPromotionPopup clears the field
    /// again.
    /// </summary>
    public void _openExitPromotionPopup()
    {
        if (exitPromotionPanel == null)
        {
            GameObject ui = (GameObject)Instantiate(exitPromotionPopupPrefab);
            ui.transform.parent = transform;
            ui.transform.localScale = new Vector3(1f, 1f, 1f);
            ui.transform.localPosition = new Vector3(0f, -60f, 0f);
            ui.GetComponent<ExitPromotionPopupManager>().initExitPopup();

            exitPromotionPanel = ui;
        }
    }

    /// <summary>
    /// Destroys the popup, clears the field and requests a switch back to the start scene, which
    /// Update builds on the next frame. Nothing happens when no popup is open, so a second close
    /// leaves the scene unchanged.
    /// </summary>
    public void closeExitPromotionPopup()
    {
        if (exitPromotionPanel != null)
        {
            Destroy(exitPromotionPanel);
            exitPromotionPanel = null;
            Singleton<GameData>.Instance.ChangeUI = true;
            Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;

            Singleton<GameData>.Instance.isActiveExitPromotionPopup = false;
        }
    }
    /// <summary>
    /// Setting bgmType to STOP matters: playBGM loads and starts a clip only when bgmType differs
    /// from the wanted track, so STOP makes the next call restart the music.
    /// </summary>
    public void stopBGM()
    {
        bgmSound.Stop();
        Singleton<GameData>.Instance.bgmType = GameData.BGM_TYPE.STOP;
    }
    /// <summary>
    /// Chooses one track, with hard mode taking priority over the map: HARD, then the China map,
    /// then the winter map, else MAIN. Each branch stops any other known track, loads and plays its
    /// own clip only when that type is not already current, and records the type. For example, with
    /// MAIN playing and the China map selected, stopBGM sets STOP, china_bgm is loaded and played,
    /// and bgmType becomes CHINA. A second call then changes nothing.
    /// </summary>
    public void playBGM()
    {
        if (!Singleton<GameData>.Instance.Music)
        {
            return;
        }

        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD)
        {
            if (Singleton<GameData>.Instance.bgmType == GameData.BGM_TYPE.MAIN ||
                Singleton<GameData>.Instance.bgmType == GameData.BGM_TYPE.CHINA ||
                Singleton<GameData>.Instance.bgmType == GameData.BGM_TYPE.WINTER)
            {
                stopBGM();
            }

            if (Singleton<GameData>.Instance.bgmType != GameData.BGM_TYPE.HARD)
            {
                bgmSound.clip = Singleton<GameData>.Instance.getAudioClip("hard_bgm");
                bgmSound.Play();
            }

            Singleton<GameData>.Instance.bgmType = GameData.BGM_TYPE.HARD;
        }
        else if (Singleton<GameData>.Instance.SelectMap == GameData.MAP_ID.MAP_CHINA)
        {
            if (Singleton<GameData>.Instance.bgmType == GameData.BGM_TYPE.MAIN ||
                Singleton<GameData>.Instance.bgmType == GameData.BGM_TYPE.HARD ||
                Singleton<GameData>.Instance.bgmType == GameData.BGM_TYPE.WINTER)
            {
                stopBGM();
            }

            if (Singleton<GameData>.Instance.bgmType != GameData.BGM_TYPE.CHINA)
            {
                bgmSound.clip = Singleton<GameData>.Instance.getAudioClip("china_bgm");
                bgmSound.Play();
            }

            Singleton<GameData>.Instance.bgmType = GameData.BGM_TYPE.CHINA;
        }
        else if (Singleton<GameData>.Instance.SelectMap == GameData.MAP_ID.MAP_WINTER)
        {
            if (Singleton<GameData>.Instance.bgmType == GameData.BGM_TYPE.MAIN ||
                Singleton<GameData>.Instance.bgmType == GameData.BGM_TYPE.HARD ||
                Singleton<GameData>.Instance.bgmType == GameData.BGM_TYPE.CHINA)
            {
                stopBGM();
            }

            if (Singleton<GameData>.Instance.bgmType != GameData.BGM_TYPE.WINTER)
            {
                bgmSound.clip = Singleton<GameData>.Instance.getAudioClip("winter_bgm");
                bgmSound.Play();
            }

            Singleton<GameData>.Instance.bgmType = GameData.BGM_TYPE.WINTER;
        }
        else
        {
            if (Singleton<GameData>.Instance.bgmType == GameData.BGM_TYPE.HARD ||
                Singleton<GameData>.Instance.bgmType == GameData.BGM_TYPE.CHINA ||
                Singleton<GameData>.Instance.bgmType == GameData.BGM_TYPE.WINTER)
            {
                stopBGM();
            }

            if (Singleton<GameData>.Instance.bgmType != GameData.BGM_TYPE.MAIN)
            {
                bgmSound.clip = Singleton<GameData>.Instance.getAudioClip("main_bgm");
                bgmSound.Play();
            }

            Singleton<GameData>.Instance.bgmType = GameData.BGM_TYPE.MAIN;
        }
    }



    /// <summary>
    /// Each call builds a new promotion popup and overwrites crossPromotionPopup with the latest
    /// instance.
    /// </summary>
    public void showPromotionPopup()
    {
        GameObject ui = (GameObject)Instantiate(promotionPopupPrefab);
        ui.transform.parent = transform;
        ui.transform.localScale = new Vector3(1f, 1f, 1f);
        ui.transform.localPosition = new Vector3(0f, 0f, 0f);


        ui.GetComponent<CrossPromotionPopupManager>().showPromotionPopup();
        crossPromotionPopup = ui;
    }


    /// <summary>
    /// Maps a UI type to a prefab under Resources/Prefab/UI. The table is rebuilt on each call and
    /// scanned to the end without breaking, so if a type appeared twice the last match would be
    /// loaded. A type missing from the table returns null, as does a name with no asset at that
    /// path.
    /// </summary>
    public GameObject getUIPrefab(GameData.UI_TYPE type)
    {
        GameObject prefab = null;

        UIPrefabInfo[] infoList = new UIPrefabInfo[]{
            new UIPrefabInfo(GameData.UI_TYPE.REVIEW, "ReviewPopupPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.WEEKLY_SELECT, "weeklySelectUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.INFO, "infoUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.NOTIFICATION, "noticeUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.VIDEO_REWARD, "videoRewardPopupUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.UNLOCK_REWARD, "unlockRewardPopupUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.UNLOCK, "unlockPopupUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.SETTING, "settingUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.STATUS, "statusUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.EXIT, "exitUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.PAUSE, "pauseUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.RESTORE_COMPLETE, "restoreCompletePopupUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.SAVE, "savePopupUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.LOAD, "loadPopupUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.EXIT_PROMOTION, "exitPromotionUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.LOCK_MODE, "PopupLock_Prefab"),
            new UIPrefabInfo(GameData.UI_TYPE.PET_LEVELUP, "petLevelUpUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.COLLECTION, "CollectionUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.MISSION, "missionUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.SHARE, "shareUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.REVIVE, "reviveUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.DUNGEON, "dungeonUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.GIFT, "GiftPopupPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.STAIRS, "stairsSkinUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.STATUS_HOME, "statusHomePrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.STATUS_HOME_CHARACTER, "statusCharacterUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.STATUS_HOME_SHARE, "statusHomeShareUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.COIN_SHOP, "coinShopUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.GEM_SHOP, "gemShopUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.DAILY_SLOT,"dailySlotUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.EVENT,"EventPopupPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.REWARD_SLOT,"rewardSlotUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.ACHIEVEMENT_UNLOCK,"achievementUnlockUIPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.EVENT_EGG,"EventEggPopupPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.EMOTICON_SHOP,"emoticonShopPrefab"),
            new UIPrefabInfo(GameData.UI_TYPE.PLAYGAMES_UPDATE,"PlayGamesUpdatePrefab")
        };

        for (int i = 0; i < infoList.Length; i++)
        {
            if (infoList[i].type == type)
            {
                prefab = Resources.Load("Prefab/UI/" + (infoList[i].name), typeof(GameObject)) as GameObject;
            }
        }


        return prefab;
    }
    /// <summary>
    /// Pairs a UI type with its prefab file name for getUIPrefab's lookup table.
    /// </summary>
    public struct UIPrefabInfo
    {
        public GameData.UI_TYPE type;
        public string name;

        public UIPrefabInfo(GameData.UI_TYPE _type, string _name)
        {
            type = _type;
            name = _name;
        }

    }
    /// <summary>
    /// Paths are relative to Resources/Prefab. For example, getPrefab("UI/bestRecordUIPrefab")
    /// loads Prefab/UI/bestRecordUIPrefab. A missing asset yields null.
    /// </summary>
    public GameObject getPrefab(string prefabName)
    {
        GameObject prefab = Resources.Load("Prefab/" + prefabName, typeof(GameObject)) as GameObject;

        return prefab;
    }


    /// <summary>
    /// Opens the mode selection screen. It records the analytics place, settles a pending random
    /// character, refreshes the mode flag and marks the mode icon as seen. The screen is created
    /// and initialised only once.
    /// </summary>
    private void _sceneSelectModeUI()
    {
        Singleton<GameData>.Instance.nowPlace = GameData.ANALYTICS_SHOP_OPEN.mode;
        checkSelectRandomCharacter();

        updateModeFlag(Singleton<GameData>.Instance.SelectMode);

        if (!Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.ICON_MODE])
        {
            Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.ICON_MODE, true);
        }

        if (SelectModeUI == null)
        {
            GameObject modeUI = (GameObject)Instantiate(selectModeUIPrefab);
            modeUI.transform.parent = transform;
            modeUI.transform.localPosition = new Vector3(0f, 0f, 0f);
            modeUI.transform.localScale = new Vector3(1f, 1f, 1f);
            modeUI.GetComponent<SelectModeManager>().initSelectMode();
            modeUI.SetActive(true);

            SelectModeUI = modeUI;
        }

        // statusModeID is a one-time request to preselect a mode. It is applied to SelectMode and
        // to the screen, then cleared so that later visits keep the player's own choice.
        if (Singleton<GameData>.Instance.statusModeID != null)
        {
            Singleton<GameData>.Instance.SelectMode = Singleton<GameData>.Instance.statusModeID.Value;
            SelectModeUI.GetComponent<SelectModeManager>().selectedMode(Singleton<GameData>.Instance.statusModeID.Value);
            Singleton<GameData>.Instance.statusModeID = null;
        }

    }

    public void setSpecialButtonAtlas()
    {
        // Any chosen button skin uses the shared atlas. With no skin (DEFAULT), the selected
        // character's own atlas is used.
        if (Singleton<UserData>.Instance.selectedButtonSkinID != GameData.BUTTON_SKIN_ID.DEFAULT)
        {
            Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().UpButton.GetComponent<ButtonAnimationManager>().setButtonAtlas("Button1_Atlas");
            Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().TurnButton.GetComponent<ButtonAnimationManager>().setButtonAtlas("Button1_Atlas");
        }
        else
        {
            Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().UpButton.GetComponent<ButtonAnimationManager>().setButtonAtlas(Singleton<GameData>.Instance.SelectCharacter);
            Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().TurnButton.GetComponent<ButtonAnimationManager>().setButtonAtlas(Singleton<GameData>.Instance.SelectCharacter);
        }
    }
    /// <summary>
    /// When random selection is pending, switches to the CHAR_RANDOM placeholder. The player gets
    /// its animation names with the saved skin index, the idle clip plays, and the game manager's
    /// names and the stage drop objects are refreshed. The pending flag is then cleared, so this
    /// runs once per request.
    /// </summary>
    public void checkSelectRandomCharacter()
    {
        if (Singleton<GameData>.Instance.isSelectRandomCharacter)
        {
            Singleton<GameData>.Instance.SelectCharacter = GameData.CHAR_ID.CHAR_RANDOM;

            Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().setAniName(
                Singleton<GameData>.Instance.SelectCharacter,
                Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex
            );
            Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Player.GetComponent<tk2dSpriteAnimator>().Play(Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].aniName.aniIdle);
            Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().updateCharacterAniName(
                Singleton<GameData>.Instance.SelectCharacter,
                Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex
                );
            Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().updateDropObject();
            Singleton<GameData>.Instance.isSelectRandomCharacter = false;
        }
    }

    /// <summary>
    /// The dash effect is created once, 640 units below the origin, at sorting order -1 on layer 5,
    /// Unity's built-in UI layer. Every call replays effect_dash. removeDashEffect destroys it, so
    /// the next call builds a new one.
    /// </summary>
    public void createDashEffect()
    {
        if (dashEffect == null)
        {
            dashEffect = (GameObject)Instantiate(dashEffectPrefab);
            dashEffect.transform.parent = transform;
            dashEffect.transform.localPosition = new Vector3(0f, -640f, 0f);
            dashEffect.transform.localScale = new Vector3(1f, 1f, 1f);

            dashEffect.GetComponent<tk2dSprite>().SortingOrder = -1;
            dashEffect.layer = 5;
        }

        dashEffect.GetComponent<tk2dSpriteAnimator>().Play("effect_dash");
    }
    public void removeDashEffect()
    {
        if (dashEffect != null)
        {
            Destroy(dashEffect);
            dashEffect = null;
        }
    }

    /// <summary>
    /// With no character, the event background animation eventmode_bg plays. Otherwise the clip
    /// name is the character's animation name plus _bg, so a name of abc plays abc_bg. The effect
    /// object is reused, and on creation it is scaled 1000 times in x and y.
    /// </summary>
    public void createFullEffect(GameData.CHAR_ID? charID = null)
    {
        string aniName = string.Empty;
        if (charID == null)
        {
            aniName = "eventmode_bg";
        }
        else
        {
            GameData.CharacterAniInfo aniInfo = Singleton<GameData>.Instance.CharacterPath[charID.Value];
            aniName = aniInfo.name + "_bg";
        }

        if (effectFull == null)
        {
            effectFull = (GameObject)Instantiate(fullEffectPrefab);
            effectFull.transform.parent = transform;
            effectFull.transform.localPosition = new Vector3(0f, -640f, 0f);
            effectFull.transform.localScale = new Vector3(1000f, 1000f, 1f);

            effectFull.GetComponent<tk2dSprite>().SortingOrder = -1;
            effectFull.layer = 5;
        }
        effectFull.GetComponent<tk2dSpriteAnimator>().Play(aniName);
    }
    public void removeFullEffect()
    {
        if (effectFull != null)
        {
            Destroy(effectFull);
            effectFull = null;
        }
    }
    /// <summary>
    /// Activates mainUI and mainBottom as well as MainUI, then has MainUIManager refresh the panel
    /// on every entry to the start scene.
    /// </summary>
    private void _sceneMainUI()
    {
        mainUI.SetActive(true);
        mainBottom.SetActive(true);

        MainUI.SetActive(true);
        MainUI.GetComponent<MainUIManager>().initMainUI();


    }

    /// <summary>
    /// Destroys each mode effect that does not belong to the selected mode. Switching from WAVE to
    /// HARD removes the wave effect, while a hard effect already present survives.
    /// </summary>
    public void removeModeEffect()
    {
        if (Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.WAVE)
        {
            if (effectWave != null)
            {
                Destroy(effectWave);
                effectWave = null;
            }
        }


        if (Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.HARD)
        {
            if (effectHardMode != null)
            {
                Destroy(effectHardMode);
                effectHardMode = null;
            }
        }

        if (Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.TORCH)
        {
            if (effectNight != null)
            {
                Destroy(effectNight);
                effectNight = null;
            }
        }
    }
    /// <summary>
    /// The three effect builders each create their effect once, under GameData.UIMgr (which Start
    /// sets to this object), from prefabs held by GameData.GameManager. Each has its own scale and
    /// height; for the wave effect these are 500 by 400 at y -300.
    /// </summary>
    public void createEffectWave()
    {
        if (effectWave == null)
        {
            GameObject wave = (GameObject)Instantiate(Singleton<GameData>.Instance.GameManager.effectWavePrefab);
            wave.transform.parent = Singleton<GameData>.Instance.UIMgr.transform;
            wave.transform.localScale = new Vector3(500f, 400f, 1f);
            wave.transform.localPosition = new Vector3(0f, -300f, 0f);
            effectWave = wave;

        }

    }
    public void createEffectHard()
    {
        if (effectHardMode == null)
        {
            GameObject wave = (GameObject)Instantiate(Singleton<GameData>.Instance.GameManager.effectHardPrefab);
            wave.transform.parent = Singleton<GameData>.Instance.UIMgr.transform;
            wave.transform.localScale = new Vector3(6f, 5f, 1f);
            wave.transform.localPosition = new Vector3(0f, -300f, 0f);
            effectHardMode = wave;
        }
    }
    public void createEffectNight()
    {
        if (effectNight == null)
        {
            GameObject wave = (GameObject)Instantiate(Singleton<GameData>.Instance.GameManager.effectNightPrefab);
            wave.transform.parent = Singleton<GameData>.Instance.UIMgr.transform;
            wave.transform.localScale = new Vector3(12f, 12f, 1f);
            wave.transform.localPosition = new Vector3(0f, -100f, 0f);
            effectNight = wave;
        }
    }



    /// <summary>
    /// Hides the mode icon background and any existing mode effects without destroying them, so
    /// showOverObject can bring them back.
    /// </summary>
    public void hideOverObject()
    {
        selectModeIconBg.SetActive(false);
        if (effectWave != null)
        {
            effectWave.SetActive(false);
        }

        if (effectHardMode != null)
        {
            effectHardMode.SetActive(false);
        }

        if (effectNight != null)
        {
            effectNight.SetActive(false);
        }
    }
    /// <summary>
    /// Rebuilds the flag through updateModeFlag, which also creates and shows the effect for WAVE,
    /// HARD or TORCH. The effect for the selected mode is then re-enabled in case it was hidden.
    /// </summary>
    public void showOverObject()
    {
        updateModeFlag(Singleton<GameData>.Instance.SelectMode);

        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD)
        {
            if (effectHardMode != null)
            {
                effectHardMode.SetActive(true);
            }
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.WAVE)
        {
            if (effectWave != null)
            {
                effectWave.SetActive(true);
            }
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TORCH)
        {
            if (effectNight != null)
            {
                effectNight.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Clears the effects of other modes first, then sets the flag sprites. The background sprite
    /// comes from GameLevelData.getModeFlagName with the player's stored score for that mode;
    /// DRAGON passes 0. NORMAL hides the background. WAVE, HARD and TORCH also create and show
    /// their effect, and the wave effect restarts effect_wave. A mode without a case leaves both
    /// sprites as they were.
    /// </summary>
    public void updateModeFlag(GameData.MODE_ID modeID)
    {
        removeModeEffect();
        switch (modeID)
        {
            case GameData.MODE_ID.NORMAL:
                selectModeIconBg.SetActive(false);
                break;
            case GameData.MODE_ID.TIME_ATTACK:
                selectModeIconBg.SetActive(true);
                selectModeIconBg.GetComponent<UISprite>().spriteName = GameLevelData.getInstance().getModeFlagName(GameData.MODE_ID.TIME_ATTACK, Singleton<UserData>.Instance.TimeScore);
                selectModeIcon.GetComponent<UISprite>().spriteName = "ui_mode_flag_time";
                break;
            case GameData.MODE_ID.WAVE:
                selectModeIconBg.SetActive(true);
                selectModeIconBg.GetComponent<UISprite>().spriteName = GameLevelData.getInstance().getModeFlagName(GameData.MODE_ID.WAVE, Singleton<UserData>.Instance.WaveScore);
                selectModeIcon.GetComponent<UISprite>().spriteName = "ui_mode_flag_wave";
                createEffectWave();
                effectWave.SetActive(true);
                effectWave.GetComponent<tk2dSpriteAnimator>().Play("effect_wave");
                break;
            case GameData.MODE_ID.MEGAVOLT:
                selectModeIconBg.SetActive(true);
                selectModeIconBg.GetComponent<UISprite>().spriteName = GameLevelData.getInstance().getModeFlagName(GameData.MODE_ID.MEGAVOLT, Singleton<UserData>.Instance.VoltScore);
                selectModeIcon.GetComponent<UISprite>().spriteName = "ui_mode_flag_megavolt";
                break;
            case GameData.MODE_ID.HARD:
                selectModeIconBg.SetActive(true);
                selectModeIconBg.GetComponent<UISprite>().spriteName = GameLevelData.getInstance().getModeFlagName(GameData.MODE_ID.HARD, Singleton<UserData>.Instance.HardScore);
                selectModeIcon.GetComponent<UISprite>().spriteName = "ui_mode_flag_hard";
                createEffectHard();
                effectHardMode.SetActive(true);
                break;
            case GameData.MODE_ID.THIEF:
                selectModeIconBg.SetActive(true);
                selectModeIconBg.GetComponent<UISprite>().spriteName = GameLevelData.getInstance().getModeFlagName(GameData.MODE_ID.THIEF, Singleton<UserData>.Instance.ThiefScore);
                selectModeIcon.GetComponent<UISprite>().spriteName = "ui_mode_flag_stopthief";
                break;
            case GameData.MODE_ID.RELAY:
                selectModeIconBg.SetActive(true);
                selectModeIconBg.GetComponent<UISprite>().spriteName = GameLevelData.getInstance().getModeFlagName(GameData.MODE_ID.RELAY, Singleton<UserData>.Instance.relayBest);
                selectModeIcon.GetComponent<UISprite>().spriteName = "ui_mode_flag_relay";
                break;
            case GameData.MODE_ID.DRAGON:
                selectModeIconBg.SetActive(true);
                selectModeIconBg.GetComponent<UISprite>().spriteName = GameLevelData.getInstance().getModeFlagName(GameData.MODE_ID.DRAGON, 0);
                selectModeIcon.GetComponent<UISprite>().spriteName = "ui_mode_flag_dragon";
                break;
            case GameData.MODE_ID.BATTLE:
                selectModeIconBg.SetActive(true);
                selectModeIconBg.GetComponent<UISprite>().spriteName = GameLevelData.getInstance().getModeFlagName(GameData.MODE_ID.BATTLE, Singleton<UserData>.Instance.BattleScore);
                selectModeIcon.GetComponent<UISprite>().spriteName = "ui_mode_flag_battle";
                break;
            case GameData.MODE_ID.STAGE:
                selectModeIconBg.SetActive(true);
                selectModeIconBg.GetComponent<UISprite>().spriteName = GameLevelData.getInstance().getModeFlagName(GameData.MODE_ID.STAGE, Singleton<UserData>.Instance.StageScore);
                selectModeIcon.GetComponent<UISprite>().spriteName = "ui_mode_flag_stage";
                break;
            case GameData.MODE_ID.TORCH:
                selectModeIconBg.SetActive(true);
                selectModeIconBg.GetComponent<UISprite>().spriteName = GameLevelData.getInstance().getModeFlagName(GameData.MODE_ID.TORCH, Singleton<UserData>.Instance.TorchScore);
                selectModeIcon.GetComponent<UISprite>().spriteName = "ui_mode_flag_night";
                createEffectNight();
                effectNight.SetActive(true);
                break;
            case GameData.MODE_ID.TEAM:
                selectModeIconBg.SetActive(true);
                selectModeIconBg.GetComponent<UISprite>().spriteName = GameLevelData.getInstance().getModeFlagName(GameData.MODE_ID.TEAM, Singleton<UserData>.Instance.TeamScore);
                selectModeIcon.GetComponent<UISprite>().spriteName = "ui_mode_flag_team";
                break;
            case GameData.MODE_ID.GLASS:
                selectModeIconBg.SetActive(true);
                selectModeIconBg.GetComponent<UISprite>().spriteName = GameLevelData.getInstance().getModeFlagName(GameData.MODE_ID.GLASS, Singleton<UserData>.Instance.GlassScore);
                selectModeIcon.GetComponent<UISprite>().spriteName = "ui_mode_flag_glass";
                break;
            case GameData.MODE_ID.SPURT:
                selectModeIconBg.SetActive(true);
                selectModeIconBg.GetComponent<UISprite>().spriteName = GameLevelData.getInstance().getModeFlagName(GameData.MODE_ID.SPURT, Singleton<UserData>.Instance.SpurtScore);
                selectModeIcon.GetComponent<UISprite>().spriteName = "ui_mode_flag_spurt";
                break;
        }

    }

    /// <summary>
    /// For each BONUS_TYPE value, shows that letter's text (B, O, N, U or S) in GameMgr when its
    /// bonusDictionary entry is true, and hides it otherwise. The lookup is made for every enum
    /// value.
    /// </summary>
    private void _setIsActiveBonusItem()
    {
        foreach (GameData.BONUS_TYPE bonusType in System.Enum.GetValues(typeof(GameData.BONUS_TYPE)))
        {

            bool isActive = false;
            if (Singleton<UserData>.Instance.bonusDictionary[bonusType])
            {
                isActive = true;

            }

            switch (bonusType)
            {
                case GameData.BONUS_TYPE.B:
                    if (isActive)
                    {
                        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextB.SetActive(true);
                    }
                    else
                    {
                        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextB.SetActive(false);
                    }
                    break;
                case GameData.BONUS_TYPE.O:
                    if (isActive)
                    {
                        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextO.SetActive(true);
                    }
                    else
                    {
                        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextO.SetActive(false);
                    }
                    break;
                case GameData.BONUS_TYPE.N:
                    if (isActive)
                    {
                        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextN.SetActive(true);
                    }
                    else
                    {
                        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextN.SetActive(false);
                    }
                    break;
                case GameData.BONUS_TYPE.U:
                    if (isActive)
                    {
                        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextU.SetActive(true);
                    }
                    else
                    {
                        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextU.SetActive(false);
                    }
                    break;
                case GameData.BONUS_TYPE.S:
                    if (isActive)
                    {
                        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextS.SetActive(true);
                    }
                    else
                    {
                        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().bonusTextS.SetActive(false);
                    }
                    break;
            }
        }
    }
    private void _initGameUI()
    {
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().NormalModePanel.SetActive(false);
    }
    /// <summary>
    /// Ends the ready phase. It hides the ready panel and sets both game-start flags,
    /// GPGSManager.isPlayGame and GameMgr.isGameStart.
    /// </summary>
    private void _completeReadyAnimation()
    {
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().readyPanel.SetActive(false);

        GPGSManager.getInstance().isPlayGame = true;
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isGameStart = true;
    }
    /// <summary>
    /// Linear search over buttonSoundList that returns the first clip whose charID matches. A
    /// character with no entry gets defaultSound.
    /// </summary>
    private AudioClip _getSpecialButtonSound(GameData.CHAR_ID charID)
    {
        for (int i = 0; i < buttonSoundList.Count; i++)
        {
            if (buttonSoundList[i].charID == charID)
            {
                return buttonSoundList[i].sound;
            }
        }

        return defaultSound;
    }

    /// <summary>
    /// Rotates the random character after a run. The candidates are the random list minus the
    /// current character, unless the list holds a single entry, which is then picked again. The
    /// list must not be empty, because index 0 of an empty candidate list throws. With ten or more
    /// entries, and the current character not CHAR_RANDOMCHARACTER, Random.Range(0, 100) returns 0
    /// to 99; the values 90 to 99 give a 10% chance of switching to CHAR_RANDOMCHARACTER instead.
    /// </summary>
    public void changeRandomCharacter()
    {
        List<GameData.CHAR_ID> selectCharList = new List<GameData.CHAR_ID>();
        int randomLimit = Singleton<UserData>.Instance.randomCharacterList.Count;
        for (int i = 0; i < Singleton<UserData>.Instance.randomCharacterList.Count; i++)
        {
            if (Singleton<UserData>.Instance.randomCharacterList.Count > 1)
            {
                if (Singleton<UserData>.Instance.randomCharacterList[i] != Singleton<GameData>.Instance.SelectCharacter)
                {
                    selectCharList.Add(Singleton<UserData>.Instance.randomCharacterList[i]);
                }
            }
            else
            {
                selectCharList.Add(Singleton<UserData>.Instance.randomCharacterList[i]);
            }
        }
        int selectIndex = UnityEngine.Random.Range(0, selectCharList.Count);

        GameData.CHAR_ID charID = selectCharList[selectIndex];

        if (randomLimit >= 10 && Singleton<GameData>.Instance.SelectCharacter != GameData.CHAR_ID.CHAR_RANDOMCHARACTER)
        {
            if (UnityEngine.Random.Range(0, 100) >= 90)
            {
                charID = GameData.CHAR_ID.CHAR_RANDOMCHARACTER;
            }
        }

        // After the choice, the animation names, the run animation, the speed, move and turn
        // effect names and the stage drop objects are all refreshed from the new character. A
        // FULLEFFECT character gets its background effect, and any other character removes it.
        Singleton<GameData>.Instance.SelectCharacter = charID;

        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().updateCharacterAniName(
            charID,
            Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex
        );
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().runStandardAnimation();
        Singleton<GameData>.Instance.GameManager.playerMove.setSpeedEffectName(Singleton<GameData>.Instance.GameManager.playerMove.charAniName.speedEffectName);
        Singleton<GameData>.Instance.GameManager.playerMove.setMoveEffectName(Singleton<GameData>.Instance.GameManager.playerMove.charAniName.moveEffectName);
        Singleton<GameData>.Instance.GameManager.playerMove.setTurnEffectName(Singleton<GameData>.Instance.GameManager.playerMove.charAniName.turnEffectName);
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().updateDropObject();

        if (Singleton<GameData>.Instance.CharacterPath[charID].specialType == GameData.CHAR_SPECIAL_TYPE.FULLEFFECT)
        {
            createFullEffect(charID);
        }
        else
        {
            removeFullEffect();
        }
    }

    /// <summary>
    /// Shows the game panel and has GameUIManager set it up each time the playing scene opens.
    /// </summary>
    private void _sceneGameUI()
    {
        GameUI.SetActive(true);
        GameUI.GetComponent<GameUIManager>().initGameUI();
    }



    /// <summary>
    /// Adds this run's score to the condition counter for the selected map and caps it at 50000.
    /// For example, 49900 plus 300 stores 50000. MAP_PARK and maps without a case add nothing.
    /// </summary>
    private void _updateMapStairsCount()
    {
        switch (Singleton<GameData>.Instance.SelectMap)
        {
            case GameData.MAP_ID.MAP_TOWER:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_TOWER] += Singleton<GameData>.Instance.Score;

                if (Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_TOWER] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_TOWER] = 50000;
                }
                break;
            case GameData.MAP_ID.MAP_JUNGLE:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_JUNGLE] += Singleton<GameData>.Instance.Score;

                if (Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_JUNGLE] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_JUNGLE] = 50000;
                }
                break;
            case GameData.MAP_ID.MAP_SPACECITY:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_SPACECITY] += Singleton<GameData>.Instance.Score;

                if (Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_SPACECITY] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_SPACECITY] = 50000;
                }
                break;
            case GameData.MAP_ID.MAP_TREE:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_TREE] += Singleton<GameData>.Instance.Score;

                if (Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_TREE] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_TREE] = 50000;
                }
                break;
            case GameData.MAP_ID.MAP_CANDY:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CANDY] += Singleton<GameData>.Instance.Score;

                if (Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CANDY] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CANDY] = 50000;
                }
                break;
            case GameData.MAP_ID.MAP_CEMETERY:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CEMETERY] += Singleton<GameData>.Instance.Score;

                if (Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CEMETERY] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CEMETERY] = 50000;
                }
                break;
            case GameData.MAP_ID.MAP_CHINA:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CHINA] += Singleton<GameData>.Instance.Score;

                if (Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CHINA] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CHINA] = 50000;
                }
                break;
            case GameData.MAP_ID.MAP_WINTER:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_WINTER] += Singleton<GameData>.Instance.Score;

                if (Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_WINTER] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_WINTER] = 50000;
                }
                break;
            case GameData.MAP_ID.MAP_DESERT:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_DESERT] += Singleton<GameData>.Instance.Score;

                if (Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_DESERT] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_DESERT] = 50000;
                }
                break;
            case GameData.MAP_ID.MAP_PARK:
                break;
            case GameData.MAP_ID.MAP_BEACH:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_BEACH] += Singleton<GameData>.Instance.Score;

                if (Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_BEACH] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_BEACH] = 50000;
                }
                break;
        }
    }
    /// <summary>
    /// Ads are considered only when the interstitial position is RESULT. Both ad flags are cleared,
    /// and an ad is requested when the run is not a qualifying best, at least adsMaxCount games
    /// have passed and the player has 10 or more plays. If showInterstitialAd set a flag, the next
    /// popup is shown with showPopupAd and _showResultPopup as its two actions; otherwise the
    /// results show directly.
    /// </summary>
    private void _sceneOverUI()
    {
        Singleton<GameData>.Instance.isLoading = true;
        if (Singleton<GameData>.Instance.interstitialAdPosition == GameData.INTERSTITIAL_POSITION.RESULT)
        {
            _isShowAdMob = false;
            _isShowAdColony = false;

            // _getIsBestScore also copies StaircaseCount into Score. On this path that copy
            // happens before the result popup is built.
            if (!_getIsBestScore())
            {
                if (Singleton<GameData>.Instance.nGameCount >= Singleton<GameData>.Instance.adsMaxCount)
                {
                    if (Singleton<UserData>.Instance.PlayCount >= 10)
                    {
                        showInterstitialAd(true);
                    }
                }
            }

            if (_isShowAdMob || _isShowAdColony)
            {
                nextPopup.GetComponent<NextPopupManager>().showNextPopup(showPopupAd, _showResultPopup);
            }
            else
            {
                _showResultPopup();
            }
        }
        else
        {
            _showResultPopup();
        }

    }

    /// <summary>
    /// Decides whether this run counts as a best; a best skips the ad request. It first sets Score
    /// to StaircaseCount, then compares it with the stored best for the mode. Time attack counts
    /// only runs with timeModeCount 0 and a time, in hundredths of a second, below the record, or
    /// any such run when no record exists. Thief counts a caught thief, dragon never counts, and
    /// modes without their own branch compare with BestScore.
    /// </summary>
    private bool _getIsBestScore()
    {
        bool isBestRecord = false;

        Singleton<GameData>.Instance.Score = Singleton<GameData>.Instance.StaircaseCount;
        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TIME_ATTACK)//타임어택
        {
            int timeModeClearTime = Singleton<UserData>.Instance.TimeScore;
            int nowClearTime = (int)(Singleton<GameData>.Instance.timeModeStartTime * 100);



            if (Singleton<GameData>.Instance.timeModeCount == 0)
            {
                if (timeModeClearTime == 0)
                {
                    isBestRecord = true;
                }
                else
                {
                    if (nowClearTime < timeModeClearTime)
                    {
                        isBestRecord = true;
                    }
                }
            }
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.WAVE)
        {
            if (Singleton<GameData>.Instance.Score > Singleton<UserData>.Instance.WaveScore)
            {
                isBestRecord = true;
            }

        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.THIEF)
        {
            if (Singleton<GameData>.Instance.isCatchThief)
            {
                isBestRecord = true;
            }
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT)
        {
            if (Singleton<GameData>.Instance.Score > Singleton<UserData>.Instance.VoltScore)
            {
                isBestRecord = true;
            }
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD)
        {
            if (Singleton<GameData>.Instance.Score > Singleton<UserData>.Instance.HardScore)
            {
                isBestRecord = true;
            }
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS)
        {
            if (Singleton<GameData>.Instance.Score > Singleton<UserData>.Instance.GlassScore)
            {
                isBestRecord = true;
            }
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DRAGON)
        {

        }
        else
        {
            if (Singleton<GameData>.Instance.Score > Singleton<UserData>.Instance.BestScore)
            {
                isBestRecord = true;
            }

        }

        // A best also needs a mode threshold and at least 10 plays. Normal, wave, megavolt and
        // glass need a score of 100 or more. Time attack needs 42.00 seconds or less, so 41.237 s
        // becomes 4123 and qualifies. Thief and spurt qualify when their stored score is 1, 6, 11
        // and so on, because (score - 1) % 5 == 0. Modes such as RELAY fall through and return
        // false.
        if (isBestRecord)
        {
            if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL && Singleton<GameData>.Instance.Score >= 100 ||
                (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TIME_ATTACK && (int)(Singleton<GameData>.Instance.timeModeStartTime * 100) <= 4200) ||
                (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.WAVE && Singleton<GameData>.Instance.Score >= 100) ||
                (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.THIEF && Singleton<UserData>.Instance.ThiefScore > 0 && ((Singleton<UserData>.Instance.ThiefScore - 1) % 5 == 0)) ||
                (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.SPURT && Singleton<UserData>.Instance.SpurtScore > 0 && ((Singleton<UserData>.Instance.SpurtScore - 1) % 5 == 0)) ||
                ((Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT || Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS) && Singleton<GameData>.Instance.Score >= 100)
                )
            {
                if (Singleton<UserData>.Instance.PlayCount >= 10)
                {
                    return true;
                }
            }
        }

        return false;
    }



    /// <summary>
    /// Plays the ad that the flags select, with _isShowAdMob taking precedence, and counts it in
    /// UserData.adCount.
    /// </summary>
    public void showPopupAd()
    {
        if (_isShowAdMob)
        {
            AndroidPluginManager.GetInstance().AndroidPluginShowInterstitial();
        }
        else if (_isShowAdColony)
        {
            AndroidPluginManager.GetInstance().AndroidShowAdColony();
        }

        Singleton<UserData>.Instance.adCount++;

    }

    /// <summary>
    /// Shows and refreshes the result panel. _sceneOverUI also hands this method to the next popup
    /// as its second action.
    /// </summary>
    private void _showResultPopup()
    {
        OverUI.SetActive(true);
        OverUI.GetComponent<ResultPopupManager>().showResultPopup();
    }

    /// <summary>
    /// Maps the lifetime ad count to pacing. 12 or more gives DEFAULT_ADS_COUNT + 2 games and
    /// MIN_ADS_TIME + 40 s. 9 to 11 gives +1 and +30, and 6 to 8 gives +1 and +20. 3 to 5 raises
    /// only the time by 10 and leaves adsMaxCount as it was. Fewer than 3 restores both defaults.
    /// For example, adCount 7 sets DEFAULT_ADS_COUNT + 1 and MIN_ADS_TIME + 20.
    /// </summary>
    private void _updateAdTime()
    {
        if (Singleton<UserData>.Instance.adCount >= 12)
        {
            Singleton<GameData>.Instance.adsMaxCount = Singleton<GameData>.Instance.DEFAULT_ADS_COUNT + 2;
            Singleton<GameData>.Instance.adsMaxTime = Singleton<GameData>.Instance.MIN_ADS_TIME + 40f;
        }
        else if (Singleton<UserData>.Instance.adCount >= 9)
        {
            Singleton<GameData>.Instance.adsMaxCount = Singleton<GameData>.Instance.DEFAULT_ADS_COUNT + 1;
            Singleton<GameData>.Instance.adsMaxTime = Singleton<GameData>.Instance.MIN_ADS_TIME + 30f;
        }
        else if (Singleton<UserData>.Instance.adCount >= 6)
        {
            Singleton<GameData>.Instance.adsMaxCount = Singleton<GameData>.Instance.DEFAULT_ADS_COUNT + 1;
            Singleton<GameData>.Instance.adsMaxTime = Singleton<GameData>.Instance.MIN_ADS_TIME + 20f;
        }
        else if (Singleton<UserData>.Instance.adCount >= 3)
        {
            Singleton<GameData>.Instance.adsMaxTime = Singleton<GameData>.Instance.MIN_ADS_TIME + 10f;
        }
        else
        {
            Singleton<GameData>.Instance.adsMaxCount = Singleton<GameData>.Instance.DEFAULT_ADS_COUNT;
            Singleton<GameData>.Instance.adsMaxTime = Singleton<GameData>.Instance.MIN_ADS_TIME;
        }
    }


    /// <summary>
    /// The time gate applies only while adsMaxCount equals DEFAULT_ADS_COUNT. Then a request made
    /// less than adsMaxTime seconds after the last ad is refused, and nGameCount is set to
    /// adsMaxCount - 1 so the next finished game asks again. When adsMaxCount holds any other
    /// value, the gate is skipped. An allowed request resets the clock, the limits and the game
    /// counter, raises the ad counters and sets _isShowAdMob for showPopupAd.
    /// </summary>
    public void showInterstitialAd(bool isOnlyAdMob = false)
    {
        if (_isShowFeaturedPopup())
        {
            return;
        }
        float endTime = Time.time;
        float betweenTime = endTime - Singleton<GameData>.Instance.startTime;

        if (Singleton<GameData>.Instance.adsMaxCount == Singleton<GameData>.Instance.DEFAULT_ADS_COUNT)
        {
            if (betweenTime < Singleton<GameData>.Instance.adsMaxTime)
            {
                Singleton<GameData>.Instance.nGameCount = Singleton<GameData>.Instance.adsMaxCount - 1;
                return;
            }
        }

        Singleton<GameData>.Instance.startTime = endTime;
        Singleton<GameData>.Instance.adsMaxTime = Singleton<GameData>.Instance.MIN_ADS_TIME;
        Singleton<GameData>.Instance.adsMaxCount = Singleton<GameData>.Instance.DEFAULT_ADS_COUNT;
        Singleton<UserData>.Instance.adCount++;
        Singleton<GameData>.Instance.nGameCount = 0;

        Singleton<UserData>.Instance.adMobCount++;
        Singleton<GameData>.Instance.showAdsCount++;
        Singleton<GameData>.Instance.unityAdsCount++;
        _isShowAdMob = true;

    }

    private bool _isShowFeaturedPopup()
    {
        return false;
    }

    /// <summary>
    /// Activates the featured panel, fills it for the given type and plays the popup's scale tween
    /// forward.
    /// </summary>
    private void _showFeaturedPopup(GameData.FEATURED_TYPE type)
    {
        FeaturedPanel.SetActive(true);
        FeaturedPanel.GetComponent<FeaturedPopupManager>().updateFeaturedPopup(type);
        FeaturedPopup.GetComponent<TweenScale>().PlayForward();
    }

    /// <summary>
    /// Wraps up a real-time match. Multi-touch is turned off on the object named Camera, the result
    /// screen is shown, and the staircase count becomes the score, which is added to the saved
    /// TotalScore. Character, transform, random-character and title updates come before the first
    /// save. Daily and general mission counts follow, then the buttons are reset and the player,
    /// pet and enemy are hidden.
    /// </summary>
    private void _sceneRealTimeResultUI()
    {
        Singleton<GameData>.Instance.nowPlace = GameData.ANALYTICS_SHOP_OPEN.pvp;
        GameObject.Find("Camera").GetComponent<UICamera>().allowMultiTouch = false;

        showRealTimeResultUI();

        Singleton<GameData>.Instance.Score = Singleton<GameData>.Instance.StaircaseCount;
        Singleton<UserData>.Instance.TotalScore = Singleton<UserData>.Instance.TotalScore + Singleton<GameData>.Instance.Score;
        Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TOTAL_SCORE, Singleton<UserData>.Instance.TotalScore.ToString());

        Singleton<GameData>.Instance.checkCharacterMission(Singleton<GameData>.Instance.SelectCharacter, Singleton<GameData>.Instance.SelectMode, Singleton<GameData>.Instance.Score);

        if(Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].specialType == GameData.CHAR_SPECIAL_TYPE.TRANSFORM)
        {
            Singleton<GameData>.Instance.checkCharacterTransformMission(Singleton<GameData>.Instance.SelectCharacter);
        }


        // With random selection on, the next character is drawn now, the button atlas follows it,
        // and this run's score is added to randomTotalCount, which checkRandomCharacterNew
        // compares with the next target.
        if (Singleton<GameData>.Instance.isSelectRandomCharacter)
        {
            changeRandomCharacter();
            setSpecialButtonAtlas();

            Singleton<UserData>.Instance.randomTotalCount += Singleton<GameData>.Instance.Score;
            checkRandomCharacterNew();
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.RANDOM_TOTAL_COUNT, Singleton<UserData>.Instance.randomTotalCount.ToString());
        }
        Singleton<GameData>.Instance.gameScore.score = Singleton<GameData>.Instance.Score;


        Singleton<GameData>.Instance.updateCharacterTitleCondition();
        Singleton<GameData>.Instance.gameScore.initInfo();
        Singleton<SaveData>.Instance.updateSaveData();


        Singleton<UserData>.Instance.updateDailyMissionCount(Singleton<GameData>.Instance.SelectCharacter, Singleton<GameData>.Instance.Score, true);
        Singleton<UserData>.Instance.updateMissionCount(Singleton<GameData>.Instance.SelectCharacter, Singleton<GameData>.Instance.SelectMode, Singleton<GameData>.Instance.Score, true);

        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().onResetButtonTouch(false);

        Singleton<GameData>.Instance.GameManager.Player.SetActive(false);
        Singleton<GameData>.Instance.GameManager.Pet.SetActive(false);
        Singleton<GameData>.Instance.GameManager.PlayerEnemy.SetActive(false);
    }

    /// <summary>
    /// The real-time result screen is created once, 35 units below centre, and refreshed with
    /// updateResult on every call. AllSetActiveFalse hides it on scene changes.
    /// </summary>
    public void showRealTimeResultUI()
    {
        if (RealTimeResultUI == null)
        {
            GameObject realTimeUI = (GameObject)Instantiate(realTimeUIPrefab);
            realTimeUI.transform.parent = transform;
            realTimeUI.transform.localPosition = new Vector3(0f, -35f, 0f);
            realTimeUI.transform.localScale = new Vector3(1f, 1f, 1f);

            RealTimeResultUI = realTimeUI;
        }

        RealTimeResultUI.SetActive(true);
        RealTimeResultUI.GetComponent<RealTimePlayResult>().updateResult();
    }

    /// <summary>
    /// Hides both shop markers, then creates and initialises the character shop only on the first
    /// visit. When ShopUI already exists, nothing else is done here.
    /// </summary>
    private void _sceneShopUI()
    {
        Singleton<GameData>.Instance.nowPlace = GameData.ANALYTICS_SHOP_OPEN.character;
        shopNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
        overShopNewAnimation.GetComponent<NewEffectManager>().hideAnimation();

        if (ShopUI == null)
        {
            GameObject shopUI = (GameObject)Instantiate(shopUIPrefab);
            shopUI.transform.parent = transform;
            shopUI.transform.localPosition = new Vector3(0f, 0f, 0f);
            shopUI.transform.localScale = new Vector3(1f, 1f, 1f);
            shopUI.SetActive(true);
            shopUI.GetComponent<CharacterShopManager>().initCharacterShop();
            shopUI.GetComponent<CharacterShopManager>().updateCharacterShop();

            ShopUI = shopUI;
        }
    }

    /// <summary>
    /// The button skin and stairs skin shops are instantiated fresh on every visit from
    /// Resources/Prefab/UI and are not stored, unlike the shops kept in fields.
    /// </summary>
    private void _sceneButtonSkinUI()
    {
        GameObject shopUI = (GameObject)Instantiate(getPrefab("UI/buttonSkinShopUIPrefab"));
        shopUI.transform.parent = transform;
        shopUI.transform.localPosition = new Vector3(0f, 0f, 0f);
        shopUI.transform.localScale = new Vector3(1f, 1f, 1f);
        shopUI.SetActive(true);
        shopUI.GetComponent<ButtonSkinShopManager>().initButtonSkinShop();
    }
    private void _sceneStairsSkinUI()
    {
        GameObject shopUI = (GameObject)Instantiate(getPrefab("UI/stairsSkinShopUIPrefab"));
        shopUI.transform.parent = transform;
        shopUI.transform.localPosition = new Vector3(0f, 0f, 0f);
        shopUI.transform.localScale = new Vector3(1f, 1f, 1f);
        shopUI.SetActive(true);
        shopUI.GetComponent<StairsSkinShopManager>().initStairsSkinShop();
    }
    /// <summary>
    /// Turns both shop markers on when randomTotalCount has reached the total that
    /// GameData.getRandomTotal gives for the current random list size, and off otherwise. With a
    /// target of 3000, a total of 3000 shows the markers and 2999 hides them.
    /// </summary>
    public void checkRandomCharacterNew()
    {
        int nowRandomCharacterCount = Singleton<UserData>.Instance.randomCharacterList.Count;
        int needRandomTotalCount = Singleton<GameData>.Instance.getRandomTotal(nowRandomCharacterCount);
        int nowTotalRandomCount = Singleton<UserData>.Instance.randomTotalCount;

        if (nowTotalRandomCount >= needRandomTotalCount)
        {
            shopNewAnimation.GetComponent<NewEffectManager>().showNoticeAnimation();
            overShopNewAnimation.GetComponent<NewEffectManager>().showNoticeAnimation();
        }
        else
        {
            shopNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
            overShopNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
        }
    }
    /// <summary>
    /// Reads SelectPet before the shop is created, so a new shop opens on that pet. Like the map
    /// shop, it is built once.
    /// </summary>
    private void _scenePetShopUI()
    {
        Singleton<GameData>.Instance.nowPlace = GameData.ANALYTICS_SHOP_OPEN.pet;
        checkSelectRandomCharacter();
        GameData.PET_ID showPetId = Singleton<GameData>.Instance.SelectPet;

        if (PetShopUI == null)
        {
            GameObject shopUI = (GameObject)Instantiate(petShopUIPrefab);
            shopUI.transform.parent = transform;
            shopUI.transform.localPosition = new Vector3(0f, 0f, 0f);
            shopUI.transform.localScale = new Vector3(1f, 1f, 1f);
            shopUI.SetActive(true);
            shopUI.GetComponent<PetShopManager>().initPetShop();
            shopUI.GetComponent<PetShopManager>().selectedPet(showPetId);

            PetShopUI = shopUI;
        }
    }


    private void _sceneMapShopUI()
    {
        Singleton<GameData>.Instance.nowPlace = GameData.ANALYTICS_SHOP_OPEN.map;

        checkSelectRandomCharacter();

        // The mode icon background shows for any mode other than NORMAL, matching updateModeFlag's
        // NORMAL case.
        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL)
        {
            selectModeIconBg.SetActive(false);
        }
        else
        {
            selectModeIconBg.SetActive(true);
        }

        if (!Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.ICON_MAP_SHOP])
        {
            Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.ICON_MAP_SHOP, true);
        }
        GameData.MAP_ID showMapId = Singleton<GameData>.Instance.SelectMap;




        if (MapShopUI == null)
        {
            GameObject shopUI = (GameObject)Instantiate(mapShopUIPrefab);
            shopUI.transform.parent = transform;
            shopUI.transform.localPosition = new Vector3(0f, 0f, 0f);
            shopUI.transform.localScale = new Vector3(1f, 1f, 1f);
            shopUI.SetActive(true);
            shopUI.GetComponent<MapShopManager>().initMapShop();
            shopUI.GetComponent<MapShopManager>().selectedMap(showMapId);

            MapShopUI = shopUI;
        }



    }

    /// <summary>
    /// Hides the base panels and the result screen's new-score mark, plus the collection and
    /// real-time result screens if they exist. The shops and the mode screen kept in fields are not
    /// touched here.
    /// </summary>
    private void AllSetActiveFalse()
    {


        MainUI.SetActive(false);
        GameUI.SetActive(false);
        OverUI.SetActive(false);
        OverUI.GetComponent<ResultPopupManager>().newScore.SetActive(false);
        ExitUI.SetActive(false);


        if (CollectionUI != null)
        {
            CollectionUI.SetActive(false);
        }

        if (RealTimeResultUI != null)
        {
            RealTimeResultUI.SetActive(false);
        }
    }
    void Setting()
    {
    }
    /// <summary>
    /// Writes gemCount into the label of the screen named by UIScene. The shop and mode screens are
    /// null-checked because they exist only after their first visit. Scenes without a case,
    /// including the playing scene, are left alone.
    /// </summary>
    public void updateGem()
    {


        switch (Singleton<GameData>.Instance.UIScene)
        {
            case GameData.UI_SCENE.UI_START:
                MainUIGem.GetComponent<UILabel>().text = Singleton<UserData>.Instance.gemCount.ToString();
                break;
            case GameData.UI_SCENE.UI_SHOP:
                if (ShopUI != null)
                {

                    ShopUI.GetComponent<CharacterShopManager>().gemLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.gemCount.ToString();
                }
                break;
            case GameData.UI_SCENE.UI_PET_SHOP:

                if (PetShopUI != null)
                {

                    PetShopUI.GetComponent<PetShopManager>().gemLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.gemCount.ToString();
                }
                break;
            case GameData.UI_SCENE.UI_MAP_SHOP:

                if (MapShopUI != null)
                {
                    MapShopUI.GetComponent<MapShopManager>().gemLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.gemCount.ToString();
                }
                break;
            case GameData.UI_SCENE.UI_SELECT_MODE:
                if (SelectModeUI != null)
                {
                    SelectModeUI.GetComponent<SelectModeManager>().gemLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.gemCount.ToString();
                }
                break;
        }
    }
    /// <summary>
    /// Works like updateGem, but also covers the in-game coin label in UI_GAMEING.
    /// </summary>
    public void updateCoin()
    {
        switch (Singleton<GameData>.Instance.UIScene)
        {
            case GameData.UI_SCENE.UI_GAMEING:
                GameUICoin.GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
                break;
            case GameData.UI_SCENE.UI_START:
                MainUICoin.GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
                break;
            case GameData.UI_SCENE.UI_SHOP:
                if (ShopUI != null)
                {
                    ShopUI.GetComponent<CharacterShopManager>().coinLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
                }
                break;
            case GameData.UI_SCENE.UI_PET_SHOP:
                if (PetShopUI != null)
                {
                    PetShopUI.GetComponent<PetShopManager>().coinLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
                }
                break;
            case GameData.UI_SCENE.UI_MAP_SHOP:
                if (MapShopUI != null)
                {
                    MapShopUI.GetComponent<MapShopManager>().coinLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
                }
                break;
            case GameData.UI_SCENE.UI_SELECT_MODE:
                if (SelectModeUI != null)
                {
                    SelectModeUI.GetComponent<SelectModeManager>().coinLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
                }
                break;
        }
    }
    /// <summary>
    /// Builds a new reward popup on each call. itemType, the nullable character, map and pet IDs,
    /// the skin index, the count and the close callback all go straight to RewardManager.
    /// </summary>
    public void showRewardPanel(GameData.MYSTERY_ITEM_TYPE itemType, GameData.CHAR_ID? charID, int skinIndex, GameData.MAP_ID? mapID, GameData.PET_ID? petID, int count, System.Action closePanel = null)
    {
        GameObject ui = (GameObject)Instantiate(rewardPrefab);
        ui.transform.parent = transform;
        ui.transform.localScale = new Vector3(1f, 1f, 1f);
        ui.transform.localPosition = new Vector3(0f, 0f, 0f);

        ui.GetComponent<RewardManager>().showRewardPopup(itemType, charID, skinIndex, mapID, petID, count, closePanel);
    }

    /// <summary>
    /// Computes the run's coin and pet experience multipliers and shows them as side badges. Coins
    /// double with the golden pig pet, and pet experience doubles with CHAR_ANIMAL. Item and pet
    /// levels above 1 then add their buff percentage divided by 100; for example, golden pig plus a
    /// coin buff of 20 gives 2 + 0.2 = 2.2, shown as x2.2. The first visible badge sits at y -7.5
    /// and the second at -16. Both multipliers are stored in UserData.
    /// </summary>
    private void _updateGameSideUI()
    {
        MultipleCoin.SetActive(false);
        MultiplePetExp.SetActive(false);
        Singleton<GameData>.Instance.isActiveCoinBuff = true;

        bool isActiveGPGS = GPGSManager.getInstance().isLoginGPGS;

        int nowCount = 0;
        float[] posArr = new float[2]
            {
                -7.5f,
                -16f,
            };
        float nowPositionY = 0f;



        float multipleCoin = 1f;
        float multiplePetExp = 1f;

        bool isActiveCoin = false;
        bool isActivePet = false;
        //펫
        if (Singleton<GameData>.Instance.SelectPet == GameData.PET_ID.PET_GOLDENPIG)
        {
            multipleCoin *= 2f;
            isActiveCoin = true;
        }

        if (Singleton<GameData>.Instance.SelectCharacter == GameData.CHAR_ID.CHAR_ANIMAL)
        {
            multiplePetExp *= 2f;
            isActivePet = true;
        }

        if (GameLevelData.getInstance().getItemLevel().level > 1)
        {
            multipleCoin += GameLevelData.getInstance().getItemCoinBuff(GameLevelData.getInstance().getItemLevel().level) / 100f;
            isActiveCoin = true;
        }

        if (GameLevelData.getInstance().getPetExpLevel().level > 1)
        {
            multiplePetExp += GameLevelData.getInstance().getPetExpBuff(GameLevelData.getInstance().getPetExpLevel().level) / 100f;
            isActivePet = true;
        }

        if (isActiveCoin)
        {
            string coinText = string.Format("x{0:f1}", multipleCoin);
            MultipleCoin.SetActive(true);
            MultipleCoin.transform.localPosition = new Vector3(2f, posArr[nowCount] + nowPositionY, 0f);
            multipleCoinLabel.text = coinText;
            nowCount++;
        }

        if (isActivePet)
        {
            string coinText = string.Format("x{0:f1}", multiplePetExp);
            MultiplePetExp.SetActive(true);
            MultiplePetExp.transform.localPosition = new Vector3(12f, posArr[nowCount] + nowPositionY, 0f);
            multiplePetExpLabel.text = coinText;
            nowCount++;
        }


        Singleton<UserData>.Instance.multipleCoin = multipleCoin;
        Singleton<UserData>.Instance.multiplePet = multiplePetExp;
    }

    public void updateCoinBg()
    {
    }

    /// <summary>
    /// Runs one step of the post-game unlock chain, checking in a fixed order and stopping at the
    /// first popup shown. Most popups here receive this method as their callback. When it runs
    /// again, the condition just handled no longer matches because its flag or data was updated, so
    /// the next pending item is shown.
    /// </summary>
    public void UnLookCharacterShow()
    {
        int haveCharacterAmount = Singleton<UserData>.Instance.getHaveCharacterAmount();

        // The first unlock sets all four mode flags and saves them before the popup opens, then
        // activates eight characters and plays the unlock sound.
        if (Singleton<UserData>.Instance.TotalScore >= MODE_UNLOCK_COUNT && !Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.UNLOCK_MODE])
        {
            MainModeButtonLock.SetActive(false);
            MainModeButton.SetActive(true);
            OverUI.GetComponent<ResultPopupManager>().OverModeButtonLock.SetActive(false);
            OverUI.GetComponent<ResultPopupManager>().OverModeButton.SetActive(true);

            Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.UNLOCK_MODE] = true;
            Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.UNLOCK_MODE_WAVE] = true;
            Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.UNLOCK_MODE_THIEF] = true;
            Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.UNLOCK_MODE_VOLT] = true;
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.ICON_NEW, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.iconDictionary));
            Singleton<SaveData>.Instance.updateSaveData();

            _showUnlockPopup();

            Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_FOOTBALL].isActive = true;
            Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_MUAYTHAI].isActive = true;
            Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_RHYTHMIC].isActive = true;
            Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_SURFER].isActive = true;
            Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_VOLLEYBALL].isActive = true;
            Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_SECRETAGENT].isActive = true;
            Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_FRANKENSTEIN].isActive = true;
            Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_OFFICER].isActive = true;

            unlockOpenSound();
        }
        else if (!Singleton<UserData>.Instance.getOnOff(GameData.ONOFF_ID.IS_OPEN_CHARMISSION) && Singleton<UserData>.Instance.BestScore >= CharacterMissionUIManager.UNLOCK_CHARMISSION_SCORE)
        {
            showUnlockRewardPopup(UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.MISSION, 0, 0, true);
            Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.IS_OPEN_CHARMISSION, true, true);
        }
        else if (!Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.UNLOCK_MODE_TEAM] && haveCharacterAmount >= Singleton<GameData>.Instance.TEAM_UNLOCK_CHARACTER)
        {
            showUnlockRewardPopup(UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.MODE, System.Convert.ToInt32(GameData.MODE_ID.TEAM), 0, true);
            Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.UNLOCK_MODE_TEAM, true);
        }
        else if (!Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.UNLOCK_MODE_DRAGON] && haveCharacterAmount >= Singleton<GameData>.Instance.DRAGON_UNLOCK_CHARACTER)
        {
            showUnlockRewardPopup(UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.MODE, System.Convert.ToInt32(GameData.MODE_ID.DRAGON), 0, true);
            Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.UNLOCK_MODE_DRAGON, true);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DRAGON &&
            Singleton<UserData>.Instance.dragonCharacterID != -1 &&
            Singleton<UserData>.Instance.dragonEgg >= GameLevelData.getInstance().getDragonUnlockCount((GameData.CHAR_ID)Singleton<UserData>.Instance.dragonCharacterID))
        {
            showUnlockDragonPopup();
        }
        else if (!Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.UNLOCK_MODE_HARD] &&
            Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.UNLOCK_MODE] &&
            Singleton<UserData>.Instance.BestScore >= Singleton<GameData>.Instance.MODE_HARD_UNLOCK_COUNT)
        {
            showUnlockRewardPopup(UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.MODE, System.Convert.ToInt32(GameData.MODE_ID.HARD), 0, true);
            Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.UNLOCK_MODE_HARD, true);
        }
        else
        {
            bool isUnlockCharacter = false;
            bool isUnlockPet = false;
            bool isUnlockSkin = false;
            bool isRandomReward = false;
            bool isBestRecord = false;

            // Scans character IDs in enum order from CHAR_CHEERLEADER, stopping at CHAR_NON, for
            // one whose unlock condition is met but which the player does not own yet. Only the
            // first such character is shown. Characters unlocked by best score are also queued in
            // bestRewardCharacterList for the best record popup.
            for (GameData.CHAR_ID charID = GameData.CHAR_ID.CHAR_CHEERLEADER; charID < GameData.CHAR_ID.CHAR_MAX; charID++)
            {
                if (charID == GameData.CHAR_ID.CHAR_NON)
                {
                    break;
                }

                if (Singleton<GameData>.Instance.getIsUnlockCharacter(charID) && !Singleton<UserData>.Instance.charDictionary[charID])
                {
                    isUnlockCharacter = true;

                    if (Singleton<GameData>.Instance.CharacterPath.ContainsKey(charID) && Singleton<GameData>.Instance.CharacterPath[charID].unlockType == GameData.UNLOCK_TYPE.BEST)
                    {
                        Singleton<GameData>.Instance.bestRewardCharacterList.Add(charID);
                    }

                    showUnlockRewardPopup(UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.CHARACTER, System.Convert.ToInt32(charID), 0, true);
                    break;
                }
            }

            if (!isUnlockCharacter)
            {
                // Pets follow the same pattern, from PET_DOG up to PET_NON, showing the first pet
                // whose condition holds but which is still locked.
                for (GameData.PET_ID petID = GameData.PET_ID.PET_DOG; petID < GameData.PET_ID.PET_MAX; petID++)
                {
                    if (petID == GameData.PET_ID.PET_NON)
                    {
                        break;
                    }

                    if (Singleton<GameData>.Instance.getIsUnlockPetCondition(petID) &&
                        !Singleton<GameData>.Instance.getIsUnlockPet(petID))
                    {
                        isUnlockPet = true;
                        showUnlockRewardPopup(UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.PET, System.Convert.ToInt32(petID), 0, true);
                        break;
                    }
                }
            }

            if (!isUnlockCharacter && !isUnlockPet)
            {
                for (int i = 0; i < Singleton<GameData>.Instance.characterSkinUnlockInfoList.Count; i++)
                {
                    GameData.CharacterSkinUnlockInfo skinInfo = Singleton<GameData>.Instance.characterSkinUnlockInfoList[i];

                    if (!Singleton<GameData>.Instance.getIsUnlockSkin(skinInfo.charID, skinInfo.skinIndex) &&
                        Singleton<GameData>.Instance.getIsUnlockCharacterSkinCondition(skinInfo.charID, skinInfo.skinIndex))
                    {
                        isUnlockSkin = true;
                        showUnlockRewardPopup(UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.SKIN, System.Convert.ToInt32(skinInfo.charID), skinInfo.skinIndex, true);
                        break;
                    }
                }
            }

            if (!isUnlockCharacter && !isUnlockPet && !isUnlockSkin)
            {
                // Level-up popup for the selected pet, skipped for PET_DOG. The stored level plus
                // one is compared with the level earned: a stored 2 gives 3, and an earned level
                // of 5 shows a 3-to-5 popup and stores 4. The next pass then computes 5, which is
                // not below 5, so the popup does not repeat.
                GameData.PET_ID selectedPetID = Singleton<UserData>.Instance.selectedPetID;

                if (selectedPetID != GameData.PET_ID.PET_DOG)
                {
                    int nowPetLevel = Singleton<UserData>.Instance.getNowPetLevel(selectedPetID) + 1;
                    int petLevel = Singleton<UserData>.Instance.getPetLevel(selectedPetID);

                    if (nowPetLevel < petLevel)
                    {
                        GameObject ui = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.ACHIEVEMENT_UNLOCK, transform);
                        ui.SetActive(true);
                        ui.GetComponent<AchievementUnlockManager>().initAchievementUnlock(AchievementUnlockManager.ACHIEVEMENT_UNLOCK_TYPE.PET_LEVELUP, System.Convert.ToInt32(selectedPetID), 0, UnLookCharacterShow, nowPetLevel, petLevel);

                        Singleton<UserData>.Instance.setNowPetLevel(selectedPetID, petLevel - 1, true);
                        isUnlockPet = true;
                    }
                }
            }

            if (!isUnlockCharacter && !isUnlockPet && !isUnlockSkin)
            {
                // The random reward fires only when the CHARMISSION_RANDOM counter is exactly
                // 1000. The counter is then reset to 0 whether or not it fired.
                if (Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_RANDOM) == 1000)
                {
                    _showRandomRewardPopup();
                    isRandomReward = true;
                }

                Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.CHARMISSION_RANDOM, 0, true);
            }

            if (!isUnlockCharacter && !isUnlockPet && !isUnlockSkin && !isRandomReward)
            {
                // The best record popup needs isBestScore plus either a score of 100 or more or a
                // character queued in bestRewardCharacterList. isBestScore is cleared so the popup
                // shows once. When the popup is not shown, the queue is emptied.
                if (Singleton<GameData>.Instance.Score >= 100 && Singleton<GameData>.Instance.isBestScore ||
                    Singleton<GameData>.Instance.isBestScore && Singleton<GameData>.Instance.bestRewardCharacterList.Count > 0)
                {
                    GameObject bestRecordUI = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("UI/bestRecordUIPrefab"));
                    bestRecordUI.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
                    bestRecordUI.transform.localPosition = new Vector3(0f, 0f, 0f);
                    bestRecordUI.transform.localScale = new Vector3(1f, 1f, 1f);
                    bestRecordUI.GetComponent<BestRecordManager>().initBestRecord(Singleton<GameData>.Instance.Score, UnLookCharacterShow);

                    Singleton<GameData>.Instance.isBestScore = false;
                    isBestRecord = true;
                }
                else
                {
                    Singleton<GameData>.Instance.bestRewardCharacterList.Clear();
                }
            }

            // End of the chain. A pending review popup is shown once and cleared, and both shop
            // markers play the new animation when UserData reports a new character.
            if (!isUnlockCharacter && !isUnlockPet && !isUnlockSkin && !isRandomReward && !isBestRecord)
            {
                if (Singleton<GameData>.Instance.reviewType != null)
                {
                    Singleton<GameData>.Instance.showReviewPopup(Singleton<GameData>.Instance.reviewType.Value);
                    Singleton<GameData>.Instance.reviewType = null;
                }

                if (Singleton<UserData>.Instance.getIsNewCharacter())
                {
                    shopNewAnimation.GetComponent<NewEffectManager>().showNewAnimation();
                    overShopNewAnimation.GetComponent<NewEffectManager>().showNewAnimation();
                }
                else
                {
                    shopNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
                    overShopNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
                }
            }
        }
    }

    /// <summary>
    /// Reports whether every BEST-unlock character is unlocked. A true result is cached in GameData
    /// so later calls skip the scan, while a false result is recomputed each time.
    /// </summary>
    private bool _getIsAllUnlockBestCharacter()
    {
        if (Singleton<GameData>.Instance.isAllUnlockBestCharacter)
        {
            return true;
        }

        bool isAllUnlock = true;
        foreach (KeyValuePair<GameData.CHAR_ID, GameData.CharacterAniInfo> pair in Singleton<GameData>.Instance.CharacterPath)
        {
            if (pair.Value.unlockType == GameData.UNLOCK_TYPE.BEST && !Singleton<GameData>.Instance.getIsUnlockCharacter(pair.Key))
            {
                isAllUnlock = false;
            }
        }

        if (isAllUnlock)
        {
            Singleton<GameData>.Instance.isAllUnlockBestCharacter = true;
        }

        return isAllUnlock;
    }

    /// <summary>
    /// While the character mission is not cleared and its item count is below the maximum, the
    /// reward is one mission item. Otherwise Random.Range(0, 1000) returns 0 to 999: 851 to 999
    /// (14.9%) gives 10 crystals, 601 to 850 (25%) gives 20 gems, and 0 to 600 (60.1%) gives 300
    /// gold.
    /// </summary>
    private void _showRandomRewardPopup()
    {
        GameObject rewardUI = (GameObject)Instantiate(getPrefab("UI/randomRewardUIPrefab"));
        rewardUI.transform.parent = transform;
        rewardUI.transform.localPosition = new Vector3(0f, 0f, 0f);
        rewardUI.transform.localScale = new Vector3(1f, 1f, 1f);

        RandomRewardUIManager.RANDOM_REWARD_TYPE rewardType;
        int rewardCount = 0;
        int missionItemCount = Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_ITEM_COUNT);

        if (!Singleton<UserData>.Instance.getOnOff(GameData.ONOFF_ID.IS_CLEAR_CHARMISSION) && missionItemCount < CharacterMissionUIManager.getCharacterMissionMaxItemCount())
        {
            rewardType = RandomRewardUIManager.RANDOM_REWARD_TYPE.RANDOM_MISSION_ITEM;
            rewardCount = 1;
        }
        else
        {
            int randomValue = UnityEngine.Random.Range(0, 1000);

            if (randomValue > 850)
            {
                rewardType = RandomRewardUIManager.RANDOM_REWARD_TYPE.CRYSTAL;
                rewardCount = 10;
            }
            else if (randomValue > 600)
            {
                rewardType = RandomRewardUIManager.RANDOM_REWARD_TYPE.GEM;
                rewardCount = 20;
            }
            else
            {
                rewardType = RandomRewardUIManager.RANDOM_REWARD_TYPE.GOLD;
                rewardCount = 300;
            }
        }

        rewardUI.GetComponent<RandomRewardUIManager>().initRandomRewardUI(rewardType, rewardCount, UnLookCharacterShow);
    }

    /// <summary>
    /// With isAchievement set, character, skin and pet rewards use the achievement unlock popup
    /// with both level values at 1. Mission and mode rewards, or any call with isAchievement false,
    /// use the unlock reward popup. Both popups receive UnLookCharacterShow as their callback.
    /// </summary>
    public void showUnlockRewardPopup(UnlockRewardPopupManager.UNLOCK_REWARD_TYPE unlockRewardType, int unlockRewardID, int unlockRewardCondition = 0, bool isAchievement = true)
    {
        if (isAchievement &&
            (unlockRewardType == UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.CHARACTER ||
             unlockRewardType == UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.SKIN ||
             unlockRewardType == UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.PET))
        {
            GameObject ui = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.ACHIEVEMENT_UNLOCK, Singleton<GameData>.Instance.spriteMgr.transform);
            ui.SetActive(true);

            if (unlockRewardType == UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.CHARACTER)
            {
                ui.GetComponent<AchievementUnlockManager>().initAchievementUnlock(AchievementUnlockManager.ACHIEVEMENT_UNLOCK_TYPE.CHARACTER, unlockRewardID, unlockRewardCondition, UnLookCharacterShow, 1, 1);
            }
            else if (unlockRewardType == UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.SKIN)
            {
                ui.GetComponent<AchievementUnlockManager>().initAchievementUnlock(AchievementUnlockManager.ACHIEVEMENT_UNLOCK_TYPE.SKIN, unlockRewardID, unlockRewardCondition, UnLookCharacterShow, 1, 1);
            }
            else
            {
                ui.GetComponent<AchievementUnlockManager>().initAchievementUnlock(AchievementUnlockManager.ACHIEVEMENT_UNLOCK_TYPE.PET, unlockRewardID, unlockRewardCondition, UnLookCharacterShow, 1, 1);
            }
        }
        else
        {
            GameObject ui = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.UNLOCK_REWARD, gameObject.transform);
            ui.SetActive(true);
            ui.GetComponent<UnlockRewardPopupManager>().initCharacterRewardPopup(unlockRewardType, unlockRewardID, unlockRewardCondition, UnLookCharacterShow);
        }
    }

    /// <summary>
    /// The mode unlock popup also receives UnLookCharacterShow, so the chain can continue from it.
    /// </summary>
    private void _showUnlockPopup()
    {
        GameObject ui = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.UNLOCK, gameObject.transform);
        ui.SetActive(true);
        ui.GetComponent<UnlockPopupManager>().initUnlockPopup(UnLookCharacterShow);
    }

    /// <summary>
    /// Stops the result screen's game-over and time-finish sounds before playing the unlock sound.
    /// Nothing plays when sound is off.
    /// </summary>
    public void unlockOpenSound()
    {
        if (Singleton<GameData>.Instance.Sound)
        {
            OverUI.GetComponent<ResultPopupManager>().GameOverSound.GetComponent<AudioSource>().Stop();
            OverUI.GetComponent<ResultPopupManager>().TimeFinishSound.GetComponent<AudioSource>().Stop();
            PopupSound.GetComponent<AudioSource>().Play();
        }
    }

    public void playContinueSound()
    {
        if (Singleton<GameData>.Instance.Sound)
        {
            ContinueSound.GetComponent<AudioSource>().Play();
        }
    }

    public void onCloseUnlockPopup()
    {
    }

    /// <summary>
    /// Captures the dragon character ID before resetting it to -1 and the egg count to 0. The popup
    /// and the unlock therefore use the hatched character, while the saved state is cleared for the
    /// next egg. The character is then activated and marked as owned.
    /// </summary>
    public void showUnlockDragonPopup()
    {
        GameData.CHAR_ID dragonID = (GameData.CHAR_ID)Singleton<UserData>.Instance.dragonCharacterID;

        GameObject ui = (GameObject)Instantiate(unlockDragonPrefab);
        ui.transform.parent = transform;
        ui.transform.localPosition = new Vector3(0f, 0f, 0f);
        ui.transform.localScale = new Vector3(1f, 1f, 1f);
        ui.GetComponent<UnlockDragonManager>().initUnlockDragonPopup(dragonID);

        Singleton<UserData>.Instance.dragonCharacterID = -1;
        Singleton<UserData>.Instance.dragonEgg = 0;
        Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.DRAGON_CHARACTER, Singleton<UserData>.Instance.dragonCharacterID.ToString());
        Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.DRAGON_EGG, Singleton<UserData>.Instance.dragonEgg.ToString());

        Singleton<GameData>.Instance.CharacterPath[dragonID].isActive = true;
        Singleton<UserData>.Instance.updateCharUnlock(dragonID, true);
    }

    private void CheckAchievement()
    {
        GameCenter.CheckAchievement();
    }

    public string PicUrlPath()
    {
        return GameCenter.PicUrlPath();
    }

    /// <summary>
    /// Shows one coin shop offer row per entry in offerwallList, up to three, and resizes the
    /// background to match: 2.3, 3.5 or 4.7 high for 1, 2 or 3 rows. With zero or more than three
    /// entries, all rows stay hidden and the background keeps its scale.
    /// </summary>
    public void updateActiveOfferwall()
    {
        CoinShopAndroidFree1.SetActive(false);
        CoinShopAndroidFree2.SetActive(false);
        CoinShopAndroidFree3.SetActive(false);

        if (Singleton<GameData>.Instance.offerwallList.Count == 3)
        {
            CoinShopAndroidFree1.SetActive(true);
            CoinShopAndroidFree2.SetActive(true);
            CoinShopAndroidFree3.SetActive(true);
            CoinShopBg.transform.localScale = new Vector3(6f, 4.7f, 1f);
        }
        else if (Singleton<GameData>.Instance.offerwallList.Count == 2)
        {
            CoinShopAndroidFree1.SetActive(true);
            CoinShopAndroidFree2.SetActive(true);
            CoinShopBg.transform.localScale = new Vector3(6f, 3.5f, 1f);
        }
        else if (Singleton<GameData>.Instance.offerwallList.Count == 1)
        {
            CoinShopAndroidFree1.SetActive(true);
            CoinShopBg.transform.localScale = new Vector3(6f, 2.3f, 1f);
        }
    }

    /// <summary>
    /// Opens the chosen offerwall through the Android plugin only once its load flag is set.
    /// Otherwise the call does nothing.
    /// </summary>
    public void showAndroidOfferwall(GameData.OFFERWALL_TYPE offerwallType)
    {
        if (offerwallType == GameData.OFFERWALL_TYPE.TAPJOY)
        {
            if (Singleton<GameData>.Instance.isLoadTapjoy)
            {
                AndroidPluginManager.GetInstance().AndroidPluginShowTapjoyOfferwall();
            }
        }
        else if (offerwallType == GameData.OFFERWALL_TYPE.VALUEPOTION)
        {
            if (Singleton<GameData>.Instance.isLoadValuePotion)
            {
                AndroidPluginManager.GetInstance().AndroidPluginShowValuePotionOfferwall();
            }
        }
    }
}
