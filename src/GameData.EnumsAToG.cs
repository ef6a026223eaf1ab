public partial class GameData : Singleton<GameData> {
    /// <summary>
    /// Members take implicit values counting from zero in declaration order, so TOTAL is 0 and SLOT
    /// is 7. Inserting or reordering a member renumbers every member after it, and the same holds
    /// for every enum in this class that has no explicit values.
    /// </summary>
    public enum EVENT_MISSION_TYPE { TOTAL, TURN, BIGCOIN, GOLDPIG, PET, BONUS, GEMDUCK, SLOT }

    public enum CONNECT_TYPE { CONNECT, RESTORE };
    /// <summary>
    /// STOP is 0, so a BGM_TYPE field that is never assigned reads as STOP.
    /// </summary>
    public enum BGM_TYPE { STOP, MAIN, HARD, CHINA, WINTER };

    /// <summary>
    /// These values do not line up with CHAR_ID. CONDITION_KUNGFU is 0 while CHAR_KUNGFU is 21, so
    /// going between the two types needs an explicit mapping rather than an integer cast.
    /// </summary>
    public enum CHAR_CONDITION { CONDITION_KUNGFU, CONDITION_SPECIAL, CONDITION_MAGICAN, CONDITION_TOWER, CONDITION_JUNGLE, CONDITION_SPACECITY, CONDITION_TREE, CONDITION_BEST, CONDITION_CANDY, CONDITION_CEMETERY, CONDITION_CHINA, CONDITION_DESERT, CONDITION_WINTER, CONDITION_PARK, CONDITION_BEACH };

    /// <summary>
    /// CharacterAnimation is 0 and CharacterAnimationN is N−1 for N from 2 to 32, so
    /// CharacterAnimation32 is 31. The entries after it continue from 32, starting with
    /// DragonEffectAnimation, up to TutorialAnimation at 40.
    /// </summary>
    public enum ANIMATION_ID { CharacterAnimation, CharacterAnimation2, CharacterAnimation3, CharacterAnimation4, CharacterAnimation5, CharacterAnimation6, CharacterAnimation7, CharacterAnimation8, CharacterAnimation9, CharacterAnimation10, CharacterAnimation11, CharacterAnimation12, CharacterAnimation13, CharacterAnimation14, CharacterAnimation15, CharacterAnimation16, CharacterAnimation17, CharacterAnimation18, CharacterAnimation19, CharacterAnimation20, CharacterAnimation21, CharacterAnimation22, CharacterAnimation23, CharacterAnimation24, CharacterAnimation25, CharacterAnimation26, CharacterAnimation27, CharacterAnimation28, CharacterAnimation29, CharacterAnimation30, CharacterAnimation31, CharacterAnimation32, DragonEffectAnimation, EmoticonAnimation, PetAnimation1, PetAnimation2, PetAnimation3, PetAnimation4, PetAnimation5, PetAnimation6, TutorialAnimation };

    /// <summary>
    /// DEFAULT is 0 and is therefore the value of an unassigned field. The 26 members run to
    /// BLACKBOARD at 25.
    /// </summary>
    public enum BUTTON_SKIN_ID { DEFAULT, ROUND_YELLOW, ROUND_RED, ROUND_BLUE, CANDY_YELLOW, CANDY_RED, CANDY_BLUE, WOOD, CHOCOLATE, GLASS, SNOW, SILVER, GOLD, BONUS, NOTE, CLOUD, COIN, DIAMOND, RAINBOW, TOMB, MONITOR, GLOVE, STAR, CATFOOT, SEWING, BLACKBOARD };

    /// <summary>
    /// CHAR_SALESMAN is 0 and each later member is one more, so CHAR_NON is 296 and CHAR_MAX is
    /// 297. That is the count of members declared before CHAR_MAX. A loop from 0 to below CHAR_MAX
    /// therefore still visits CHAR_NON. CHAR_RANDOM and CHAR_RANDOMCHARACTER are ordinary members
    /// with their own values and sit in the middle of the range. Appending a character before
    /// CHAR_NON moves both sentinel values up by one.
    /// </summary>
    public enum CHAR_ID  {
        CHAR_SALESMAN,
        CHAR_CHEERLEADER,
        CHAR_SHERIFF,
        CHAR_BOXER,
        CHAR_TENNIS,
        CHAR_VAMPIRE,
        CHAR_TAEKWONDO,
        CHAR_BUNNY,
        CHAR_PLUMBER,
        CHAR_RAPPER,
        CHAR_SALESWOMAN,
        CHAR_NUTCRACKER,
        CHAR_DELIVERY,
        CHAR_ELF,
        CHAR_ZEUS,
        CHAR_BEAR,
        CHAR_RUNNER,
        CHAR_SPACE,
        CHAR_SKELETON,
        CHAR_EXPLORER,
        CHAR_BALLERINA,
        CHAR_KUNGFU,
        CHAR_SPECIAL,
        CHAR_MAGICIAN,
        CHAR_PRINCESS,
        CHAR_HUNTER,
        CHAR_CYBORG,
        CHAR_WITCH,
        CHAR_WOLFGIRL,
        CHAR_FOOTBALL,
        CHAR_MUAYTHAI,
        CHAR_RHYTHMIC,
        CHAR_KNIGHT,
        CHAR_ALIEN,
        CHAR_TROUBADO,
        CHAR_TOMBOY,
        CHAR_CUPID,
        CHAR_SORCERER,
        CHAR_SPACECOP,
        CHAR_WIZARD,
        CHAR_SWORDMAN,
        CHAR_SANTA,
        CHAR_SURFER,
        CHAR_VOLLEYBALL,
        CHAR_SECRETAGENT,
        CHAR_FRANKENSTEIN,
        CHAR_MUMMY,
        CHAR_ZOMBIE,
        CHAR_BILLIONAIRE,
        CHAR_BGIRL,
        CHAR_GLADIATOR,
        CHAR_MADSCIENTIST,
        CHAR_HULA,
        CHAR_PIZZA,
        CHAR_FIREFIGHTER,
        CHAR_CAPOEIRA,
        CHAR_CHEF,
        CHAR_PAINTER,
        CHAR_ROCKER,
        CHAR_NURSE,
        CHAR_BODYBUILDER,
        CHAR_YOGA,
        CHAR_RACINGDRIVER,
        CHAR_VIKING,
        CHAR_SKATING,
        CHAR_MOUNTAINEER,
        CHAR_LUMBERJACK,
        CHAR_STEWARDESS,
        CHAR_WRESTLERS,
        CHAR_ANIMAL,
        CHAR_CONDUCTING,
        CHAR_SNOWMAN,
        CHAR_MINER,
        CHAR_ESKIMO,
        CHAR_KENDO,
        CHAR_IDOL,
        CHAR_PHARAOH,
        CHAR_MISCHIEVOUSBOY,
        CHAR_WEIGHTLIFTING,
        CHAR_SAILOR,
        CHAR_DEVIL,
        CHAR_PRIMITIVEMAN,
        CHAR_ICEHOCKEY,
        CHAR_KARATE,
        CHAR_GUANYU,
        CHAR_ZHANGFEI,
        CHAR_DIAOCHAN,
        CHAR_XIAN,
        CHAR_CHINESEFAIRY,
        CHAR_HERMES,
        CHAR_ATHENA,
        CHAR_HADES,
        CHAR_POSEIDON,
        CHAR_GRIMREAPER,
        CHAR_GHOST,
        CHAR_PUPPET,
        CHAR_PROGAMER,
        CHAR_SOLARDEITY,
        CHAR_WELDER,
        CHAR_INVISIBLE,
        CHAR_WEATHERMASTER,
        CHAR_PSYCHOKINESIS,
        CHAR_WEREWOLF,
        CHAR_OFFICER,
        CHAR_WINEMAKER,
        CHAR_ARCHER,
        CHAR_GYMNAST,
        CHAR_SWIMMER,
        CHAR_SWORDSMEN,
        CHAR_MEDUSA,
        CHAR_CENTAUR,
        CHAR_ENT,
        CHAR_SUNWUKONG,
        CHAR_ASSASSIN,
        CHAR_MERMAIDPRINCE,
        CHAR_MARATHONRUNNER,
        CHAR_EXORCIST,
        CHAR_MONK,
        CHAR_SKATEBOARDER,
        CHAR_CYCLIST,
        CHAR_INLINE,
        CHAR_MECHANICAL,
        CHAR_FORTUNETELLER,
        CHAR_JOUSTER,
        CHAR_BASKETBALL,
        CHAR_PILOT,
        CHAR_RANDOM,
        CHAR_BLACKSMITH,
        CHAR_SCULPTOR,
        CHAR_DRAGONRIDER,
        CHAR_MAGICALGIRL,
        CHAR_RANDOMCHARACTER,
        CHAR_BUTLER,
        CHAR_SEABEDEXPLORER,
        CHAR_SOCCER,
        CHAR_HAIRDRESSER,
        CHAR_FISHERMAN,
        CHAR_FENCER,
        CHAR_ADMIRAL,
        CHAR_ELEMENTALIST,
        CHAR_MECHANIC,
        CHAR_ICEQUEEN,
        CHAR_MODEL,
        CHAR_SKIER,
        CHAR_FIGHTER,
        CHAR_JUGGLER,
        CHAR_SUMO,
        CHAR_GARDNER,
        CHAR_DOKKAEBI,
        CHAR_CATGIRL,
        CHAR_FLORIST,
        CHAR_CATCHER,
        CHAR_GROOM,
        CHAR_BRIDE,
        CHAR_ORC,
        CHAR_TROLL,
        CHAR_FAIRY,
        CHAR_KID,
        CHAR_TINWOODMAN,
        CHAR_DOROTHY,
        CHAR_COWARDLYLION,
        CHAR_HOLMES,
        CHAR_CLIENT,
        CHAR_LESTRADE,
        CHAR_REDDRAGON,
        CHAR_BLUEDRAGON,
        CHAR_FALLENANGEL,
        CHAR_GOLFER,
        CHAR_CADDY,
        CHAR_MOUNTAINDRAGON,
        CHAR_SKELETONKING,
        CHAR_SPHINX,
        CHAR_MOAI,
        CHAR_JESTER,
        CHAR_FLOWERDRAGON,
        CHAR_ASTAROTH,
        CHAR_DEVILKING,
        CHAR_ABADDON,
        CHAR_ROLYPOLYTOY,
        CHAR_MATRYOSHKA,
        CHAR_BOYHERO,
        CHAR_LITTLEPRINCE,
        CHAR_SAMULNORI,
        CHAR_BALLOON,
        CHAR_PRIEST,
        CHAR_NECROMANCER,
        CHAR_MADWARRIOR,
        CHAR_PERSIAPRINCESS,
        CHAR_PERSIAPRINCE,
        CHAR_ZHUGELIANG,
        CHAR_PANGTONG,
        CHAR_SIMAYI,
        CHAR_BLACKDRAGON,
        CHAR_BATTLESUITGIRL,
        CHAR_PAPARAZZI,
        CHAR_HITTER,
        CHAR_PITCHER,
        CHAR_GUARD,
        CHAR_FARMER,
        CHAR_INSECTCOLLECTOR,
        CHAR_BABY,
        CHAR_ELEVATORGIRL,
        CHAR_KING,
        CHAR_ANNOUNCER,
        CHAR_FASTFOOD,
        CHAR_DRUID,
        CHAR_WEATHERCASTER,
        CHAR_MERCHANT,
        CHAR_EMPEROR,
        CHAR_TABLETENNIS,
        CHAR_TRIBECHIEF,
        CHAR_POSTMAN,
        CHAR_NEWSPAPER,
        CHAR_BABYSITTER,
        CHAR_COUNSELOR,
        CHAR_LITTLESNOWMAN,
        CHAR_DEATHKNIGHT,
        CHAR_TRUMPETER,
        CHAR_VIOLINIST,
        CHAR_REVIVEALGEL,
        CHAR_REFEREE,
        CHAR_ALCHEMIST,
        CHAR_HOLYDRAGON,
        CHAR_ALICE,
        CHAR_HEARTQUEEN,
        CHAR_CARDSOLDIER,
        CHAR_SURVIVOR,
        CHAR_DIRECTOR,
        CHAR_WARLOCK,
        CHAR_YUKIONNA,
        CHAR_PALADIN,
        CHAR_SNOWBOARD,
        CHAR_BOBSLEIGH,
        CHAR_SNOWWHITE,
        CHAR_PRINCE,
        CHAR_FIGURE,
        CHAR_CURLING,
        CHAR_NEWBRIDE,
        CHAR_ARMYDRUMMER,
        CHAR_STUNTMAN,
        CHAR_DARKELF,
        CHAR_GOBLIN,
        CHAR_MAID,
        CHAR_HACKER,
        CHAR_BARTENDER,
        CHAR_BUSKER,
        CHAR_LITTLEWARRIOR,
        CHAR_LITTLEWHITE,
        CHAR_MAKEUP,
        CHAR_SHEPHERD,
        CHAR_MALEIDOL,
        CHAR_FOXGIRL,
        CHAR_PHANTOM,
        CHAR_RICH,
        CHAR_STREAMER,
        CHAR_CANDYGIRL,
        CHAR_WUSHU,
        CHAR_LIFEGUARD,
        CHAR_CRABMAN,
        CHAR_SHARKGIRL,
        CHAR_BONEDRAGON,
        CHAR_SQUIDBOY,
        CHAR_PAINTERMAN,
        CHAR_DRAGONHUNTER,
        CHAR_ENGINEER,
        CHAR_VIRGINGHOST,
        CHAR_ANUBIS,
        CHAR_HARPY,
        CHAR_QUEEN,
        CHAR_DOLLGIRL,
        CHAR_SPACESOLDIER,
        CHAR_ORIENTALDRAGON,
        CHAR_MILITARYGIRL,
        CHAR_REDMASK,
        CHAR_BLUEMASK,
        CHAR_YELLOWMASK,
        CHAR_PINKMASK,
        CHAR_GLASSMAN,
        CHAR_MARTIALARTS,
        CHAR_GRAFFITI,
        CHAR_BLACKMASK,
        CHAR_WHITEMASK,
        CHAR_WINDBOY,
        CHAR_BEEKEEPER,
        CHAR_GILDONG,
        CHAR_MECHADRAGON,
        CHAR_GREENMASK,
        CHAR_SILVERMASK,
        CHAR_SCHOOLBOY,
        CHAR_SCHOOLGIRL,
        CHAR_GOLDMASK,
        CHAR_HUMANOID,
        CHAR_BEARBOT,
        CHAR_EMPERORDRAGON,
        CHAR_SCHOOLNURSE,
        CHAR_ATHLETICTEACHER,
        CHAR_NON,
        CHAR_MAX
    }

    /// <summary>
    /// CHARACTER is 0 and CHAR_TITLE is 1. The trailing comma after the last member adds no value.
    /// </summary>
    public enum CHAR_NEW {
        CHARACTER,
        CHAR_TITLE,
    }

    /// <summary>
    /// EMPTY is 0, so it is what any field or array element of this type holds before assignment.
    /// </summary>
    public enum CHARACTER_TITLE_TYPE
    {
        EMPTY,
        NORMAL,
        SPECIAL,
        HIDDEN,
    }

    /// <summary>
    /// The Korean comments each cover only the line they sit on, so MODE_SCORE, MAP_SCORE and
    /// PET_SCORE are uncommented. The values run from MODE_BEST at 0 to DUNGEON at 14.
    /// </summary>
    public enum CHARACTER_TITLE_CONDITION_TYPE
    {
        MODE_BEST,    //모드 / 점수
        MODE_SCORE,
        PVP_WIN,     //pvp 횟수
        TOTAL,
        MODE_TOTAL, //모드 / 플레이 횟수
        MAP_BEST, //맵 / 점수
        MAP_TOTAL, // 맵 / 횟수
        MAP_SCORE,
        /// <summary>
        /// The three items named in the comment match the members of CHARACTER_TITLE_CONDITION_ITEM
        /// declared below.
        /// </summary>
        ITEM,  // 황금돼지 , 보석오리, 횃불
        PET_BEST, // 펫타입 별 / 초과점수
        PET_TOTAL, // 펫타입 별 / 장착횟수
        PET_SCORE,
        BONUS, // 초코+ 스피드 별 점수 보너스
        ELEVATOR, // 엘리베이터 별 점수 보너스
        DUNGEON,
    }

    public enum CHARACTER_TITLE_CONDITION_ITEM
    {
        GOLDPIG,
        GEMDUCK,
        TORCH,
    }


    /// <summary>
    /// SPACECITY is 2 here but CONDITION_SPACECITY is 5 in CHAR_CONDITION. The shared name gives no
    /// numeric or implicit link between the two types.
    /// </summary>
    public enum DUNGEON_ID { SOILEDCITY, HELLCITY, SPACECITY }

    /// <summary>
    /// Values run from VERYEASY at 0 to VERYHARD at 4, so &lt;, &gt; and &gt;= comparisons on this
    /// type follow declaration order.
    /// </summary>
    public enum DUNGEON_LEVEL { VERYEASY, EASY, NORMAL, HARD, VERYHARD }

    /// <summary>
    /// The lowercase member names mean Enum.ToString() returns exactly these strings. Renaming a
    /// member therefore changes that text as well as the code reference, and this holds for each
    /// lowercase analytics enum that follows.
    /// </summary>
    public enum ANALYTICS_PROMOTION { main_open, main_download, exit_download }

    public enum ANALYTICS_ERROR { file_open, save_error, load_error };

    public enum ANALYTICS_SHOP_OPEN { main, character, pet, map, mode, gacha, pvp, play }
    public enum ANALYTICS_SALE { specialbox }
    /// <summary>
    /// Unlike the enums around it, these members are uppercase, so their ToString() text is
    /// uppercase too.
    /// </summary>
    public enum ANALYTICS_OPEN_POPUP { COIN_SHOP, GEM_SHOP }

    public enum ANALYTICS_SHARE { share_status_title, share_status_total, share_status_best, share_bestscore, share_status_home }
    public enum ANALYTICS_REVIEW { first_best, second_best, mysterybox_daily }
    public enum ANALYTICS_FIRST_BUY { character, pet, skin, elevator, map, coin, animal, goldpig, gacha_character, gacha_item, hardmode_upgrade, dragon, furniture }
    /// <summary>
    /// Numbering starts at char_plumber = 0, whereas CHAR_PLUMBER is 8 in CHAR_ID. Some characters
    /// have no entry here, such as CHAR_VIKING and CHAR_STEWARDESS, so neither an offset nor a cast
    /// converts a CHAR_ID into this type. Pets and maps continue the same sequence: pet_dog is 64,
    /// map_jungle is 92 and elevator_500f is 99, for 100 members.
    /// </summary>
    public enum ANALYTICS_USE_COIN {
        char_plumber,
        char_rapper,
        char_saleswoman,
        char_nutcracker,
        char_delivery,
        char_elf,
        char_zeus,
        char_bear,
        char_runner,
        char_space,   
        char_skeleton,
        char_explorer,
        char_ballerina,
        char_kungfu,
        char_special,
        char_magician,
        char_princess,
        char_hunter,
        char_cyborg,
        char_witch,
        char_wolfgirl,
        char_football,
        char_muaythai,
        char_rhythmic,
        char_knight,
        char_alien,
        char_troubado,
        char_tomboy,
        char_cupid,
        char_sorcerer,
        char_spacecop,
        char_wizard,
        char_swordman,
        char_santa,
        char_surfer,
        char_volleyball,
        char_secretagent,
        char_frankenstein,
        char_mummy,
        char_zombie,
        char_billionaire,
        char_bgirl,
        char_gladiator,
        char_madscientist,
        char_hula,
        char_pizza,
        char_firefighter,
        char_capoeira,
        char_chef,
        char_painter,
        char_rocker,
        char_nurse,
        char_bodybuilder,
        char_yoga,
        char_racingdriver,
        char_mountaineer,
        char_lumberjack,
        char_wrestlers,
        char_animal,
        char_conducting,
        char_snowman,
        char_miner,
        char_eskimo,
        char_kendo,
        pet_dog,
        pet_cat,
        pet_pig,
        pet_penguin,
        pet_flower,
        pet_gorilla,
        pet_snail,
        pet_parrot,
        pet_tuna,
        pet_rabbit,
        pet_dinosaur,
        pet_robot,
        pet_chameleon,
        pet_tree,
        pet_kangaroo,
        pet_scarecrow,
        pet_frog,
        pet_mole,
        pet_seal,
        pet_crocodile,
        pet_flyingsquirrel,
        pet_blowfish,
        pet_genie,
        pet_fox,
        pet_rudolph,
        pet_wolf,
        pet_donkey,
        pet_polarbear,
        map_jungle,
        map_spacecity,
        map_tower,
        map_tree,
        map_candy,
        map_cemetery,
        elevator_400f,
        elevator_500f
    }

    /// <summary>
    /// Each member carries the coin_ prefix, so its ToString() text begins with coin_. Values run
    /// from 0 to 7.
    /// </summary>
    public enum ANALYTICS_USE_COIN_TYPE
    {
        coin_character,  
        coin_pet,
        coin_map,
        coin_elevator,
        coin_hardmode,
        coin_gacha,
        coin_character_gacha,
        coin_dragon_mode,
    }

    /// <summary>
    /// Digits inside member names are only part of the name. coin_1500 has the value 0, and each
    /// skin, shop and feature entry after it takes the next ordinal, up to skin_rapper3 at 25.
    /// </summary>
    public enum ANALYTICS_USE_GEM {
        coin_1500,
        coin_3700,
        coin_9900,
        skin_business2,
        skin_business3,
        skin_boxer2,
        skin_boxer3,
        skin_suffer2,
        skin_secret2,
        skin_franken2,
        skin_pizza2,
        skin_rapper2,
        skin_zeus2,
        skin_bear2,
        skin_ballerina2,
        skin_special2,
        skin_alien2,
        skin_knight2,
        skin_knight3,
        shop_animal,
        feature_animal,
        shop_goldpig,
        feature_goldpig,
        skin_wolfgirl2,
        skin_swordsmen2,
        skin_rapper3

    }

    public enum ANALYTICS_VACATION_EVENT { coin, gem, pet, character }
    public enum ANALYTICS_TOUCH_TYPE { gacha, }
    public enum ANALYTICS_REVIVE_TYPE { OPEN_POPUP, USE_GEM, WATCH_VIDEO, USE_COIN }
    public enum ANALYTICS_REVIVE_SECTION { HIGH, MIDDLE, LOW, REVIVE }

    public partial class CharacterAniInfo {
        /// <summary>
        /// Returns the stored dictionary itself rather than a copy, because Dictionary is a
        /// reference type. Adding or removing entries through the returned object changes what this
        /// CharacterAniInfo holds.
        /// </summary>
        public System.Collections.Generic.Dictionary<GameData.PET_ID, int> getPetCondition()
        {
            return _petConditionList;
        }
    }

    public enum DAILY_MISSION_TYPE { BEST, TOTAL };

    public enum CHARACTER_MISSION_REWARD
    {
        GOLD,
        GEM
    }

    /// <summary>
    /// The blank line does not break the numbering. TRANSFORM is 12, TOTAL continues at 13 and
    /// CHINA_TOTAL ends at 26.
    /// </summary>
    public enum CHARACTER_MISSION_TYPE
    {
        BEST,
        TIME_BEST,
        WAVE_BEST,
        VOLT_BEST,
        HARD_BEST,
        RELAY_BEST,
        /// <summary>
        /// The comment belongs to SET_SCORE alone. The other SET_ entries below it are uncommented.
        /// </summary>
        SET_SCORE, // 달성 점수 이상 기록해라
        SET_TIME_SCORE,
        SET_VOLT_SCORE,
        SET_WAVE_SCORE,
        SET_HARD_SCORE,
        PVP_WIN,
        TRANSFORM,

        TOTAL,
        WAVE_TOTAL,
        THIEF_TOTAL,
        VOLT_TOTAL,
        HARD_TOTAL,
        RELAY_TOTAL,
        TIME_TOTAL,
        JUNGLE_TOTAL,
        SPACE_TOTAL,
        TOWER_TOTAL,
        TREE_TOTAL,
        CANDY_TOTAL,
        CEMETERY_TOTAL,
        CHINA_TOTAL,
    }

    /// <summary>
    /// ADD_GAUGE is 0 and ELEVATOR_HIGH is 3.
    /// </summary>
    public enum GAME_ITEM { ADD_GAUGE, PET_EXP, ELEVATOR, ELEVATOR_HIGH }

    public enum FURNITURE_ID
    {
        WALL, FLOOR, SHELF, BED, DECO
    }

    /// <summary>
    /// Several members share each line, but values still count across lines. MISSION_DATE is 0,
    /// UPDATE_DATE is 2, DAILY_1 through DAILY_5 are 3 to 7 and GOLD_HAMMER is 8.
    /// LIMITED_CHALLENGE_COUNT is the last member at 31, giving 32 members.
    /// </summary>
    public enum EVENT_ID
    {
        MISSION_DATE, COMPLETE_MISSION_DATE,
        UPDATE_DATE, DAILY_1, DAILY_2, DAILY_3, DAILY_4, DAILY_5, GOLD_HAMMER,
        EGG_BROKEN_COUNT, EGG_EVENT_DATE, EGG_EVENT_COMPLETE_DATE, EGG_EVENT_UPDATE_DATE,
        MELON_EVENT_WEEK, EVENT_MODE_LEVEL, EVENT_MODE_UPDATE_DATE, EVENT_MODE_COMPLETE_COUNT,
        EVENT_ITEM_COUNT, EVENT_UPDATE_DATE, EVENT_COMPLETE_COUNT, EVENT_PIECE_COUNT, EVENT_REWARD_INDEX,
        EVENT_NEWYEAR_ITEM_COUNT, EVENT_NEWYEAR_COIN, EVENT_NEWYEAR_RANDOM_COIN,
        EVENT_NEWYEAR_GEM, EVENT_NEWYEAR_RANDOM_GEM, EVENT_NEWYEAR_CHARACTER, EVENT_NEWYEAR_RANDOM_CHARACTER,
        LIMITED_ITEM_COUNT, LIMITED_UPDATE_DATE, LIMITED_CHALLENGE_COUNT
    }


    /// <summary>
    /// The digits in names are not the values. COIN_100 is 0, COIN_300 is 1 and SKIN_TICKET is 6.
    /// </summary>
    public enum EVENT_REWARD_TYPE {
        COIN_100, COIN_300, GEM_20, GEM_50, CRYSTAL_20,
        ITEM_PIECE, SKIN_TICKET
    }

    public enum FEATURED_TYPE { GOLD_PIG, CHAR_ANIMAL }

    public enum EVENT_MESSAGE_TYPE { RESTART_GAME}
    public enum EMOTICON_SLOT_ID { slot1, slot2, slot3}
    /// <summary>
    /// empty is 0 and so is the default. bearangry is 30, and max is 31, which equals the number of
    /// members before it. A new emoticon added ahead of max shifts max up by one.
    /// </summary>
    public enum EMOTICON_ID {
        empty,
        basicsmile,
        basicsad,
        basicangry,
        basictease,
        salesmanangry,
        rappergogo,
        boxermoment,
        bunnykiss,
        bodybuilderboast,
        update,
        basicnono,
        ballerinatears,
        billionaireboast,
        cheerleaderhi,
        draculasigh,
        littlesnowmanmelt,
        salesmantired,
        zombiefly,
        salesmansunset,
        boxereye,
        tomboyangry,
        bunnysurprise,
        magiciancard,
        hulasmile,
        saleswomantears,
        frankensteinscrew,
        devilsmile,
        sheriffbashfu,
        cupidsulk,
        bearangry,
        max

    }
     
    /// <summary>
    /// Five members valued 0 to 4, one per letter in declaration order.
    /// </summary>
    public enum BONUS_TYPE { B, O, N, U, S }
    /// <summary>
    /// Six members valued FIRST = 0 through SIXTH = 5.
    /// </summary>
    public enum BUTTON_ATLAS { FIRST, SECOND, THIRD, FOURTH, FIFTH, SIXTH}


    // 보물상자
    public struct GoldPigItemInfo {
        public int itemPer;
        public int itemCount;

        public GoldPigItemInfo(int _itemPer, int _itemCount) {
            itemPer = _itemPer;
            itemCount = _itemCount;
        }
    }

    /// <summary>
    /// Copies of this struct copy itemObj as a reference, so two copies point at the same
    /// GameObject while their integer fields change independently.
    /// </summary>
    public struct BonusInfo {
        public int itemPer;
        public int itemCount;
        public int coinCount;
        public UnityEngine.GameObject itemObj;

        public BonusInfo(int _itemPer, int _itemCount, int _coinCount) {
            itemPer = _itemPer;
            itemCount = _itemCount;
            coinCount = _coinCount;
            // No constructor argument supplies the object, so itemObj always starts as null. Code
            // that needs it must assign it after construction.
            itemObj = null;
        }
    }

    /// <summary>
    /// A mutable class, unlike the structs above, so every holder of one reference sees the same
    /// isOn, timing and multiplier values.
    /// </summary>
    public class BuffInfo {
        public bool isOn;
        public float startTime;
        public float maxTime;
        public int multipleCount;

        /// <summary>
        /// The constructor reuses initBuffInfo, so a newly built buff and a reset one hold
        /// identical off, zeroed state.
        /// </summary>
        public BuffInfo() {
            initBuffInfo();
        }

        /// <summary>
        /// Overwrites any active buff without checking isOn. A second call restarts startTime and
        /// replaces maxTime and multipleCount, rather than extending or stacking them.
        /// </summary>
        public void setBuff(float _maxTime, int _multipleCount) {
            isOn = true;
            // Time.time is scaled game time in seconds since startup. The recorded start therefore
            // advances with Time.timeScale and stands still while it is 0.
            startTime = UnityEngine.Time.time;
            maxTime = _maxTime;
            multipleCount = _multipleCount;
        }

        public void initBuffInfo() {
            isOn = false;
            startTime = 0f;
            maxTime = 0f;
            multipleCount = 0;
        }
    }

    public class MapAniInfo {
        public GameData.MAP_ID mapID;
        public GameData.UNLOCK_TYPE unlockType;
        public int totalCount;
        public int price;
        /// <summary>
        /// Initialised where it is declared, so setNameText can append to it without a null check
        /// on any instance.
        /// </summary>
        public System.Collections.Generic.List<string> nameTextList = new System.Collections.Generic.List<string>();
        public string name;
        public bool isActive;
        public float sale;

        /// <summary>
        /// _sale is a percentage taken off _price, and only values above 0 change it. For example,
        /// price 1000 with sale 30 subtracts (int)(1000 × 0.3) = 300, leaving 700. Price 999 with
        /// sale 15 gives 149.85, which truncates to 149, leaving 850. So the discount rounds toward
        /// zero and the final price rounds up.
        /// </summary>
        public MapAniInfo(GameData.MAP_ID _mapID, GameData.UNLOCK_TYPE _unlockType, int _totalCount, int _price, string _name, int _sale = 0) {
            mapID = _mapID;
            unlockType = _unlockType;
            totalCount = _totalCount;
            price = _price;
            name = _name;
            // The int percentage is stored as a float, so sale / 100.0f below is a floating
            // division. An integer division would turn 30 / 100 into 0.
            sale = _sale;

            if (_sale > 0) {
                price = price - (int)((float)price * (sale / 100.0f));
            }

            // Every new instance starts active whatever its unlock type or price.
            isActive = true;
        }

        /// <summary>
        /// Appends in argument order and keeps earlier entries. Calling it twice with the same
        /// names stores them twice, and calling it with no arguments adds nothing.
        /// </summary>
        public void setNameText(params string[] names) {
            for (int i = 0; i < names.Length; ++i) {
                nameTextList.Add(names[i]);
            }
        }

        /// <summary>
        /// The result comes from LanguageMgr for mapID alone. Neither the name field nor
        /// nameTextList affects what this returns.
        /// </summary>
        public string getNameText() {
            return Singleton<LanguageMgr>.Instance.getMapName(mapID);
        }
    }

    /// <summary>
    /// NON is 0, so an unassigned field of this type reads as NON. DASH is 5.
    /// </summary>
    public enum CHAR_SPECIAL_TYPE { NON, BUTTON, DOUBLE_PET, TRANSFORM, FULLEFFECT, DASH}

    /// <summary>
    /// COIN is 0, BIGCOIN is 1 and BIGCOIN2 is 2.
    /// </summary>
    public enum COIN_TYPE { COIN, BIGCOIN, BIGCOIN2 };
}
