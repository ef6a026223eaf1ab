/*
 * Builds the static lookup tables that GameData keeps: map entries keyed by MAP_ID, mission lists
 * keyed by MISSION_TYPE, pet experience items, regular items, and character skin unlock entries.
 * Each private _init method allocates a new collection, stores it in its own GameData field, and
 * fills it with hard-coded constructor calls. None of these methods reads another's table, so they
 * can run in any order. A field holds none of these entries until its method has run. Calling a
 * method again replaces its table with a fresh copy rather than adding to the old one.
 */
using System.Collections.Generic;

public partial class GameData: Singleton<GameData> {

    /// <summary>
    /// Fills g_mapMapInfo with one MapAniInfo per map, passing the key again as the first argument.
    /// The entry and its key should stay the same value when a map is added or renamed.
    /// </summary>
    private void _initMap(){
        // Uses the dictionary indexer rather than Add, so a key listed twice does not throw; the
        // later line silently overwrites the earlier one.
        g_mapMapInfo = new Dictionary<MAP_ID, MapAniInfo>();
        // MAP_CITY is the only entry whose three numeric arguments are all zero. Every map here is
        // built with UNLOCK_TYPE.TOTAL.
        g_mapMapInfo[MAP_ID.MAP_CITY] = new MapAniInfo(MAP_ID.MAP_CITY, UNLOCK_TYPE.TOTAL, 0, 0, "city", 0);
        // MAP_JUNGLE is the only entry with 100000 as its first number and the only one whose last
        // argument is non-zero (60). Every later map uses 200000 and 0 for those two slots.
        g_mapMapInfo[MAP_ID.MAP_JUNGLE] = new MapAniInfo(MAP_ID.MAP_JUNGLE, UNLOCK_TYPE.TOTAL, 100000, 5000, "jungle", 60);
        // The string argument is not always the lowercased enum name. MAP_TOWER maps to
        // "infinitetower", MAP_TREE to "infinitetree", MAP_CANDY to "candycountry" and MAP_ARCADE
        // to "arcadetower", so these strings cannot be rebuilt from MAP_ID.
        g_mapMapInfo[MAP_ID.MAP_SPACECITY] = new MapAniInfo(MAP_ID.MAP_SPACECITY, UNLOCK_TYPE.TOTAL, 200000, 5000, "spacecity", 0);
        g_mapMapInfo[MAP_ID.MAP_TOWER] = new MapAniInfo(MAP_ID.MAP_TOWER, UNLOCK_TYPE.TOTAL, 200000, 5000, "infinitetower", 0);
        g_mapMapInfo[MAP_ID.MAP_TREE] = new MapAniInfo(MAP_ID.MAP_TREE, UNLOCK_TYPE.TOTAL, 200000, 5000, "infinitetree", 0);
        g_mapMapInfo[MAP_ID.MAP_CANDY] = new MapAniInfo(MAP_ID.MAP_CANDY, UNLOCK_TYPE.TOTAL, 200000, 5000, "candycountry", 0);
        g_mapMapInfo[MAP_ID.MAP_CEMETERY] = new MapAniInfo(MAP_ID.MAP_CEMETERY, UNLOCK_TYPE.TOTAL, 200000, 5000, "cemetery", 0);
        // MAP_CHINA and MAP_WINTER are the only maps using 15000 in the second numeric slot. The
        // desert through classroom entries use 10000, and the rest after the jungle use 5000.
        g_mapMapInfo[MAP_ID.MAP_CHINA] = new MapAniInfo(MAP_ID.MAP_CHINA, UNLOCK_TYPE.TOTAL, 200000, 15000, "china", 0);
        g_mapMapInfo[MAP_ID.MAP_WINTER] = new MapAniInfo(MAP_ID.MAP_WINTER, UNLOCK_TYPE.TOTAL, 200000, 15000, "winter", 0);
        g_mapMapInfo[MAP_ID.MAP_ARCADE] = new MapAniInfo(MAP_ID.MAP_ARCADE, UNLOCK_TYPE.TOTAL, 200000, 5000, "arcadetower", 0);
        g_mapMapInfo[MAP_ID.MAP_DESERT] = new MapAniInfo(MAP_ID.MAP_DESERT, UNLOCK_TYPE.TOTAL, 200000, 10000, "desert", 0);
        g_mapMapInfo[MAP_ID.MAP_PARK] = new MapAniInfo(MAP_ID.MAP_PARK, UNLOCK_TYPE.TOTAL, 200000, 10000, "park", 0);
        g_mapMapInfo[MAP_ID.MAP_BEACH] = new MapAniInfo(MAP_ID.MAP_BEACH, UNLOCK_TYPE.TOTAL, 200000, 10000, "beach", 0);
        g_mapMapInfo[MAP_ID.MAP_SCHOOL] = new MapAniInfo(MAP_ID.MAP_SCHOOL, UNLOCK_TYPE.TOTAL, 200000, 10000, "school", 0);
        g_mapMapInfo[MAP_ID.MAP_ROBOTBASE] = new MapAniInfo(MAP_ID.MAP_ROBOTBASE, UNLOCK_TYPE.TOTAL, 200000, 10000, "robotbase", 0);
        g_mapMapInfo[MAP_ID.MAP_CLASSROOM] = new MapAniInfo(MAP_ID.MAP_CLASSROOM, UNLOCK_TYPE.TOTAL, 200000, 10000, "classroom", 0);
    }

    /// <summary>
    /// Builds one ordered List&lt;MissionInfo&gt; per MISSION_TYPE. List.Add keeps insertion order,
    /// and in every list the first argument counts up from 1, so each entry's first argument equals
    /// its list position plus one. Reordering or removing a line breaks that correspondence.
    /// </summary>
    private void _initMission(){
        g_mapMissionInfo = new Dictionary<MISSION_TYPE, List<MissionInfo>>();

        // In BEST every entry has 3 as its third argument and MODE_ID.NORMAL as its mode. The
        // second value grows by 50 per step up to 600.
        g_mapMissionInfo[MISSION_TYPE.BEST] = new List<MissionInfo>();
        g_mapMissionInfo[MISSION_TYPE.BEST].Add(new MissionInfo(1, 100, 3, 50, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.BEST].Add(new MissionInfo(2, 150, 3, 50, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.BEST].Add(new MissionInfo(3, 200, 3, 50, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.BEST].Add(new MissionInfo(4, 250, 3, 50, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.BEST].Add(new MissionInfo(5, 300, 3, 50, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.BEST].Add(new MissionInfo(6, 350, 3, 60, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.BEST].Add(new MissionInfo(7, 400, 3, 60, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.BEST].Add(new MissionInfo(8, 450, 3, 60, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.BEST].Add(new MissionInfo(9, 500, 3, 60, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.BEST].Add(new MissionInfo(10, 550, 3, 60, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.BEST].Add(new MissionInfo(11, 600, 3, 70, MODE_ID.NORMAL));
        // From entry 12 the BEST second value grows by 100 instead of 50: 600, 700, 800, 900,
        // 1000. The fourth value steps 50, 60, 70 in blocks of five.
        g_mapMissionInfo[MISSION_TYPE.BEST].Add(new MissionInfo(12, 700, 3, 70, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.BEST].Add(new MissionInfo(13, 800, 3, 70, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.BEST].Add(new MissionInfo(14, 900, 3, 70, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.BEST].Add(new MissionInfo(15, 1000, 3, 70, MODE_ID.NORMAL));

        // In TOTAL the second and third arguments are equal on every line. Editing one value
        // without the other breaks that pairing.
        g_mapMissionInfo[MISSION_TYPE.TOTAL] = new List<MissionInfo>();
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(1, 500, 500, 50, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(2, 1000, 1000, 50, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(3, 1500, 1500, 50, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(4, 2500, 2500, 50, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(5, 3500, 3500, 50, MODE_ID.NORMAL));
        // The fourth value in TOTAL rises by 10 per block: 50 for entries 1-5, 60 for 6-11 (six
        // entries), 70 for 12-16, 80 for 17-21, 90 for 22-26 and 100 for 27-30.
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(6, 4500, 4500, 60, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(7, 6000, 6000, 60, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(8, 7500, 7500, 60, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(9, 9500, 9500, 60, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(10, 11000, 11000, 60, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(11, 13000, 13000, 60, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(12, 16000, 16000, 70, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(13, 18000, 18000, 70, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(14, 21000, 21000, 70, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(15, 24000, 24000, 70, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(16, 27000, 27000, 70, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(17, 31000, 31000, 80, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(18, 34000, 34000, 80, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(19, 38000, 38000, 80, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(20, 42000, 42000, 80, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(21, 46000, 46000, 80, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(22, 51000, 51000, 90, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(23, 55000, 55000, 90, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(24, 60000, 60000, 90, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(25, 65000, 65000, 90, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(26, 71000, 71000, 90, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(27, 76000, 76000, 100, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(28, 82000, 82000, 100, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(29, 87000, 87000, 100, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.TOTAL].Add(new MissionInfo(30, 93000, 93000, 100, MODE_ID.NORMAL));

        // PVP_WIN also repeats its second value as its third. The gaps between consecutive second
        // values grow by 10 each step: 10, then 30 (+20), 60 (+30), 100 (+40), continuing to 1050
        // and then 1200 (+150).
        g_mapMissionInfo[MISSION_TYPE.PVP_WIN] = new List<MissionInfo>();
        g_mapMissionInfo[MISSION_TYPE.PVP_WIN].Add(new MissionInfo(1, 10, 10, 50, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.PVP_WIN].Add(new MissionInfo(2, 30, 30, 50, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.PVP_WIN].Add(new MissionInfo(3, 60, 60, 50, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.PVP_WIN].Add(new MissionInfo(4, 100, 100, 50, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.PVP_WIN].Add(new MissionInfo(5, 150, 150, 50, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.PVP_WIN].Add(new MissionInfo(6, 210, 210, 60, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.PVP_WIN].Add(new MissionInfo(7, 280, 280, 60, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.PVP_WIN].Add(new MissionInfo(8, 360, 360, 60, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.PVP_WIN].Add(new MissionInfo(9, 450, 450, 60, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.PVP_WIN].Add(new MissionInfo(10, 550, 550, 60, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.PVP_WIN].Add(new MissionInfo(11, 660, 660, 70, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.PVP_WIN].Add(new MissionInfo(12, 780, 780, 70, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.PVP_WIN].Add(new MissionInfo(13, 910, 910, 70, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.PVP_WIN].Add(new MissionInfo(14, 1050, 1050, 70, MODE_ID.NORMAL));
        g_mapMissionInfo[MISSION_TYPE.PVP_WIN].Add(new MissionInfo(15, 1200, 1200, 70, MODE_ID.NORMAL));

        // MODE is the only list whose entries are not all NORMAL. The mode cycles TIME_ATTACK,
        // WAVE, MEGAVOLT for five rounds, and the fourth value rises by 10 per round of three,
        // from 40 to 80.
        g_mapMissionInfo[MISSION_TYPE.MODE] = new List<MissionInfo>();
        // Across the cycle, TIME_ATTACK's second value falls by 200 per round (3000, 2800, 2600,
        // 2400, 2200). WAVE's rises by 100 (100 to 500) and MEGAVOLT's by 50 (150 to 350). The
        // third value stays 3 throughout.
        g_mapMissionInfo[MISSION_TYPE.MODE].Add(new MissionInfo(1, 3000, 3, 40, MODE_ID.TIME_ATTACK));
        g_mapMissionInfo[MISSION_TYPE.MODE].Add(new MissionInfo(2, 100, 3, 40, MODE_ID.WAVE));
        g_mapMissionInfo[MISSION_TYPE.MODE].Add(new MissionInfo(3, 150, 3, 40, MODE_ID.MEGAVOLT));
        g_mapMissionInfo[MISSION_TYPE.MODE].Add(new MissionInfo(4, 2800, 3, 50, MODE_ID.TIME_ATTACK));
        g_mapMissionInfo[MISSION_TYPE.MODE].Add(new MissionInfo(5, 200, 3, 50, MODE_ID.WAVE));
        g_mapMissionInfo[MISSION_TYPE.MODE].Add(new MissionInfo(6, 200, 3, 50, MODE_ID.MEGAVOLT));
        g_mapMissionInfo[MISSION_TYPE.MODE].Add(new MissionInfo(7, 2600, 3, 60, MODE_ID.TIME_ATTACK));
        g_mapMissionInfo[MISSION_TYPE.MODE].Add(new MissionInfo(8, 300, 3, 60, MODE_ID.WAVE));
        g_mapMissionInfo[MISSION_TYPE.MODE].Add(new MissionInfo(9, 250, 3, 60, MODE_ID.MEGAVOLT));
        g_mapMissionInfo[MISSION_TYPE.MODE].Add(new MissionInfo(10, 2400, 3, 70, MODE_ID.TIME_ATTACK));
        g_mapMissionInfo[MISSION_TYPE.MODE].Add(new MissionInfo(11, 400, 3, 70, MODE_ID.WAVE));
        g_mapMissionInfo[MISSION_TYPE.MODE].Add(new MissionInfo(12, 300, 3, 70, MODE_ID.MEGAVOLT));
        g_mapMissionInfo[MISSION_TYPE.MODE].Add(new MissionInfo(13, 2200, 3, 80, MODE_ID.TIME_ATTACK));
        g_mapMissionInfo[MISSION_TYPE.MODE].Add(new MissionInfo(14, 500, 3, 80, MODE_ID.WAVE));
        g_mapMissionInfo[MISSION_TYPE.MODE].Add(new MissionInfo(15, 350, 3, 80, MODE_ID.MEGAVOLT));


    }

    /// <summary>
    /// Fills g_mapPetExpItemInfo with ten PetExpItemInfo entries, each carrying its own id, a
    /// lowercase name string, a flag and a number. As with the maps, the indexer overwrites a
    /// repeated key instead of throwing.
    /// </summary>
    private void _initPetExpItem(){
        g_mapPetExpItemInfo = new Dictionary<PET_EXP_ITEM_ID, PetExpItemInfo>();
        g_mapPetExpItemInfo[PET_EXP_ITEM_ID.DINOSAUREGG] = new PetExpItemInfo(PET_EXP_ITEM_ID.DINOSAUREGG, "dinosauregg",
                                                                              false, 0);
        g_mapPetExpItemInfo[PET_EXP_ITEM_ID.SLED] = new PetExpItemInfo(PET_EXP_ITEM_ID.SLED, "sled",
                                                                       false, 0);
        // In every entry the flag and the number move together: true is paired with 3 and false
        // with 0. BASEBALLS and BOUQUET are the only entries set to true.
        g_mapPetExpItemInfo[PET_EXP_ITEM_ID.BASEBALLS] = new PetExpItemInfo(PET_EXP_ITEM_ID.BASEBALLS, "baseballs",
                                                                            true, 3);
        g_mapPetExpItemInfo[PET_EXP_ITEM_ID.TREELIFE] = new PetExpItemInfo(PET_EXP_ITEM_ID.TREELIFE, "treelife",
                                                                           false, 0);
        g_mapPetExpItemInfo[PET_EXP_ITEM_ID.ARMPAD] = new PetExpItemInfo(PET_EXP_ITEM_ID.ARMPAD, "armpad",
                                                                         false, 0);
        g_mapPetExpItemInfo[PET_EXP_ITEM_ID.BAND] = new PetExpItemInfo(PET_EXP_ITEM_ID.BAND, "band",
                                                                       false, 0);
        g_mapPetExpItemInfo[PET_EXP_ITEM_ID.BOUQUET] = new PetExpItemInfo(PET_EXP_ITEM_ID.BOUQUET, "bouquet",
                                                                          true, 3);

        g_mapPetExpItemInfo[PET_EXP_ITEM_ID.SWISSKNIFE] = new PetExpItemInfo(PET_EXP_ITEM_ID.SWISSKNIFE, "swissknife",
                                                                             false, 0);
        g_mapPetExpItemInfo[PET_EXP_ITEM_ID.HAT] = new PetExpItemInfo(PET_EXP_ITEM_ID.HAT, "hat",
                                                                      false, 0);
        g_mapPetExpItemInfo[PET_EXP_ITEM_ID.MASK] = new PetExpItemInfo(PET_EXP_ITEM_ID.MASK, "mask",
                                                                       false, 0);
    }


    /// <summary>
    /// Fills g_mapItemInfo with twenty-five ItemInfo entries using the same id, name, flag and
    /// number shape as the pet experience items. The string matches the lowercased enum name on
    /// every line here.
    /// </summary>
    private void _initItem(){
        g_mapItemInfo = new Dictionary<ITEM_ID, ItemInfo>();
        // The flag and number follow the same pairing, true with 3 and false with 0. Eight items
        // are true: EARTHWORM, GLOVE, JOYSTICK, MOUSE, SOCCERBALL, JUGGLING, KNUCKLE and HELMET.
        g_mapItemInfo[ITEM_ID.EARTHWORM] = new ItemInfo(ITEM_ID.EARTHWORM, "earthworm",
                                                        true, 3);
        g_mapItemInfo[ITEM_ID.GLOVE] = new ItemInfo(ITEM_ID.GLOVE, "glove",
                                                    true, 3);
        g_mapItemInfo[ITEM_ID.JOYSTICK] = new ItemInfo(ITEM_ID.JOYSTICK, "joystick",
                                                       true, 3);
        g_mapItemInfo[ITEM_ID.LUXURYWATCH] = new ItemInfo(ITEM_ID.LUXURYWATCH, "luxurywatch",
                                                          false, 0);
        g_mapItemInfo[ITEM_ID.MOUSE] = new ItemInfo(ITEM_ID.MOUSE, "mouse",
                                                    true, 3);
        g_mapItemInfo[ITEM_ID.PIRI] = new ItemInfo(ITEM_ID.PIRI, "piri",
                                                   false, 0);
        g_mapItemInfo[ITEM_ID.POTION] = new ItemInfo(ITEM_ID.POTION, "potion",
                                                     false, 0);
        g_mapItemInfo[ITEM_ID.REVOLVER] = new ItemInfo(ITEM_ID.REVOLVER, "revolver",
                                                       false, 0);
        g_mapItemInfo[ITEM_ID.SOCCERBALL] = new ItemInfo(ITEM_ID.SOCCERBALL, "soccerball",
                                                         true, 3);
        g_mapItemInfo[ITEM_ID.TELESCOPE] = new ItemInfo(ITEM_ID.TELESCOPE, "telescope",
                                                        false, 0);
        g_mapItemInfo[ITEM_ID.GLASSSHOES] = new ItemInfo(ITEM_ID.GLASSSHOES, "glassshoes",
                                                         false, 0);
        g_mapItemInfo[ITEM_ID.HANDFAN] = new ItemInfo(ITEM_ID.HANDFAN, "handfan",
                                                      false, 0);
        g_mapItemInfo[ITEM_ID.TEETH] = new ItemInfo(ITEM_ID.TEETH, "teeth",
                                                    false, 0);
        g_mapItemInfo[ITEM_ID.TIARA] = new ItemInfo(ITEM_ID.TIARA, "tiara",
                                                    false, 0);
        g_mapItemInfo[ITEM_ID.VOODOODOLL] = new ItemInfo(ITEM_ID.VOODOODOLL, "voodoodoll",
                                                         false, 0);
        g_mapItemInfo[ITEM_ID.BLOODJUICE] = new ItemInfo(ITEM_ID.BLOODJUICE, "bloodjuice",
                                                         false, 0);
        g_mapItemInfo[ITEM_ID.COMPANIONDOG] = new ItemInfo(ITEM_ID.COMPANIONDOG, "companiondog",
                                                           false, 0);
        g_mapItemInfo[ITEM_ID.JUGGLING] = new ItemInfo(ITEM_ID.JUGGLING, "juggling",
                                                      true, 3);
        g_mapItemInfo[ITEM_ID.CAMOUFLAGECREAM] = new ItemInfo(ITEM_ID.CAMOUFLAGECREAM, "camouflagecream",
                                                              false, 0);
        g_mapItemInfo[ITEM_ID.MONKEY] = new ItemInfo(ITEM_ID.MONKEY, "monkey",
                                                     false, 0);
        g_mapItemInfo[ITEM_ID.KNUCKLE] = new ItemInfo(ITEM_ID.KNUCKLE, "knuckle",
                                                           true, 3);
        g_mapItemInfo[ITEM_ID.SWORD] = new ItemInfo(ITEM_ID.SWORD, "sword",
                                                    false, 0);
        g_mapItemInfo[ITEM_ID.HELMET] = new ItemInfo(ITEM_ID.HELMET, "helmet",
                                                     true, 3);
        g_mapItemInfo[ITEM_ID.DISGUISEKIT] = new ItemInfo(ITEM_ID.DISGUISEKIT, "disguisekit",
                                                          false, 0);
        g_mapItemInfo[ITEM_ID.BANKROLL] = new ItemInfo(ITEM_ID.BANKROLL, "bankroll",
                                                          false, 0);
    }

    /// <summary>
    /// Unlike the other tables, skin unlocks are kept in a plain list rather than a dictionary.
    /// Several entries can therefore share one CHAR_ID, and lookups must match on more than the
    /// character.
    /// </summary>
    private void _initCharacterUnlockSkin(){
        _characterSkinUnlockInfoList = new List<CharacterSkinUnlockInfo>();
        // Both entries are for CHAR_WUSHU with SKIN_UNLOCK_TYPE.TEAM. They differ only in the
        // second argument (1 and 2) and the last value (800 and 1200), so those fields tell them
        // apart.
        _characterSkinUnlockInfoList.Add(new CharacterSkinUnlockInfo(CHAR_ID.CHAR_WUSHU, 1, SKIN_UNLOCK_TYPE.TEAM, 800));
        _characterSkinUnlockInfoList.Add(new CharacterSkinUnlockInfo(CHAR_ID.CHAR_WUSHU, 2, SKIN_UNLOCK_TYPE.TEAM, 1200));
    }

}
