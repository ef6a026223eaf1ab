/*
 * Sets up the game-wide state at startup and provides small helpers for icons, dungeon days and
 * events. Awake fills the price and item tables and runs the table-building init calls. It then
 * copies saved selections and settings from UserData and turns off characters, pets, maps, stairs,
 * button skins and skins that the getIsUnlock* checks report as locked. Next it compares the
 * current day and week numbers with those stored in UserData to reset weekly, dungeon and daily
 * state, and updates stored pet levels when the saved version differs. Each of those blocks writes
 * through SaveData.setData, and updateSaveData runs once at the end only if at least one of them
 * wrote.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public partial class GameData : Singleton<GameData> 
{
    private void Awake() 
    { 
         // Each run of this setup starts with an empty popup list, so no popup reference survives
         // from before.
         _popupUIList = new List<IPopupUI>(); 

         // Prices are assigned by key with the indexer, so a repeated key would keep only its last
         // value. Two products can share a price: GEM_03 and GOLDEN_PIG both map to 11000.
         _priceDic = new Dictionary<GameData.INAPP_ID, int>(); 
         _priceDic[INAPP_ID.GEM_01] = 2200;
         _priceDic[INAPP_ID.GEM_02] = 5500;
         _priceDic[INAPP_ID.GEM_03] = 11000;
         _priceDic[INAPP_ID.GEM_04] = 22000;
         _priceDic[INAPP_ID.GEM_05] = 55000;
         _priceDic[INAPP_ID.GOLDEN_PIG] = 11000;
         _priceDic[INAPP_ID.ARCADE_TOWER] = 5500;
         _priceDic[INAPP_ID.INIT_MISSION] = 2200;

         // _gameItemInfoDic is not created in this method, so it must already exist before these
         // assignments. Each entry pairs a currency with an amount; for example, ELEVATOR costs
         // 200 GOLD while ELEVATOR_HIGH costs 600 GEM.
         _gameItemInfoDic[GAME_ITEM.ADD_GAUGE] = new GameItemInfo(MONEY_TYPE.GEM, 30);
         _gameItemInfoDic[GAME_ITEM.PET_EXP] = new GameItemInfo(MONEY_TYPE.GEM, 5);
         _gameItemInfoDic[GAME_ITEM.ELEVATOR] = new GameItemInfo(MONEY_TYPE.GOLD, 200);
         _gameItemInfoDic[GAME_ITEM.ELEVATOR_HIGH] = new GameItemInfo(MONEY_TYPE.GEM, 600);

        // The rest of this method reads the info tables (g_mapCharacterInfo, g_mapPetInfo and
        // others) directly by ID, so those entries must exist before then. That is why this block
        // of calls comes first.
        _initRelayMode();
        _initStageMode();
        _initCharacterAndroid();
        _initItem();
        _initPetExpItem();
        _initPet();
        _initMap();
        _initButtonSkin();
        _initStairs();
        _initMode();
        _initMission();
        _initCharacterTitleCondition();
        _initCharacterUnlockSkin();   
        _initFurniture();

        // Because this runs after _initMission, it replaces any CHAR_TOTAL list already in
        // g_mapMissionInfo with a new list that holds one entry.
        g_mapMissionInfo[MISSION_TYPE.CHAR_TOTAL] = new List<MissionInfo>();
        g_mapMissionInfo[MISSION_TYPE.CHAR_TOTAL].Add( new MissionInfo(0, 3000, 3000, 30, MODE_ID.NORMAL));

        // Restores each character's saved skin choice. IDs that g_mapCharacterInfo does not hold
        // are skipped instead of throwing, so stale saved IDs are harmless here.
        foreach(KeyValuePair<CHAR_ID, int> keyValue in Singleton<UserData>.Instance.charSkinSelectDictionary)   //이전 스킨 선택 정보
        {
            if(g_mapCharacterInfo.ContainsKey(keyValue.Key))
            {
                g_mapCharacterInfo[keyValue.Key].selectedSkinIndex = keyValue.Value;
            }    
        }
        // Both popup flags start false on every launch; neither is read back from UserData.
        isActiveConnectPopup = false;
        isActiveWeeklySelectPopup = false;

        // The current selections come from UserData, so the last saved character, pet, map and
        // mode are picked up before any UI uses them.
        g_SelectCharacter = Singleton<UserData>.Instance.selectedCharID;
        g_SelectPet = Singleton<UserData>.Instance.selectedPetID;
        g_SelectMap = Singleton<UserData>.Instance.selectedMapID;
        g_SelectMode = Singleton<UserData>.Instance.selectedModeID;

        // The start scene is set together with g_bChangeUI = true.
        g_UIScene = UI_SCENE.UI_START;
        g_bChangeUI = true;

        g_bFiled = false;
        g_fGuage = 0.5f;

        g_bGamePlay = false;
        // The four sound, music, vibration and swap settings are loaded from UserData. g_bPause
        // and g_bGamePlay, by contrast, always start false.
        g_bVibration = Singleton<UserData>.Instance.bVibration;
        g_bSound = Singleton<UserData>.Instance.bSound;
        g_bMusic = Singleton<UserData>.Instance.bMusic;
        g_bSwap = Singleton<UserData>.Instance.bSwap;
        g_bPause = false;

        // The ad and game counters start at zero on every launch, and the max and percent values
        // are fixed here rather than loaded from saved data.
        g_nUnityAdsCount = 0;
        g_nUnityAdsMax = 2;
        g_nUnityAdsPercent = 50;
        g_nGameCount = 0;
        g_nVideoCount = 0;

        // Time.time gives the seconds since the game started. Storing it in every timer here makes
        // later elapsed-time checks measure from this setup. _minTimeRevive starts at 0.
        _startTime = Time.time;
        _startTimeUnityAds = Time.time;
        _startTimeVideoAds = Time.time;
        _startTimeRevive = Time.time;
        _minTimeRevive = 0.0f;

        _soundName = string.Empty;

        // The language code is set to "en" first and only then is LanguageText called, so the text
        // is loaded after the language choice is in place.
        Singleton<LanguageMgr>.Instance.AppLanguageType("en");
        Singleton<LanguageMgr>.Instance.LanguageText();

        // Hard mode is unlocked once BestScore reaches MODE_HARD_UNLOCK_COUNT. For example, if the
        // constant were 100, a best score of 100 would unlock it and 99 would not. The flag
        // changes only in memory, and this block does not set isUpdatedSaveData.
        if(!Singleton<UserData>.Instance.iconDictionary[ICON_ID.UNLOCK_MODE_HARD])
        {
            if(Singleton<UserData>.Instance.BestScore >= MODE_HARD_UNLOCK_COUNT)
            {
                Singleton<UserData>.Instance.iconDictionary[ICON_ID.UNLOCK_MODE_HARD] = true;
            }
        }

        // The handler is added with +=, so every run of this setup adds one more subscription to
        // RequestServer's OnHttpRequest.
        Singleton<RequestServer>.Instance.OnHttpRequest += HandleOnHttpRequest;
        //pet 해금 초기화
        PET_ID[] unlockPet = {
            PET_ID.PET_CATERPILLAR
            ,PET_ID.PET_BULL
            ,PET_ID.PET_GRIFFIN
            ,PET_ID.PET_COOKIE
            ,PET_ID.PET_AXOLOTL
                ,PET_ID.PET_SEAPINEAPPLE
            ,PET_ID.PET_TOAD
            ,PET_ID.PET_DIARY
            ,PET_ID.PET_TOTEM
                ,PET_ID.PET_CLOCK
                ,PET_ID.PET_BEETLEBOT
                ,PET_ID.PET_GLOBE

        };
        
        //map 해금 초기화
        MAP_ID[] unlockMap = {
            MAP_ID.MAP_ARCADE
            ,MAP_ID.MAP_SCHOOL
            ,MAP_ID.MAP_ROBOTBASE
            ,MAP_ID.MAP_CLASSROOM
        };


        //계단 해금 초기화
        STAIRS_ID[] unlockStairs = {
            STAIRS_ID.PENCIL
            ,STAIRS_ID.BATTERY
            ,STAIRS_ID.BAG
        };

        // Only the IDs listed in these arrays and lists are gated. Any ID not listed keeps
        // whatever isActive value its init call gave it.
        BUTTON_SKIN_ID[] unlockButton = {
            BUTTON_SKIN_ID.NOTE
            ,BUTTON_SKIN_ID.MONITOR
            ,BUTTON_SKIN_ID.BLACKBOARD
        };




       
        // CHAR_RANDOM is gated the same way as every other listed character; unlockChar grows as
        // IDs are added, and the loop further down checks each entry against getIsUnlockCharacter.
        List<CHAR_ID> unlockChar = new List<CHAR_ID>();
        unlockChar.Add(CHAR_ID.CHAR_RANDOM);
            
        unlockChar.Add(CHAR_ID.CHAR_WEREWOLF);
        unlockChar.Add(CHAR_ID.CHAR_MECHANICAL);
        unlockChar.Add(CHAR_ID.CHAR_DRAGONRIDER);
        unlockChar.Add(CHAR_ID.CHAR_MAGICALGIRL);
        unlockChar.Add(CHAR_ID.CHAR_PROGAMER);
            
        unlockChar.Add(CHAR_ID.CHAR_GUANYU);
        unlockChar.Add(CHAR_ID.CHAR_ZHANGFEI);
        unlockChar.Add(CHAR_ID.CHAR_DIAOCHAN);
        unlockChar.Add(CHAR_ID.CHAR_HERMES);
        unlockChar.Add(CHAR_ID.CHAR_ATHENA);
        unlockChar.Add(CHAR_ID.CHAR_HADES);
        unlockChar.Add(CHAR_ID.CHAR_POSEIDON);
        unlockChar.Add(CHAR_ID.CHAR_GRIMREAPER);
        unlockChar.Add(CHAR_ID.CHAR_GHOST);
        unlockChar.Add(CHAR_ID.CHAR_PUPPET);
        unlockChar.Add(CHAR_ID.CHAR_INVISIBLE);
        unlockChar.Add(CHAR_ID.CHAR_WEATHERMASTER);
        unlockChar.Add(CHAR_ID.CHAR_PSYCHOKINESIS);
        unlockChar.Add(CHAR_ID.CHAR_ARCHER);
        unlockChar.Add(CHAR_ID.CHAR_GYMNAST);
        unlockChar.Add(CHAR_ID.CHAR_SWIMMER);
        unlockChar.Add(CHAR_ID.CHAR_MEDUSA);
        unlockChar.Add(CHAR_ID.CHAR_CENTAUR);
        unlockChar.Add(CHAR_ID.CHAR_ENT);
        unlockChar.Add(CHAR_ID.CHAR_MARATHONRUNNER);
        unlockChar.Add(CHAR_ID.CHAR_ASSASSIN);
        unlockChar.Add(CHAR_ID.CHAR_SKATEBOARDER);
        unlockChar.Add(CHAR_ID.CHAR_CYCLIST);
        unlockChar.Add(CHAR_ID.CHAR_INLINE);
        unlockChar.Add(CHAR_ID.CHAR_RANDOMCHARACTER);
        unlockChar.Add(CHAR_ID.CHAR_FISHERMAN);
        unlockChar.Add(CHAR_ID.CHAR_SOCCER);
        unlockChar.Add(CHAR_ID.CHAR_ELEMENTALIST);
        unlockChar.Add(CHAR_ID.CHAR_ICEQUEEN);
        unlockChar.Add(CHAR_ID.CHAR_FIGHTER);
        unlockChar.Add(CHAR_ID.CHAR_JUGGLER);
        unlockChar.Add(CHAR_ID.CHAR_DOKKAEBI);
        unlockChar.Add(CHAR_ID.CHAR_FLORIST);
        unlockChar.Add(CHAR_ID.CHAR_CATCHER);
        unlockChar.Add(CHAR_ID.CHAR_GROOM);
        unlockChar.Add(CHAR_ID.CHAR_BRIDE);
        unlockChar.Add(CHAR_ID.CHAR_ORC);
        unlockChar.Add(CHAR_ID.CHAR_TROLL);
        unlockChar.Add(CHAR_ID.CHAR_FAIRY);
        unlockChar.Add(CHAR_ID.CHAR_KID);
        unlockChar.Add(CHAR_ID.CHAR_TINWOODMAN);
        unlockChar.Add(CHAR_ID.CHAR_DOROTHY);
        unlockChar.Add(CHAR_ID.CHAR_COWARDLYLION);
        unlockChar.Add(CHAR_ID.CHAR_HOLMES);
        unlockChar.Add(CHAR_ID.CHAR_LESTRADE);
            
        unlockChar.Add(CHAR_ID.CHAR_CLIENT);
        unlockChar.Add(CHAR_ID.CHAR_REDDRAGON);
        unlockChar.Add(CHAR_ID.CHAR_BLUEDRAGON);
        unlockChar.Add(CHAR_ID.CHAR_FALLENANGEL);
        unlockChar.Add(CHAR_ID.CHAR_MOUNTAINDRAGON);
        unlockChar.Add(CHAR_ID.CHAR_SKELETONKING);
        unlockChar.Add(CHAR_ID.CHAR_FLOWERDRAGON);
        unlockChar.Add(CHAR_ID.CHAR_ASTAROTH);
        unlockChar.Add(CHAR_ID.CHAR_DEVILKING);
        unlockChar.Add(CHAR_ID.CHAR_ABADDON);
        unlockChar.Add(CHAR_ID.CHAR_BOYHERO);
        unlockChar.Add(CHAR_ID.CHAR_MADWARRIOR);
        unlockChar.Add(CHAR_ID.CHAR_ZHUGELIANG);
        unlockChar.Add(CHAR_ID.CHAR_PANGTONG);
        unlockChar.Add(CHAR_ID.CHAR_SIMAYI);
        unlockChar.Add(CHAR_ID.CHAR_BLACKDRAGON);
        unlockChar.Add(CHAR_ID.CHAR_BATTLESUITGIRL);
        unlockChar.Add(CHAR_ID.CHAR_INSECTCOLLECTOR);
        unlockChar.Add(CHAR_ID.CHAR_ELEVATORGIRL);
        unlockChar.Add(CHAR_ID.CHAR_EMPEROR);
        unlockChar.Add(CHAR_ID.CHAR_TRIBECHIEF);
        unlockChar.Add(CHAR_ID.CHAR_REVIVEALGEL);
        unlockChar.Add(CHAR_ID.CHAR_HOLYDRAGON);
        unlockChar.Add(CHAR_ID.CHAR_ALICE);
        unlockChar.Add(CHAR_ID.CHAR_HEARTQUEEN);
        unlockChar.Add(CHAR_ID.CHAR_CARDSOLDIER);
        unlockChar.Add(CHAR_ID.CHAR_NEWBRIDE);
        unlockChar.Add(CHAR_ID.CHAR_SHARKGIRL);
        unlockChar.Add(CHAR_ID.CHAR_BONEDRAGON);
        unlockChar.Add(CHAR_ID.CHAR_SQUIDBOY);
        unlockChar.Add(CHAR_ID.CHAR_VIRGINGHOST);
        unlockChar.Add(CHAR_ID.CHAR_QUEEN);
        unlockChar.Add(CHAR_ID.CHAR_ORIENTALDRAGON);
        unlockChar.Add(CHAR_ID.CHAR_REDMASK);
        unlockChar.Add(CHAR_ID.CHAR_BLUEMASK);
        unlockChar.Add(CHAR_ID.CHAR_YELLOWMASK);
        unlockChar.Add(CHAR_ID.CHAR_PINKMASK);
        unlockChar.Add(CHAR_ID.CHAR_BLACKMASK);
        unlockChar.Add(CHAR_ID.CHAR_WHITEMASK);
        unlockChar.Add(CHAR_ID.CHAR_GILDONG);
            unlockChar.Add(CHAR_ID.CHAR_MECHADRAGON);
            unlockChar.Add(CHAR_ID.CHAR_GREENMASK);
            unlockChar.Add(CHAR_ID.CHAR_SILVERMASK);
            unlockChar.Add(CHAR_ID.CHAR_SCHOOLBOY);
            unlockChar.Add(CHAR_ID.CHAR_SCHOOLGIRL);
            unlockChar.Add(CHAR_ID.CHAR_GOLDMASK);
            unlockChar.Add(CHAR_ID.CHAR_HUMANOID);
            unlockChar.Add(CHAR_ID.CHAR_BEARBOT);
            unlockChar.Add(CHAR_ID.CHAR_EMPERORDRAGON);
            unlockChar.Add(CHAR_ID.CHAR_SCHOOLNURSE);
            unlockChar.Add(CHAR_ID.CHAR_ATHLETICTEACHER);
            
        //맵 unlock 캐릭터
        if(!Singleton<UserData>.Instance.iconDictionary[ICON_ID.UNLOCK_MAP_CHARACTER])
        {
            // While UNLOCK_MAP_CHARACTER is false, each map the user does not own adds its
            // characters to the gated list. For example, if MAP_WINTER is false,
            // CHAR_LITTLESNOWMAN is added and is later turned off unless getIsUnlockCharacter
            // returns true for it. Characters of owned maps are not added, so they keep their
            // current isActive value.
            if(!Singleton<UserData>.Instance.mapDictionary[MAP_ID.MAP_JUNGLE])
            {
                unlockChar.Add(CHAR_ID.CHAR_HUNTER);
                unlockChar.Add(CHAR_ID.CHAR_WOLFGIRL);
                unlockChar.Add(CHAR_ID.CHAR_SORCERER);
            }
            if(!Singleton<UserData>.Instance.mapDictionary[MAP_ID.MAP_SPACECITY])
            {
                unlockChar.Add(CHAR_ID.CHAR_SPACECOP);
                unlockChar.Add(CHAR_ID.CHAR_ALIEN);
                unlockChar.Add(CHAR_ID.CHAR_CYBORG);
            }
            if(!Singleton<UserData>.Instance.mapDictionary[MAP_ID.MAP_TOWER])
            {
                unlockChar.Add(CHAR_ID.CHAR_WIZARD);
                unlockChar.Add(CHAR_ID.CHAR_KNIGHT);
                unlockChar.Add(CHAR_ID.CHAR_PRINCESS);
            }
            if(!Singleton<UserData>.Instance.mapDictionary[MAP_ID.MAP_TREE])
            {
                unlockChar.Add(CHAR_ID.CHAR_SWORDMAN);
                unlockChar.Add(CHAR_ID.CHAR_TROUBADO);
                unlockChar.Add(CHAR_ID.CHAR_WITCH);
            }
            if(!Singleton<UserData>.Instance.mapDictionary[MAP_ID.MAP_CANDY])
            {
                unlockChar.Add(CHAR_ID.CHAR_SANTA);
                unlockChar.Add(CHAR_ID.CHAR_CUPID);
                unlockChar.Add(CHAR_ID.CHAR_TOMBOY);
            }
            if(!Singleton<UserData>.Instance.mapDictionary[MAP_ID.MAP_CEMETERY])
            {
                unlockChar.Add(CHAR_ID.CHAR_ZOMBIE);
                unlockChar.Add(CHAR_ID.CHAR_MUMMY);
            }
            if(!Singleton<UserData>.Instance.mapDictionary[MAP_ID.MAP_CHINA])
            {
                unlockChar.Add(CHAR_ID.CHAR_CHINESEFAIRY);
                unlockChar.Add(CHAR_ID.CHAR_XIAN);
            }
            if(!Singleton<UserData>.Instance.mapDictionary[MAP_ID.MAP_WINTER])
            {
                unlockChar.Add(CHAR_ID.CHAR_LITTLESNOWMAN);
            }
            if(!Singleton<UserData>.Instance.mapDictionary[MAP_ID.MAP_DESERT])
            {
                unlockChar.Add(CHAR_ID.CHAR_MERCHANT);
            }
            if(!Singleton<UserData>.Instance.mapDictionary[MAP_ID.MAP_BEACH])
            {
                unlockChar.Add(CHAR_ID.CHAR_LIFEGUARD);
            }
        }

        //펫 초기화
        for(int i = 0; i < unlockPet.Length; i++)
        {
            //언락리스트에 포함되지 않은 펫은 비활성화
            if(!getIsUnlockPet(unlockPet[i]))
            {
                // g_mapPetInfo is indexed without a ContainsKey check, so every ID in unlockPet
                // must have an entry by this point.
                g_mapPetInfo[unlockPet[i]].isActive = false;
            }
        }


        //캐릭터 초기화
        for(int i = 0; i < unlockChar.Count; i++)
        {
            //언락리스트에 포함되지 않은 캐릭터는 비활성화
            if(!getIsUnlockCharacter(unlockChar[i]))
            {
                // This loop only ever clears isActive and never sets it to true, so the unlock
                // check can only turn characters off.
                g_mapCharacterInfo[unlockChar[i]].isActive = false;
            }
        }


        //맵 초기화
        for(int i = 0; i < unlockMap.Length; i++)
        {
            //언락리스트에 포함되지 않은 맵은 비활성화
            if(!getIsUnlockMap(unlockMap[i]))
            {
                // Maps are handled the same way: a listed map that getIsUnlockMap rejects is
                // turned off, and an unlisted map is left alone.
                g_mapMapInfo[unlockMap[i]].isActive = false;
            }
        }


        //계단 초기화
        for(int i = 0; i < unlockStairs.Length; i++)
        {
            //언락리스트에 포함되지 않은 계단은 비활성화
            if(!getIsUnlockStairsSkin(unlockStairs[i]))
            {
                // Stairs skins follow the same rule, checked with getIsUnlockStairsSkin.
                g_mapStairsInfo[unlockStairs[i]].isActive = false;
            }
        }

        // Button skins use the g_buttonSkinInfo table and the getIsUnlockButtonSkin check, but
        // otherwise follow the same pattern as the loops above.
        for (int i = 0; i < unlockButton.Length; i++)
        {
            //언락리스트에 포함되지 않은 버튼은 비활성화
            if (!getIsUnlockButtonSkin(unlockButton[i]))
            {
                // g_buttonSkinInfo is indexed directly, so each listed button ID needs an entry in
                // it.
                g_buttonSkinInfo[unlockButton[i]].isActive = false;
            }
        }

        // Each pair is a character ID with a skin index, so one character can appear more than
        // once. CHAR_WUSHU is listed for indices 1 and 2.
        List<KeyValuePair<CHAR_ID, int>> unlockCharacterSkin = new List<KeyValuePair<CHAR_ID, int>>();
        unlockCharacterSkin.Add( new KeyValuePair<CHAR_ID, int>(CHAR_ID.CHAR_BOXER, 3));
        unlockCharacterSkin.Add( new KeyValuePair<CHAR_ID, int>(CHAR_ID.CHAR_PIZZA, 2));


        unlockCharacterSkin.Add( new KeyValuePair<CHAR_ID, int>(CHAR_ID.CHAR_WUSHU, 1));
        unlockCharacterSkin.Add( new KeyValuePair<CHAR_ID, int>(CHAR_ID.CHAR_WUSHU, 2));
        //캐릭터 초기화 (스킨)
        for(int i = 0; i < unlockCharacterSkin.Count; i++)
        {
            //언락리스트에 포함되지 않은 캐릭터는 비활성화
            if(!getIsUnlockSkin(unlockCharacterSkin[i].Key, unlockCharacterSkin[i].Value))
            {
                // The skin index from the pair is used directly as a position in that character's
                // skinList. With CHAR_BOXER and 3, skinList needs at least four elements.
                g_mapCharacterInfo[unlockCharacterSkin[i].Key].skinList[unlockCharacterSkin[i].Value].isActive = false;
            }
        }

        // updateHiddenItem runs only after all the unlock loops have finished changing isActive
        // flags.
        updateHiddenItem();

        //mode update
        if(!Singleton<UserData>.Instance.iconDictionary[ICON_ID.UNLOCK_MODE])
        {
            // When UNLOCK_MODE is false, these eight characters are turned off without any
            // per-character unlock check.
            g_mapCharacterInfo[CHAR_ID.CHAR_FOOTBALL].isActive = false;
            g_mapCharacterInfo[CHAR_ID.CHAR_MUAYTHAI].isActive = false;
            g_mapCharacterInfo[CHAR_ID.CHAR_RHYTHMIC].isActive = false;
            g_mapCharacterInfo[CHAR_ID.CHAR_SURFER].isActive = false;
            g_mapCharacterInfo[CHAR_ID.CHAR_VOLLEYBALL].isActive = false;
            g_mapCharacterInfo[CHAR_ID.CHAR_SECRETAGENT].isActive = false;
            g_mapCharacterInfo[CHAR_ID.CHAR_FRANKENSTEIN].isActive = false;
            g_mapCharacterInfo[CHAR_ID.CHAR_OFFICER].isActive = false;
        }
        else
        {
            // When UNLOCK_MODE is true, the WAVE, THIEF and VOLT icons are set to true in memory;
            // this branch does not set isUpdatedSaveData.
            Singleton<UserData>.Instance.iconDictionary[ICON_ID.UNLOCK_MODE_WAVE] = true;
            Singleton<UserData>.Instance.iconDictionary[ICON_ID.UNLOCK_MODE_THIEF] = true;
            Singleton<UserData>.Instance.iconDictionary[ICON_ID.UNLOCK_MODE_VOLT] = true;
        }

        // nDayNo is the day key used by the daily blocks below, and weekNum is the key used by the
        // access and dungeon blocks.
        int nDayNo = getNowDay();
        int weekNum = getNowWeeklyMissionDay();
        bool isUpdatedSaveData = false;

        // This block runs once for each new week number. accessDate counts how many distinct week
        // numbers have been seen. For example, the first time it goes from 0 to 1 and no promotion
        // flag is set; on the next new week accessDate is already 1, so IS_SHOW_EXIT_PROMOTION is
        // set before it goes to 2.
        if (weekNum != Singleton<UserData>.Instance.updateAccessDate)
        {
            if (!Singleton<UserData>.Instance.iconDictionary[ICON_ID.IS_SHOW_EXIT_PROMOTION])
            {
                if (Singleton<UserData>.Instance.accessDate >= 1)
                {
                    Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.IS_SHOW_EXIT_PROMOTION, true);
                }
            }

            Singleton<UserData>.Instance.accessDate++;
            Singleton<UserData>.Instance.updateAccessDate = weekNum;
            // SLOT_REWARD_COUNT returns to 0 in the same step, so it resets whenever the week
            // number changes.
            Singleton<UserData>.Instance.setIntegerCount(INTEGER_ID.SLOT_REWARD_COUNT, 0, false);

            // Both values are stored as strings, and isUpdatedSaveData makes sure they are flushed
            // at the end of this method.
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.ACCESS_DATE, Singleton<UserData>.Instance.accessDate.ToString());
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPDATE_ACCESS_DATE, Singleton<UserData>.Instance.updateAccessDate.ToString());
            
            isUpdatedSaveData = true;
        }

        //던전 요일이 바뀌었을 경우
        if(weekNum != Singleton<UserData>.Instance.getIntegerCount(INTEGER_ID.DUNGEON_UPDATE_DATE))
        {
            // Enum.GetValues lists every DUNGEON_ID value, so each dungeon's completion count is
            // set back to 0, not just the one for the current day.
            foreach (DUNGEON_ID dungeonID in Enum.GetValues(typeof(DUNGEON_ID)))
            {
                Singleton<UserData>.Instance.setDungeonCompletion(dungeonID, 0, false);
            }

            // Dungeon life is refilled to DUNGEON_MAX_LIFE, and the week number is recorded so
            // this reset runs only once for each week number.
            Singleton<UserData>.Instance.setIntegerCount(INTEGER_ID.DUNGEON_LIFE, DUNGEON_MAX_LIFE, false);
            Singleton<UserData>.Instance.setIntegerCount(INTEGER_ID.DUNGEON_UPDATE_DATE, weekNum, false);

            // Of the values changed in this block, only the completion dictionary is written
            // through SaveData.setData here.
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.DUNGEON_COMPLETION, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.dungeonCompletionDictionary));
            
            isUpdatedSaveData = true;
        }

        //데일리 미션 초기화
        if (Singleton<UserData>.Instance.dailyMissionDataList.Count == 0)
        {
            // An empty mission list is always refilled for today's day number.
            initDailyMission(nDayNo);
        }
        else if (!Singleton<UserData>.Instance.iconDictionary[ICON_ID.IS_UPDATE_DAILY_MISSION])
        {
            // This branch runs only while IS_UPDATE_DAILY_MISSION is still false. It refreshes the
            // missions only if the previous reward was already claimed, and it sets the flag
            // either way, so it runs just once.
            if (Singleton<UserData>.Instance.isGetDailyMissionReward)
            {
                initDailyMission(nDayNo);
            }
            Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.IS_UPDATE_DAILY_MISSION, true);
        }
        else if (Singleton<UserData>.Instance.missionDailyCompleteDate != nDayNo && Singleton<UserData>.Instance.isGetDailyMissionReward)
        {
            // In normal runs, a new mission set is drawn only when the last completion day differs
            // from today and the reward has been claimed. Unclaimed missions therefore carry over
            // to later days.
            initDailyMission(nDayNo);
        }

        Singleton<GameData>.Instance.isActiveMission = true;

        // The daily-complete reset needs all three conditions to hold. For example, with nDayNo =
        // 10, dailyCompleteDate = 9, isDailyComplete = true and dailyMissionDate = 9, the count
        // returns to 0 and dailyMissionDate becomes 10. A second pass on the same day then fails
        // the last check.
        if (Singleton<UserData>.Instance.dailyCompleteDate < nDayNo)
        {
            if (Singleton<UserData>.Instance.isDailyComplete)
            {
                if (Singleton<UserData>.Instance.dailyMissionDate < nDayNo)
                {
                    Singleton<UserData>.Instance.isDailyComplete = false;
                    Singleton<UserData>.Instance.dailyCount = 0;
                    Singleton<UserData>.Instance.dailyMissionDate = nDayNo;

                    Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.IS_DAILY_COMPLETE, Singleton<UserData>.Instance.isDailyComplete.ToString());
                    Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.DAILY_COUNT ,Singleton<UserData>.Instance.dailyCount.ToString());
                    Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.DAILY_MISSION_DATE, Singleton<UserData>.Instance.dailyMissionDate.ToString());

                    isUpdatedSaveData = true;
                    // PVP_NEW is raised only when this reset actually happens.
                    Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.PVP_NEW, true);
                }
            }
        }

        // This runs when the saved version string differs from VERSION, and ends by storing
        // VERSION so it runs only once per version.
        if (Singleton<UserData>.Instance.version != Singleton<GameData>.Instance.VERSION)
        {
            // 펫레벨 초기화
            foreach (KeyValuePair<PET_ID, string> keyValue in Singleton<UserData>.Instance.petDictionary)
            {
                int nPetLevel = Singleton<UserData>.Instance.getPetLevel(keyValue.Key);

                // Only levels above 1 are copied. A pet at level 1 or lower leaves its
                // petLevelDictionary entry as it was.
                if (nPetLevel > 1)
                {
                    Singleton<UserData>.Instance.petLevelDictionary[keyValue.Key] = nPetLevel;
                }
            }

            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.PET_LEVEL, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.petLevelDictionary));

            Singleton<UserData>.Instance.version = Singleton<GameData>.Instance.VERSION;
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.VERSION, Singleton<UserData>.Instance.version);
            isUpdatedSaveData = true;
        }

        //이벤트 미션 초기화
       
        _eventMissionList.Add(new EventMissionInfo(EVENT_MISSION_TYPE.TOTAL, 1000));
        // These entries are appended to _eventMissionList, which is not cleared in this method, so
        // each run of this setup adds five more entries.
        _eventMissionList.Add(new EventMissionInfo(EVENT_MISSION_TYPE.GOLDPIG, 3));
        _eventMissionList.Add(new EventMissionInfo(EVENT_MISSION_TYPE.BONUS, 2));
        _eventMissionList.Add(new EventMissionInfo(EVENT_MISSION_TYPE.PET, 1500));
        _eventMissionList.Add(new EventMissionInfo(EVENT_MISSION_TYPE.GEMDUCK, 2));

        // All the setData calls above are flushed together by one updateSaveData call, and only
        // when at least one block set the flag.
        if (isUpdatedSaveData)
        {
            Singleton<SaveData>.Instance.updateSaveData();
        }
    }

    /// <summary>
    /// Reads the in-memory new-icon flag and treats a key that was never set as false instead of
    /// throwing.
    /// </summary>
    public bool getIconNew(GameData.ICON_NEW iconNew)
    {
        if(!_iconNewDictionary.ContainsKey(iconNew))
        {
            return false;
        }

        return _iconNewDictionary[iconNew];
    }


    /// <summary>
    /// Adds the key or overwrites its existing value. These flags live only in _iconNewDictionary
    /// and are not saved by this method.
    /// </summary>
    public void setIconNew(GameData.ICON_NEW iconNew, bool isNew)
    {
        _iconNewDictionary[iconNew] = isNew;
    }


    /// <summary>
    /// Adds up every value in stageModeLevelDic. For example, stages with values 3, 2 and 0 give 5,
    /// and an empty dictionary gives 0.
    /// </summary>
    public int getStageModeStar()
    {
        int nTotalStar = 0;

        foreach(KeyValuePair<STAGE_MODE_ID, int> keyValue in Singleton<UserData>.Instance.stageModeLevelDic)
        {
            nTotalStar += keyValue.Value;
        }

        return nTotalStar;
    }

    /// <summary>
    /// Passes the text to the GameUIManager component on spriteMgr.GameUI. GetComponent returns
    /// null if that object has no such component.
    /// </summary>
    public void setGameDebugText(string text)
    {
        spriteMgr.GameUI.GetComponent<GameUIManager>().setGameDebugText(text);
    }


    /// <summary>
    /// Returns 1 on Saturday and Sunday and 2 on every other day. isActiveDungeon compares
    /// completion counts against this limit.
    /// </summary>
    public int getMaxDungeonCompletion(DayOfWeek week)
    {
        if(week == DayOfWeek.Saturday || week == DayOfWeek.Sunday)
        {
            return 1;
        }

        return 2;
    }


    /// <summary>
    /// Tuesday, Wednesday and Thursday each belong to one dungeon. Any other ID falls back to
    /// Sunday.
    /// </summary>
    public DayOfWeek getDungeonWeek(DUNGEON_ID dungeonID)
    {
        if(dungeonID == DUNGEON_ID.SOILEDCITY)
        {
            return DayOfWeek.Tuesday;
        }
        else if(dungeonID == DUNGEON_ID.HELLCITY)
        {
            return DayOfWeek.Thursday;
        }
        else if (dungeonID == DUNGEON_ID.SPACECITY)
        {
            return DayOfWeek.Wednesday;
        }

        return DayOfWeek.Sunday;
    }


    /// <summary>
    /// Reverses getDungeonWeek for Tuesday, Wednesday and Thursday. Any other day, weekends
    /// included, returns SOILEDCITY.
    /// </summary>
    public DUNGEON_ID getWeekDungeon(DayOfWeek week)
    {
        if(week == DayOfWeek.Tuesday)
        {
            return DUNGEON_ID.SOILEDCITY;
        }
        else if(week == DayOfWeek.Thursday)
        {
            return DUNGEON_ID.HELLCITY;
        }
        else if (week == DayOfWeek.Wednesday)
        {
            return DUNGEON_ID.SPACECITY;
        }

        return DUNGEON_ID.SOILEDCITY;
    }
    /// <summary>
    /// Returns true only when all three new-year counters have reached their EventNewyearManager
    /// maxima; if any one is short, it returns false.
    /// </summary>
    public bool getIsCompleteEvent()
    {
        int nEventCoinCnt = Singleton<UserData>.Instance.getEventData(EVENT_ID.EVENT_NEWYEAR_COIN);
        int nEventGemCnt = Singleton<UserData>.Instance.getEventData(EVENT_ID.EVENT_NEWYEAR_GEM);
        int nEventUnlockCharCnt = Singleton<UserData>.Instance.getEventData(EVENT_ID.EVENT_NEWYEAR_CHARACTER);

        if (nEventCoinCnt >= EventNewyearManager.EVENT_NEWYEAR_MAX_COIN &&
            nEventGemCnt >= EventNewyearManager.EVENT_NEWYEAR_MAX_GEM &&
            nEventUnlockCharCnt >= EventNewyearManager.EVENT_NEWYEAR_MAX_CHARACTER)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// All three unlocks are required: CHAR_QUEEN, CHAR_EMPEROR and PET_TOAD.
    /// </summary>
    public bool getIsCompleteEventItemPiece()
    {
        if (Singleton<GameData>.Instance.getIsUnlockCharacter(CHAR_ID.CHAR_QUEEN) &&
            Singleton<GameData>.Instance.getIsUnlockCharacter(CHAR_ID.CHAR_EMPEROR) &&
            Singleton<GameData>.Instance.getIsUnlockPet(PET_ID.PET_TOAD))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// The checks run in priority order: CHAR_QUEEN gives 3 even if PET_TOAD is locked, PET_TOAD
    /// alone gives 2, and neither gives 1. CHAR_EMPEROR is not checked here.
    /// </summary>
    public int getEventItemIndex()
    {
        if(Singleton<GameData>.Instance.getIsUnlockCharacter(CHAR_ID.CHAR_QUEEN))
        {
            return 3;
        }
        else if(Singleton<GameData>.Instance.getIsUnlockPet(PET_ID.PET_TOAD))
        {
            return 2;
        }
        else
        {
            return 1;
        }
    }

    /// <summary>
    /// Only sequence 1 gives 4. Every other value, including 0 or negative numbers, gives 6.
    /// </summary>
    public int getMaxEventPiece(int sequence)
    {
        if(sequence==1)
        {
            return 4;
        }
        else
        {
            return 6;
        }
    }

    public void updateNewyearEventNoticeAnimation()
    {
    }
    public void updateNewyearEvent()
    {
    }

    /// <summary>
    /// Uses the local date from DateTime.Today. On Tuesday to Thursday, it checks only that day's
    /// dungeon against the weekday limit of 2; for example, 1 completion on Wednesday returns true.
    /// On weekends it returns true if any dungeon has fewer than 1 completion. Monday and Friday
    /// always return false.
    /// </summary>
    public bool isActiveDungeon()
    {
        DayOfWeek week = DateTime.Today.DayOfWeek;
        if(week == DayOfWeek.Tuesday)
        {
            int nSoiledCnt = Singleton<UserData>.Instance.getDungeonCompletion(getWeekDungeon(week));
            if(nSoiledCnt < getMaxDungeonCompletion(week))
            {
                return true;
            }
        }
        else if(week == DayOfWeek.Wednesday)
        {
            int nSpaceCityCnt = Singleton<UserData>.Instance.getDungeonCompletion(getWeekDungeon(week));
            if (nSpaceCityCnt < getMaxDungeonCompletion(week))
            {
                return true;
            }
        }
        else if(week == DayOfWeek.Thursday)
        {
            int nHellCityCnt = Singleton<UserData>.Instance.getDungeonCompletion(getWeekDungeon(week));
            if(nHellCityCnt < getMaxDungeonCompletion(week))
            {
                return true;
            }
        }
        else if(week == DayOfWeek.Saturday || week == DayOfWeek.Sunday)
        {
            foreach (DUNGEON_ID dungeonID in Enum.GetValues(typeof(DUNGEON_ID)))
            {
                int nCnt = Singleton<UserData>.Instance.getDungeonCompletion(dungeonID);
                if(nCnt < getMaxDungeonCompletion(week))
                {
                    return true;
                }
            }
        }

        return false;
    }

    public void updateEventEgg()
    {
        // When _isCompleteVacationEvent is true, the method returns before any event value is read
        // from UserData.
        if (_isCompleteVacationEvent)
            return;

        int nEventStartDate = Singleton<UserData>.Instance.getEventData(EVENT_ID.EGG_EVENT_DATE);
        int nEventCompleteDate = Singleton<UserData>.Instance.getEventData(EVENT_ID.EGG_EVENT_COMPLETE_DATE);
        int nMelonEventWeek = Singleton<UserData>.Instance.getEventData(EVENT_ID.MELON_EVENT_WEEK);
    }
}
