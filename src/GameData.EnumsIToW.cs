/*
 * Declares int-backed enums nested in the GameData singleton, so other code names them as
 * GameData.MAP_ID, GameData.PET_ID and so on. They cover icons, purchases, items, maps, modes,
 * pets, stages, UI screens, unlock conditions, videos and weekly rewards. Unless a member is given
 * a value, each enum numbers its members from 0 in declaration order, and blank lines and trailing
 * comments do not affect that count. Several enums end in a _MAX member whose value equals the
 * count of members before it. Inserting, removing or reordering a member shifts every later value,
 * so any code that stores or compares these numbers would see them change meaning.
 */
using UnityEngine; 

public partial class GameData : Singleton<GameData> 
{
	/// <summary>
	/// Values run from ICON_PET_SHOP at 0 to INIT_SUMMERVACATION_EVENT at 54. The uncommented
	/// GIFT_PIZZA through UNLOCK_MAP are 8 through 11, and IS_30FPS is 50.
	/// </summary>
	public enum ICON_ID		//bit string type
	{
		ICON_PET_SHOP,		//0
		PET_POPUP,			//1
		REVIEW_POPUP,		//2
		ICON_MAP_SHOP,		//3
		ICON_MODE,			//4
		INIT_COUNT,			//5
		ICON_CHAR_COLLECTION,//6
		ICON_PET_COLLECTION,//7
		GIFT_PIZZA,
		UNLOCK_FIRST,
		UNLOCK_MODE,
		UNLOCK_MAP,
		UNLOCK_MODE_WAVE,	//12
		UNLOCK_MODE_THIEF,	//13
		UNLOCK_MODE_VOLT,	//14
		GIFT_RUDOLPH,		//15
		COIN_BONUS,			//16
		PVP_NEW,			//17
		GIFT_GEM,			//18
		UNLOCK_MODE_HARD,	//19
		REWARD_CHARACTER,	//20
		IS_UPDATE_DAILY_MISSION,	//21
		GIFT_MISCHIEVOUSBOY,	//22
		WEEKLY_MISSION_NEW,			//23
		WEEKLY_MISSION_REWARD,		//24
		INFO_SAVEDATA,				//25
		UNLOCK_MAP_FIRST,			//26
		UNLOCK_MAP_CHARACTER,		//27
		UNLOCK_COIN_PVP,			//28
		GACHA_FIRST,				//29
		CHECK_ILLEGAL,				//30
		IS_UPDATE_NEW_WEEKLY,		//31
		IS_UPLOAD_SCORE,			//32
		IS_NEW_STATUS,				//33
		IS_ACCESS_DATE_AFTER,		//34
		IS_UPDATE_NEW_GACHA_SET,	//35
		IS_UPDATE_ONLY_ITEM_SET,	//36
		IS_GET_KID_GIFT,			//37
		CHARACTER_COLLECTION_NEW,	//38
		PET_COLLECTION_NEW,			//39
		IS_UPDATE_NOW_DAY,			//40
		UNLOCK_MODE_DRAGON,			//41
		IS_UPDATE_LOCK_GACHA,		//42
		IS_FIRST_EXIT_PROMOTION,	//43
		IS_SHOW_EXIT_PROMOTION,		//44
		IS_GET_BOYHERO_GIFT,		//45
		IS_UPDATE_STAGE_MODE,		//46
		IS_FIRST_WEEKLY_MISSION,	//47
		IS_SHOW_SAVE_NOTICE,		//48
		MYSTERYBOX_REVIEW,			//49
		IS_30FPS,					//30FPS 기본설정
		GIFT_CHRISTMAS,						//51
		GIFT_CHRISTMAS_STAIRS,				//52
		UNLOCK_MODE_TEAM,					//53
		INIT_SUMMERVACATION_EVENT,			//54
	}
	
	/// <summary>
	/// Numbered apart from ICON_ID, so MAP_BUTTON cast to ICON_ID would read as ICON_PET_SHOP and
	/// MAP_STAIRS_BUTTON as PET_POPUP.
	/// </summary>
	public enum ICON_NEW
	{
		MAP_BUTTON,						//0
		MAP_STAIRS_BUTTON,				//1
	}


	/// <summary>
	/// GEM_01 through GEM_05 take 0 through 4, so the digit in each name is one past its value;
	/// GOLDEN_PIG continues at 5 across the blank line.
	/// </summary>
	public enum INAPP_ID
	{
		GEM_01,
		GEM_02,
		GEM_03,
		GEM_04,
		GEM_05,		//4
	
		GOLDEN_PIG,	//5
		ARCADE_TOWER, //6
		INIT_MISSION,	//7
	}


	/// <summary>
	/// 23 members valued 0 to 22, ending at SPECIALBOX_DATE, with date entries mixed among counters
	/// in one numbering.
	/// </summary>
	public enum INTEGER_ID
	{
		INFINITETRAIN_PROMOTION,
		INFINITETRAIN_UPDATE_DATE,
		BUY_COUNT,
		EVENT_ITEM_COIN,
		EVENT_ITEM_GEM,		//4
		REVIVE_COUNT,
		ELEVATOR_COUNT,
		INFINITETEMPLE_PROMOTION,
		INFINITETEMPLE_UPDATE_DATE,
		REVIVEALGEL_COUNT,	//9
		DUNGEON_COMPLETION,	//10
		DUNGEON_LIFE,
		DUNGEON_UPDATE_DATE,
		SLOT_REWARD_COUNT,
		GET_COIN,
		GET_GEM,
		NOTICE_UPDATE_DATE,
		CHARMISSION_ITEM_COUNT,
		CHARMISSION_RANDOM,
		CHARMISSION_COMPLETE_DAY,
		CHARMISSION_NEXT_DAY,
		CHARMISSION_REWARD_CHARACTER,
		SPECIALBOX_DATE,
	}


	public enum INTERSTITIAL_POSITION
	{
		RESULT,
		START,
	}


	/// <summary>
	/// HELMET is the highest value at 24, so as a shift amount it needs 1 &lt;&lt; 24, which is
	/// 16777216.
	/// </summary>
	public enum ITEM_ID		//bit shift type
	{
		EARTHWORM,			//0
		GLOVE,
		JOYSTICK,
		LUXURYWATCH,
		MOUSE,				//4
		PIRI,
		POTION,
		REVOLVER,
		SOCCERBALL,
		TELESCOPE,			//9
		GLASSSHOES,
		HANDFAN,
		TEETH,
		TIARA,
		VOODOODOLL,			//14
		BLOODJUICE,
		COMPANIONDOG,		//16
		CAMOUFLAGECREAM,	
		MONKEY,
		SWORD,
		DISGUISEKIT,
		BANKROLL,			//21
		JUGGLING,
		KNUCKLE,
		HELMET,
	}


	/// <summary>
	/// CHARACTER is 0 here but 3 in MAIN_MISSION_TYPE and WEEKLY_REWARD_TYPE; the shared names are
	/// distinct values that must be qualified by their enum.
	/// </summary>
	public enum ITEM_REWARD_TYPE
	{
		CHARACTER,
		MAP,
		SKIN,
	}


	/// <summary>
	/// KIDDING_n has value n - 1, e.g. KIDDING_43 is 42, which makes KIDDING_MAX 43, the count of
	/// real members.
	/// </summary>
	public enum KIDDING_TYPE
	{
		KIDDING_1,
		KIDDING_2,
		KIDDING_3,
		KIDDING_4,				//3
		KIDDING_5,
		KIDDING_6,
		KIDDING_7,			
		KIDDING_8,			
		KIDDING_9,			
		KIDDING_10,
		KIDDING_11,
		KIDDING_12,
		KIDDING_13,
		KIDDING_14,
		KIDDING_15,
		KIDDING_16,
		KIDDING_17,
		KIDDING_18,
		KIDDING_19,
		KIDDING_20,
		KIDDING_21,
		KIDDING_22,			//21
		KIDDING_23,			//22
		KIDDING_24,
		KIDDING_25,
		KIDDING_26,
		KIDDING_27,
		KIDDING_28,
		KIDDING_29,
		KIDDING_30,
		KIDDING_31,
		KIDDING_32,
		KIDDING_33,
		KIDDING_34,
		KIDDING_35,
		KIDDING_36,				//35
		KIDDING_37,
		KIDDING_38,	
		KIDDING_39,
		KIDDING_40,
		KIDDING_41,
		KIDDING_42,
		KIDDING_43,			//42

		KIDDING_MAX,
	}


	public enum MAIN_MISSION_TYPE
	{
		DAILY,
		WEEKLY,
		LEVEL,
		CHARACTER,
	}


	/// <summary>
	/// MAP_MAX is 20, one past MAP_BONUS at 19; a map added above it raises the count.
	/// </summary>
	public enum MAP_ID
	{
		MAP_CITY,		//0
		MAP_JUNGLE,		
		MAP_SPACECITY,
		MAP_TOWER,		
		MAP_TREE,		//4
		MAP_CANDY,
		MAP_CEMETERY,	
		MAP_CHINA,
		MAP_ARCADE,
		MAP_WINTER,		//9
		MAP_DESERT,		
		MAP_PARK,
		MAP_BEACH,
		MAP_SCHOOL,
		MAP_ROBOTBASE,	//14
		MAP_CLASSROOM,	//15
		MAP_SOILEDCITY,		//16
		MAP_HELLCITY,		//17
		MAP_UFOCITY,		//18
		MAP_BONUS,			//19

		MAP_MAX,
	}


	/// <summary>
	/// EMPEROR is pinned to 0, matching the default, and RAINBOW through BRONZE take 1 through 5 by
	/// position.
	/// </summary>
	public enum MEDAL_TYPE
	{
		EMPEROR=0,		//0
		RAINBOW,
		DIAMOND,
		GOLD,			
		SILVER,			//4 
		BRONZE,
	}


	/// <summary>
	/// Ends with INVITE_SUCCESS at 11. TRANSLATE_MESSAGE_TYPE also starts with NETWORK_ERROR at 0,
	/// but the two differ from the second member on.
	/// </summary>
	public enum MESSAGE_TYPE
	{
		NETWORK_ERROR,	//0
		COUPON_USED,
		COUPON_NOT_USE,
		COUPON_COMPLETE,
		INAPP_ERROR,    //4
		INAPP_COMPLETE,
		INVITE_ERROR,
		INVITE_ERROR_CODE_LENGTH,
		INVITE_ERROR_CODE,
		INVITE_ERROR_MY_CODE,   //9
		INVITE_ERROR_USE_CODE,
		INVITE_SUCCESS,
	}


	public enum MISSION_TYPE
	{
		BEST,
		TOTAL,
		PVP_WIN,
		MODE,
		CHAR_TOTAL,
	}


	/// <summary>
	/// The blank line does not restart numbering: REALTIME is 14, so DUNGEON_SOILEDCITY continues
	/// at 15 and LIMITED_MODE ends at 19.
	/// </summary>
	public enum MODE_ID		//bit shift type
	{
		NORMAL,				//0
		TIME_ATTACK,
		WAVE,
		THIEF,
		MEGAVOLT,			//4
		HARD,
		RELAY,
		DRAGON,
		BATTLE,
		STAGE,				//9
		TORCH,
		TEAM,
		GLASS,
		SPURT,
		REALTIME,

		DUNGEON_SOILEDCITY,
		DUNGEON_HELLCITY,
		DUNGEON_SPACECITY,
		EVENT_MODE,
		LIMITED_MODE,
	}

	public enum MODE_STAGE_TYPE
	{
		BEST,
		TIME,
		BATTLE,
	}

	/// <summary>
	/// EMPTY takes 0, so a field of this type left at its default reads as EMPTY.
	/// </summary>
	public enum MODE_UNLOCK_ID
	{ 
		EMPTY,
		CHARACTER,
		BEST,
	}

	/// <summary>
	/// GOLD, GEM and CRYSTAL are 0, 1 and 2 here but 3, 4 and 10 in MYSTERY_ITEM_TYPE, so an
	/// integer cast between the two enums changes the meaning.
	/// </summary>
	public enum MONEY_TYPE
	{
		GOLD,
		GEM,
		CRYSTAL,
	}


	public enum MYSTERY_ITEM_TYPE
	{
		CHARACTER,				//0
		PET,
		SKIN,
		GOLD,
		GEM,					//4
		ITEM,
		MAP,
		HIDDEN,
		PET_EXP_ITEM,
		PET_EXP_HIDDEN,			//9
		CRYSTAL,
		COIN_BUFF,
		PET_BUFF,
		SKIN_TICKET,
		EVENT_PIECE,			//14
	}

	/// <summary>
	/// Every member is given its value explicitly, so reordering these lines leaves values
	/// unchanged; a new member needs its own number.
	/// </summary>
	public enum NEXT_POPUP_REWARD
	{
		TIP = 0,
		KIDDING = 1,
		COIN = 2,
		GEM = 3,
		COINx2 = 4,
		PETx2 = 5,
		BONUS = 6,
		ELEVATOR = 7,
		WEEKLY_ITEM = 8,
	}

	public enum OFFERWALL_TYPE	// offerwall sdk기능있기 때문에 건드리지 않았음
	{
		TNK,			
		TAPJOY,
		VALUEPOTION,
	}


	/// <summary>
	/// Sixteen members valued 0 to 15. Its IS_NEW_STATUS is 13, while ICON_ID's member of the same
	/// name is 33.
	/// </summary>
	public enum ONOFF_ID		//bit string type
	{
		ADD_GAUGE,	//0
		PET_EXP,		
		ELEVATOR,	
		ELEVATOR_HIGH,
		NEXT_ELEVATOR,	//4
		DAILY_NEW,		
		ITEM_COIN_NEW,		
		ITEM_PET_EXP_NEW,	
		IS_OPEN_CHARMISSION,
		IS_CLEAR_CHARMISSION,	//9
		IS_NEW_NOTICE,	
		IS_NEW_MAP_COLLECTION,
		IS_NEW_MODE_LIST,
		IS_NEW_STATUS,
		IS_NEW_ROBOTBASE, //14
		IS_NEW_CLASSROOM, //15
		
	}


	public enum PET_EXP_ITEM_ID
	{
		BASEBALLS,	//0
		BOUQUET,
		DINOSAUREGG,
		SLED,
		TREELIFE,
		ARMPAD,		//5
		BAND,
		SWISSKNIFE,
		HAT,
		MASK,
	}


	/// <summary>
	/// PET_EMPTY holds 0, so a default PET_ID reads as no pet and PET_DOG starts at 1. PET_NON is
	/// 94, and PET_MAX at 95 counts PET_EMPTY and PET_NON as well as the pets.
	/// </summary>
	public enum PET_ID
	{
		PET_EMPTY,		//0	
		
		PET_DOG,		//1
		PET_CAT,		
		PET_PIG,		
		PET_PENGUIN,	
		PET_FLOWER,		//5
		PET_GORILLA,
		PET_SNAIL,	
		PET_PARROT,
		PET_TUNA,
		PET_RABBIT,		//10
		PET_DINOSAUR,
		PET_ROBOT,
		PET_CHAMELEON,	
		PET_TREE,		
		PET_KANGAROO,	//15
		PET_SCARECROW,	
		PET_FROG,	
		PET_MOLE, 
		PET_SEAL, 
		PET_CROCODILE,	//20
		PET_FLYINGSQUIRREL,
		PET_BLOWFISH,	
		PET_GENIE,	
		PET_RAIKY,	
		PET_FOX,		//25
		PET_RUDOLPH,	
		PET_WOLF,		
		PET_DONKEY,		
		PET_GOLDENPIG,
		PET_POLARBEAR,	//30
		PET_SKUNK,		
		PET_MEERKAT,	
		PET_GARGOYLE,	
		PET_WINDUPTOY,
		PET_ENTEROCTOPUS,	//35
		PET_HAMBURGER,	
		PET_SNAKE,	
		PET_CHICKEN,	
		PET_CATERPILLAR,
		PET_EAGLE,		//40
		PET_CACTUS,	
		PET_UNICORN,	
		PET_ALPACA,	
		PET_BULL,	
		PET_RICECAKE,	//45
		PET_PELICAN,	
		PET_RACCOON,	
		PET_TURTLE,	
		PET_GRIFFIN,	
		PET_CHRISTMASTREE,	//50
		PET_WHITETIGER,
		PET_DWARFS,	
		PET_OWL,	
		PET_CORAL,	
		PET_MUSHROOM,		//55
		PET_BAT, 
		PET_DEER, 
		PET_LITTLEGHOST, 
		PET_SAUSAGE, 
		PET_COOKIE,			//60
		PET_SCALLOP,
		PET_DIONAEA,
		PET_BULLDOG, 
		PET_SLOTH, 
		PET_ICECREAM,		//65
		PET_AXOLOTL,
		PET_GIRAFFE,
		PET_SEAPINEAPPLE,
		PET_DOBERMAN,
		PET_PEACOCK,		//70
		PET_MIMIC,
		PET_SHRIMP,
		PET_TOAD,
		PET_BEE,
		PET_SHOOTINGSTAR,	//75
		PET_TANK,
		PET_LUGGAGE,	
		PET_UDON,
		PET_SHEEP,
		PET_HERMITCRAB,		//80
		PET_DIARY,
		PET_LION,
		PET_HEDGEHOG,
		PET_TOTEM,	
		PET_OSTRICH,		//85
		PET_MOUSE,
		PET_CLOCK,
		PET_BLACKLEOPARD,
		PET_CLOUD,
		PET_CATBOT,	//90
		PET_BEETLEBOT,
		PET_DESERTFOX,
		PET_GLOBE,
		PET_NON,	//94
		PET_MAX,
	}


	/// <summary>
	/// USD_1 is 1 here but 9 in UNLOCK_TYPE.
	/// </summary>
	public enum PET_UNLOCK_TYPE
	{
		COIN,
		USD_1,				//1
		DOWNLOAD,			//2
		COMBINE,			//3
		GEM,				//4
		TRANSFORM,			//5
		EVENT_CHUSEOK,		//6
		LIMITED,			//7
	}


	public enum PROMOTION_PROJECT
	{
		TRAIN,			//0
		TEMPLE,				
		BOX,
	}


	public enum PVP_TIER
	{
		BEGINNER,		//0
		NORMAL,
		MASTER,
	}


	public enum SKIN_UNLOCK_TYPE
	{
		TEAM,
	}


	/// <summary>
	/// The amount in a name is not its value: GEM_100 is 0 and COIN_1000 is 10.
	/// </summary>
	public enum SLOT_ITEM_ID
	{
		GEM_100,
		GEM_20,
		GEM_10,
		GEM_50,
		CRYSTAL_5,	//4
		CRYSTAL_10,
		CRYSTAL_15,
		CRYSTAL_20,
		COIN_300,
		COIN_500,	//9
		COIN_1000,
	}

	public enum SOUND_TYPE
	{
		COIN,		//0
		BIG_COIN,
		BONUS,
	}

	/// <summary>
	/// STAGE_n has value n - 1, so STAGE_75 is 74 and STAGE_MAX is 75.
	/// </summary>
	public enum STAGE_MODE_ID
	{
		STAGE_1,
		STAGE_2,
		STAGE_3,
		STAGE_4,
		STAGE_5,
		STAGE_6,
		STAGE_7,
		STAGE_8,
		STAGE_9,
		STAGE_10,
		STAGE_11,
		STAGE_12,
		STAGE_13,
		STAGE_14,
		STAGE_15,
		STAGE_16,
		STAGE_17,
		STAGE_18,
		STAGE_19,
		STAGE_20,
		STAGE_21,
		STAGE_22,
		STAGE_23,
		STAGE_24,
		STAGE_25,
		STAGE_26,
		STAGE_27,
		STAGE_28,
		STAGE_29,
		STAGE_30,
		STAGE_31,
		STAGE_32,
		STAGE_33,
		STAGE_34,
		STAGE_35,
		STAGE_36,
		STAGE_37,
		STAGE_38,
		STAGE_39,
		STAGE_40,
		STAGE_41,
		STAGE_42,
		STAGE_43,
		STAGE_44,
		STAGE_45,
		STAGE_46,
		STAGE_47,
		STAGE_48,
		STAGE_49,
		STAGE_50,
		STAGE_51,
		STAGE_52,
		STAGE_53,
		STAGE_54,
		STAGE_55,
		STAGE_56,
		STAGE_57,
		STAGE_58,
		STAGE_59,
		STAGE_60,
		STAGE_61,
		STAGE_62,
		STAGE_63,
		STAGE_64,
		STAGE_65,
		STAGE_66,
		STAGE_67,
		STAGE_68,
		STAGE_69,
		STAGE_70,
		STAGE_71,
		STAGE_72,
		STAGE_73,
		STAGE_74,
		STAGE_75,
		STAGE_MAX,
	}


	/// <summary>
	/// 54 members, from DEFAULT at 0 to BAG at 53, with no count member at the end.
	/// </summary>
	public enum STAIRS_ID
	{
		DEFAULT,
		CHRISTMAS,
		BEAR,
		PIG,
		DONUT,
		RAINBOW,
		DIAMOND,
		HELL,
		TOY,
		RIBBON,
		CLOUD,
		MEAT,
		MACAROON,
		WOOD,
		COFFEE,
		SIREN,
		HAMBURGER,
		TOILETPAPER,
		SUSHI,
		TOOTHPASTE,
		ICECREAM,
		PILL,
		BREAD,
		WATERMELON,
		NEONSIGN,
		WHISTLE,
		RABBIT,
		BULLET,
		HONEYPOT,
		TRAFFIC,
		EGG,
		WATER,
		DINO,
		PUMPKIN,
		SCROLL,
		RICECAKE,
		SYRINGE,
		CARROT,
		OAKBARREL,
		CHOCOLATE,
		PIZZA,
		PENCIL,
		BONE,
		COIN,
		GOLD,
		SILVER,
		WING,
		TEMPLE,
		GAME,
		BATTERY,
		MUSHROOM,
		PUDDING,
		TROPHY,
		BAG,
	}

	public enum STATUS_ID
	{
		BONUS_PLAY,
		PET_TOTAL,
		GUIDE_MISSION_COUNT,
		GUIDE_MISSION,
		COMPLETE_GUIDE_MISSION,
	}

	/// <summary>
	/// slot1 is 0 and slot3 is 2, so the digit in each name is one past its value.
	/// </summary>
	public enum TEAM_SLOT_ID
	{
		slot1,
		slot2,
		slot3,
	}

	public enum TICKET_ID
	{
		SKIN,		//0
	}

	/// <summary>
	/// TIP_17 is 16, which makes TIP_MAX 17, the number of tips.
	/// </summary>
	public enum TIP_TYPE
	{
		TIP_1,
		TIP_2,
		TIP_3,
		TIP_4,
		TIP_5,
		TIP_6,		//5
		TIP_7,
		TIP_8,
		TIP_9,
		TIP_10,
		TIP_11,		//10
		TIP_12,
		TIP_13,
		TIP_14,
		TIP_15,		
		TIP_16,		//15
		TIP_17,		//16

		TIP_MAX,
	}

	public enum TRANSLATE_MESSAGE_TYPE
	{
		NETWORK_ERROR,
		EXIT_USER,
		DISCONNECT,
		INPUT_ERROR,
		PURCHASE_COMPLETE,
		PURCHASE_FAILED,
		SAVE_COMPLETE,
		SAVE_FAILED,
		EMPTY_DATA,
		LOAD_FAILED,
	}

	public enum UI_SCENE
	{
		UI_START,			//0
		UI_GAMEING,
		UI_OVER,
		UI_SHOP,
		UI_PET_SHOP,
		UI_MAP_SHOP,
		UI_SELECT_MODE,
		UI_SETTING,
		UI_PAUSE,
		UI_EXIT,
		UI_CHAR_COLLECTION,
		UI_PET_COLLECTION,
		UI_OVER_REALTIME,	//도전모드 재화면
		UI_PROMOTION_EXIT,	//종료시 팝업
		UI_BUTTON_SKIN,
		UI_STAIRS_SKIN,
		UI_PROMOTION,
	}


	/// <summary>
	/// 36 members valued 0 to 35. Uncommented members fall between the marked positions, e.g.
	/// EMOTICON_SHOP is 34.
	/// </summary>
	public enum UI_TYPE
	{
		REVIEW,				//0
		WEEKLY_SELECT,
		INFO,
		NOTIFICATION,		//NOTIFICATION
		VIDEO_REWARD,		//동영상 광고 쿠폰
		UNLOCK_REWARD,
		UNLOCK,
		SETTING,
		STATUS,
		EXIT,				//9
		PAUSE,
		RESTORE_COMPLETE,
		SAVE,
		LOAD,
		EXIT_PROMOTION,		//14
		LOCK_MODE,
		PET_LEVELUP,	//펫 레벨업 모션
		COLLECTION,		//opencard와 collectioncard 통합
		MISSION,
		SHARE,				//19
		REVIVE,
		DUNGEON,
		GIFT,
		STAIRS,
		STATUS_HOME,		//24
		STATUS_HOME_CHARACTER,
		STATUS_HOME_SHARE,
		COIN_SHOP,	//27
		GEM_SHOP,	//28
		DAILY_SLOT,	//29
		EVENT,
		REWARD_SLOT,
		ACHIEVEMENT_UNLOCK,
		EVENT_EGG,
		EMOTICON_SHOP,
		PLAYGAMES_UPDATE,	// [플랫폼 출시 관련 호환성]
	}

	public enum UNLOCK_SOUND_TYPE
	{
		CHARACTER,
		PET,
		MAP,
	}

	/// <summary>
	/// Blank lines group members in fives without affecting values. The last block runs from
	/// MEDAL_EMPEROR at 30 to LIMITED at 43, giving 44 distinct values.
	/// </summary>
	public enum UNLOCK_TYPE		//bit string type
	{
		BEST,			//0
		TOTAL,			//1
		PET,			//2
		DAY,			//3
		WEEK,			//4
		
		GAMEOVER,		//5
		MAP,			//6
		TIME,			//7
		WAVE,			//8
		USD_1,			//9
		
		THIEF,			//10
		MEGAVOLT,		//11
		GOLD,			//12
		PVP,			//13
		GEM,			//14
		
		MEDAL_SILVER,	//15
		MEDAL_GOLD,		//16
		MEDAL_DIAMOND,	//17
		MEDAL_RAINBOW,	//18
		WEEKLY_MISSION,	//19
		
		ATTEND,			//20
		HARD,			//21
		RELAY,			//22
		RANDOM,		//23
		ITEM,			//24
		
		DRAGON_MODE,	//25
		BATTLE,			//26
		STAGE_STAR,		//27
		TORCH,			//28
		EVENT,			//29
		
		MEDAL_EMPEROR,	//30
		ELEVATOR,		//31
		REVIVE,			//32
		BONUS_PLAY,		//33
		PET_TOTAL,		//34
		CHAR_TITLE,		//35
		ZOMBIE,			//36
		DUNGEON,		//37
		FURNITURE,		//38
		TEAM,			//39
		RANDOMMISSION,	//40
		GLASS,			//41
		SPURT,			//42
		LIMITED,		//43

	}

	public enum UPGRADE_TYPE
	{
		HARD_MODE,
	}


	/// <summary>
	/// Members are lowercase, so ToString yields lowercase names, and Enum.Parse, which matches
	/// case exactly by default, needs lowercase text.
	/// </summary>
	public enum VIDEO_TYPE
	{
		revive,				//0
		rechallenge,
		result_popup,
		bonus,
		coin_shop,			//4
		check_revive_popup,
		dungeon_charge_life,		//6
		reward_slot,				//7
		attendance,					//8
		event_ricecake,				//9
		random_reward,				//10
		charactermission_getitem,
		elevator,
		limited_item,
		limited_charge,
		dragon_egg,			//15
	}


	public enum WEEKLY_MISSION_SET
	{
		THREE_KINGDOM,	//삼국시대
		GREECE_GOD,		//그리스로마신화
		HALLOWEEN,		//할로윈
		SUPERNATURAL,	//초자연적
		OLYMPIC,		//올림픽
		HALFMAN_HALFBEAST, //반인반수
		RIDER,			//기사단
		WEDDING,		//결혼식
		FANTASY,		//판타지
		OZ,				//오즈의 마법사
		SHERLOCKHOLMES,	//셜록홈즈
		DEVIL,			//악마귀신
		STRATEGIST,		//전략의 대가
		ALICEINWONDERLAND,	//이상한나라의 앨리스
	}

	/// <summary>
	/// 42 characters valued 0 to 41. Uncommented ones fill the gaps between marked numbers, e.g.
	/// CHAR_MEDUSA is 16.
	/// </summary>
	public enum WEEKLY_REWARD_CHARACTER_TYPE
	{
		CHAR_GWANU,		//0
		CHAR_JANGBI,	
		CHAR_DIAOCHAN,	
		CHAR_HERMES,	
		CHAR_ATHENA,	//4
		CHAR_HADES,		
		CHAR_POSEIDON,		
		CHAR_GRIMREAPER,	
		CHAR_GHOST,		
		CHAR_PUPPET,	//9
		CHAR_INVISIBLE,	//10
		CHAR_WEATHERMASTER,	
		CHAR_PSYCHOKINESIS,	
		CHAR_ARCHER,	
		CHAR_GYMNAST,	//14
		CHAR_SWIMMER,	
		CHAR_MEDUSA,
		CHAR_CENTAUR,
		CHAR_ENT,		
		CHAR_SKATEBOARDER,		//19
		CHAR_CYCLIST,	
		CHAR_INLINE,
		CHAR_GROOM,		
		CHAR_BRIDE,		//23
		CHAR_ORC,		//24
		CHAR_TROLL,
		CHAR_FAIRY,		
		CHAR_TINWOODMAN,	//27
		CHAR_DOROTHY,	//28
		CHAR_COWARDLYLION,	//29
		CHAR_HOLMES,	//30
		CHAR_LESTRADE,	//31
		CHAR_CLIENT,	//32
		CHAR_ASTAROTH,	//33
		CHAR_DEVILKING,	//34
		CHAR_ABADDON,	//35
		CHAR_ZHUGELIANG,//36
		CHAR_PANGTONG,	//37
		CHAR_SIMAYI,	//38
		CHAR_ALICE,		//39
		CHAR_HEARTQUEEN,//40
		CHAR_CARDSOLDIER,	//41
	
	}

	/// <summary>
	/// GEM is pinned at 0 and the rest follow by position, so CHARACTER is 3 and MAP is 4.
	/// </summary>
	public enum WEEKLY_REWARD_TYPE
	{
		GEM=0,
		COIN,
		MYSTERYBOX,
		CHARACTER,
		MAP,
	}
}
