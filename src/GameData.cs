/*
 * Keeps the game's shared configuration and session state on one Singleton<GameData> instance. It
 * holds fixed prices, limits and item-code strings, catalog dictionaries keyed by enum IDs, and
 * the flags, counters and timers that change during play. Constants are readonly fields set by
 * their initializers, while tuning values such as ad timings are plain public fields that any code
 * can overwrite at runtime. Several catalog dictionaries are reachable both as public fields and
 * through properties that return the same reference, so a change made through one route is seen
 * through the other. Every property here is a plain pass-through to its backing field with no
 * checks, so ordering rules such as filling the catalogs before reading them rest with the
 * callers.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LitJson;

public partial class GameData : Singleton<GameData>
{
	/// <summary>
	/// Readonly with an initializer, so this reads true on every instance and cannot be changed
	/// after construction. isDebugMode below has no initializer, so it reads false unless a
	/// constructor assigns it.
	/// </summary>
	public readonly bool isGameDebug = true;
	public readonly bool isDebugMode;

	/// <summary>
	/// An instance field rather than a const, so it is read through the singleton instance and not
	/// through the type name.
	/// </summary>
	public readonly string VERSION = "v1.2.45";

	/// <summary>
	/// The Unix epoch as a UTC DateTime. Subtracting it from another UTC DateTime gives a TimeSpan
	/// whose TotalSeconds is a Unix timestamp; for example, a UTC time one day after it yields
	/// 86400. Subtracting a local-time DateTime instead would shift the result by the UTC offset,
	/// because DateTime subtraction ignores Kind. As a static field it is shared by all instances.
	/// </summary>
	public static readonly DateTime Jan1st1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

	#region 변수들

	/// <summary>
	/// Neither of these readonly enums has an initializer, so they hold the enum's zero value
	/// unless a constructor sets them.
	/// </summary>
	public readonly INTERSTITIAL_POSITION interstitialAdPosition;
	public readonly PROMOTION_PROJECT promotionProject;
	/// <summary>
	/// Equals the 16 entries in abillityList, so levels 0 through 15 index that array safely; an
	/// index of 16 would throw IndexOutOfRangeException.
	/// </summary>
	public readonly int MAX_HARDMODE_UPGRADE = 16;
	public readonly int MAX_ATTEND_SET = 13;
	/// <summary>
	/// Holds 25 ascending prices, so valid indices run from 0 to 24. Being readonly only fixes the
	/// array reference, and any caller can still overwrite single elements, which every reader of
	/// the singleton then sees.
	/// </summary>
	public readonly int[] upgradePriceList = new int[] {500, 1000, 1500, 2000, 2500, 3000, 4000, 5000, 6000, 7000, 8000, 9500,
		11000, 12500, 14000, 15500, 16000, 18000, 20000, 22000, 24000, 27000, 30000, 33000, 36000};
	/// <summary>
	/// Sixteen multipliers that rise by 0.2 per step, so index i gives 1 + 0.2 * i. For example,
	/// index 5 gives 2.0 and index 15 gives 4.0. As with upgradePriceList, readonly does not stop
	/// element writes.
	/// </summary>
	public readonly float[] abillityList = new float[] {1f, 1.2f, 1.4f, 1.6f, 1.8f, 2.0f, 2.2f, 2.4f, 2.6f, 2.8f, 3.0f, 3.2f,
		3.4f, 3.6f, 3.8f, 4.0f};
	
	public readonly int MODE_HARD_UNLOCK_COUNT = 400;
	public readonly int REVIVE_GEM = 50;
	public readonly int REVIVE_COIN = 1000;
	/// <summary>
	/// From here on, fields without readonly are plain public fields. Any code holding the instance
	/// can change them at runtime, unlike the readonly limits around them, which are fixed once the
	/// object is constructed.
	/// </summary>
	public float FIRST_MIN_ADS_TIME = 30f;
	public float MIN_ADS_TIME = 60f;
	public int FIRST_ADS_COUNT = 5;
	public int DEFAULT_ADS_COUNT = 5;
	public int WEEKLY_MISSION_MAX = 1;
	public int RELAY_MAX_COUNT = 40;
	public int RELAY_ENEMY_DISTANCE = 15;
	public int DRAGON_UNLOCK_CHARACTER = 50;
	public int TEAM_UNLOCK_CHARACTER = 20;
	public int DRAGON_MODE_PRICE = 1000;
	public readonly bool IS_USE_REWARDED_MEDIATION = true;
	public int STAGE_MODE_BATTLE_MAX_STAIRS = 200;
	public int GACHA_UNLOCK_CHARACTER = 70;
	/// <summary>
	/// Each ITEM_COIN_n pairs with the ITEM_COIN_BONUS_n of the same suffix; the first tier's bonus
	/// is 0.
	/// </summary>
	public int ITEM_COIN_1 = 1000;
	public int ITEM_COIN_2 = 5000;
	public int ITEM_COIN_3 = 10000;
	public int ITEM_COIN_BONUS_1 = 0;
	public int ITEM_COIN_BONUS_2 = 20;
	public int ITEM_COIN_BONUS_3 = 40;
	public readonly int PVP_COIN = 500;
	public readonly int PVP_COIN_UNLOCK_COUNT = 100;
	/// <summary>
	/// The gem amounts and bonuses are declared in interleaved order, so pair them by suffix number
	/// and not by position. For example, SHOP_GEM_3 (1440) goes with SHOP_GEM_BONUS_3 (20).
	/// </summary>
	public readonly int SHOP_GEM_1 = 240;
	public readonly int SHOP_GEM_2 = 720;
	public readonly int SHOP_GEM_BONUS_1 = 0;
	public readonly int SHOP_GEM_BONUS_2 = 20;
	public readonly int SHOP_GEM_3 = 1440;
	public readonly int SHOP_GEM_BONUS_3 = 20;
	public readonly int SHOP_GEM_4 = 3000;
	public readonly int SHOP_GEM_BONUS_4 = 25;
	public readonly int SHOP_GEM_5 = 7800;
	public readonly int SHOP_GEM_BONUS_5 = 30;
	/// <summary>
	/// ELEVATOR_HIGH_* further down mirrors this triplet of count, condition and price as a
	/// separate set of values. Changing one set does not change the other.
	/// </summary>
	public readonly int ELEVATOR_MAX_COUNT = 250;
	public readonly int ELEVATOR_MIN_CONDITION = 400;
	public readonly int ELEVATOR_PRICE = 200;
	public readonly int DUNGEON_MAX_LIFE = 10;
	public readonly int DUNGEON_LIFE_CHARGE_PRICE = 50;
	public readonly int EVENT_SUMMERVACATION_MAX_WEEK = 4;
	public readonly int EVENT_RICECAKE_MAX_GIFT = 70;
	public readonly int EVENT_MODE_COMPLETE = 100;

	public readonly int ELEVATOR_HIGH_MAX_COUNT = 400;
	public readonly int ELEVATOR_HIGH_MIN_CONDITION = 500;
	public readonly int ELEVATOR_HIGH_PRICE = 30;

	//캐릭터 호칭
	public readonly string CHAR_TITLE_NORMAL1 = "n1";
	public readonly string CHAR_TITLE_NORMAL2 = "n2";
	public readonly string CHAR_TITLE_NORMAL3 = "n3";
	public readonly string CHAR_TITLE_NORMAL4 = "n4";
	public readonly string CHAR_TITLE_NORMAL5 = "n5";
	public readonly string CHAR_TITLE_NORMAL6 = "n6";
	public readonly string CHAR_TITLE_NORMAL7 = "n7";
	public readonly string CHAR_TITLE_NORMAL8 = "n8";
	public readonly string CHAR_TITLE_NORMAL9 = "n9";
	public readonly string CHAR_TITLE_NORMAL10 = "n10";

	/// <summary>
	/// These codes repeat the strings "s1" to "s5" used by FURNITURE_SHELF_* below. They stay apart
	/// only because title codes are looked up per character in characterTitleConditionDic and shelf
	/// codes per FURNITURE_ID in furnitureDic, so a code is unique only inside its own category.
	/// </summary>
	public readonly string CHAR_TITLE_SPECIAL1 = "s1";
	public readonly string CHAR_TITLE_SPECIAL2 = "s2";
	public readonly string CHAR_TITLE_SPECIAL3 = "s3";
	public readonly string CHAR_TITLE_SPECIAL4 = "s4";
	public readonly string CHAR_TITLE_SPECIAL5 = "s5";

	public readonly string CHAR_TITLE_HIDDEN1 = "h1";
	public readonly string CHAR_TITLE_HIDDEN2 = "h2";
	public readonly string CHAR_TITLE_HIDDEN3 = "h3";
	public readonly string CHAR_TITLE_HIDDEN4 = "h4";
	public readonly string CHAR_TITLE_HIDDEN5 = "h5";

	/// <summary>
	/// Each furniture category numbers its codes from 1 under its own prefix letter: w for wall, f
	/// for floor, s for shelf, b for bed and d for deco. A new item takes the next unused number in
	/// its category.
	/// </summary>
	public readonly string FURNITURE_WALL_NORMAL = "w1";
	public readonly string FURNITURE_WALL_CHAMPION = "w2";
	public readonly string FURNITURE_WALL_MODERN = "w3";
	public readonly string FURNITURE_WALL_SWEET = "w4";
	public readonly string FURNITURE_WALL_WARM = "w5";
	public readonly string FURNITURE_WALL_CHINA = "w6";
	public readonly string FURNITURE_WALL_MARINE = "w7";
	public readonly string FURNITURE_WALL_MECHA = "w8";
	public readonly string FURNITURE_WALL_AQUA = "w9";
	public readonly string FURNITURE_WALL_LOG = "w10";
	public readonly string FURNITURE_WALL_LAVA = "w11";
	public readonly string FURNITURE_WALL_SKY = "w12";
	public readonly string FURNITURE_WALL_CEMETRY = "w13";
	public readonly string FURNITURE_WALL_STONEAGE = "w14";
	public readonly string FURNITURE_WALL_MAGIC = "w15";
	public readonly string FURNITURE_WALL_SPACE = "w16";
	public readonly string FURNITURE_WALL_JUNGLE = "w17";
	public readonly string FURNITURE_WALL_BEACH = "w18";
	public readonly string FURNITURE_WALL_ARCADE = "w19";
	public readonly string FURNITURE_WALL_IGLOO = "w20";
	public readonly string FURNITURE_WALL_GARDEN = "w21";

	public readonly string FURNITURE_FLOOR_NORMAL = "f1";
	public readonly string FURNITURE_FLOOR_CARPET = "f2";
	public readonly string FURNITURE_FLOOR_LIGHT = "f3";
	public readonly string FURNITURE_FLOOR_WOOD = "f4";
	public readonly string FURNITURE_FLOOR_MARBLE = "f5";
	public readonly string FURNITURE_FLOOR_COOKIE = "f6";
	public readonly string FURNITURE_FLOOR_MACHINE = "f7";
	public readonly string FURNITURE_FLOOR_SAND = "f8";
	public readonly string FURNITURE_FLOOR_LAVA = "f9";
	public readonly string FURNITURE_FLOOR_CLOUD = "f10";
	public readonly string FURNITURE_FLOOR_TOMB = "f11";
	public readonly string FURNITURE_FLOOR_TIGER = "f12";
	public readonly string FURNITURE_FLOOR_MAGIC = "f13";
	public readonly string FURNITURE_FLOOR_MOON = "f14";
	public readonly string FURNITURE_FLOOR_SWAMP = "f15";
	public readonly string FURNITURE_FLOOR_ARCADE = "f16";
	public readonly string FURNITURE_FLOOR_IGLOO = "f17";
	public readonly string FURNITURE_FLOOR_GARDEN = "f18";

	/// <summary>
	/// Shelf codes "s1" to "s5" are the same strings as CHAR_TITLE_SPECIAL1 to 5. Lookups must go
	/// through the furniture category key first, or the two sets would collide.
	/// </summary>
	public readonly string FURNITURE_SHELF_NORMAL = "s1";
	public readonly string FURNITURE_SHELF_ANTIQUE = "s2";
	public readonly string FURNITURE_SHELF_GLASS = "s3";
	public readonly string FURNITURE_SHELF_LUXURY = "s4";
	public readonly string FURNITURE_SHELF_CHINA = "s5";
	public readonly string FURNITURE_SHELF_RABBIT = "s6";
	public readonly string FURNITURE_SHELF_IRON = "s7";
	public readonly string FURNITURE_SHELF_CORAL = "s8";
	public readonly string FURNITURE_SHELF_HEATER = "s9";
	public readonly string FURNITURE_SHELF_COOKIE = "s10";
	public readonly string FURNITURE_SHELF_TOY = "s11";
	public readonly string FURNITURE_SHELF_SKULL = "s12";
	public readonly string FURNITURE_SHELF_STONEAGE = "s13";
	public readonly string FURNITURE_SHELF_MAGIC = "s14";
	public readonly string FURNITURE_SHELF_SPACE = "s15";
	public readonly string FURNITURE_SHELF_TOTEM = "s16";
	public readonly string FURNITURE_SHELF_PARASOL = "s17";
	public readonly string FURNITURE_SHELF_ARCADE = "s18";
	public readonly string FURNITURE_SHELF_PENGUIN = "s19";
	public readonly string FURNITURE_SHELF_GARDEN = "s20";

	public readonly string FURNITURE_BED_NORMAL = "b1";
	public readonly string FURNITURE_BED_CANDY = "b2";
	public readonly string FURNITURE_BED_IRON = "b3";
	public readonly string FURNITURE_BED_MODERN = "b4";
	public readonly string FURNITURE_BED_LUXURY = "b5";
	public readonly string FURNITURE_BED_ROBOT = "b6";
	public readonly string FURNITURE_BED_FAIRY = "b7";
	public readonly string FURNITURE_BED_SCALLOP = "b8";
	public readonly string FURNITURE_BED_LOG = "b9";
	public readonly string FURNITURE_BED_COFFIN = "b10";
	public readonly string FURNITURE_BED_NEST = "b11";
	public readonly string FURNITURE_BED_RAINBOW = "b12";
	public readonly string FURNITURE_BED_PUMPKIN = "b13";
	public readonly string FURNITURE_BED_DOLMEN = "b14";
	public readonly string FURNITURE_BED_WIZARD = "b15";
	public readonly string FURNITURE_BED_CAPSULE = "b16";
	public readonly string FURNITURE_BED_HAMMOCK = "b17";
	public readonly string FURNITURE_BED_SUNBED = "b18";
	public readonly string FURNITURE_BED_PUMP = "b19";
	public readonly string FURNITURE_BED_POLARBEAR = "b20";
	public readonly string FURNITURE_BED_GARDEN = "b21";

	/// <summary>
	/// The deco category begins with an empty entry at "d1", so the numbering of the real
	/// decorations starts at "d2".
	/// </summary>
	public readonly string FURNITURE_DECO_EMPTY = "d1";
	public readonly string FURNITURE_DECO_BEAR = "d2";
	public readonly string FURNITURE_DECO_SOFA = "d3";
	public readonly string FURNITURE_DECO_STAND = "d4";
	public readonly string FURNITURE_DECO_REDLIGHT = "d5";
	public readonly string FURNITURE_DECO_PHONE = "d6";
	public readonly string FURNITURE_DECO_CANDY = "d7";
	public readonly string FURNITURE_DECO_BASEBALL = "d8";
	public readonly string FURNITURE_DECO_SCULPTURE = "d9";
	public readonly string FURNITURE_DECO_TREASURE = "d10";
	public readonly string FURNITURE_DECO_BIRDCAGE = "d11";
	public readonly string FURNITURE_DECO_PUMPKIN = "d12";
	public readonly string FURNITURE_DECO_DINOSAUR = "d13";
	public readonly string FURNITURE_DECO_MAGICBALL = "d14";
	public readonly string FURNITURE_DECO_ROBOT = "d15";
	public readonly string FURNITURE_DECO_DOLPHIN = "d16";
	public readonly string FURNITURE_DECO_CRANE = "d17";
	public readonly string FURNITURE_DECO_SNOWGLOBE = "d18";
	public readonly string FURNITURE_DECO_GARDEN = "d19";

	#endregion

	#region 변수들

	// 캐릭터 ID
	private CHAR_ID g_SelectCharacter;
	// 펫 ID
	private PET_ID g_SelectPet;

	// 버튼스킨 ID
	private BUTTON_SKIN_ID g_SelectButtonSkin;
	// 계단스킨 ID
	private STAIRS_ID g_SelectStairsSkin;

	// MODE ID
	private MODE_ID g_SelectMode;
	// MEMO 이전 모드 id
	private MODE_ID g_SelectPreviousMode;

	// MAP ID
	private MAP_ID g_SelectMap;
	// MEMO 이전 맵 ID
	private MAP_ID g_SelectPreviousMap;

	/// <summary>
	/// These public catalog dictionaries have no initializer and are null until something assigns
	/// them. Indexing one, or calling TryGetValue on it through the matching property, before it is
	/// filled throws NullReferenceException.
	/// </summary>
	public Dictionary<CHAR_ID, CharacterAniInfo> g_mapCharacterInfo;
	public Dictionary<ITEM_ID, ItemInfo> g_mapItemInfo;
	public Dictionary<PET_EXP_ITEM_ID, PetExpItemInfo> g_mapPetExpItemInfo;
	public Dictionary<CHAR_ID, int> g_mapCharacterSkinIndex;
	public Dictionary<PET_ID, PetAniInfo> g_mapPetInfo;
	public Dictionary<MAP_ID, MapAniInfo> g_mapMapInfo;
	public Dictionary<BUTTON_SKIN_ID, ButtonSkinInfo> g_buttonSkinInfo;
	public Dictionary<STAIRS_ID, StairsInfo> g_mapStairsInfo;
	public Dictionary<MODE_ID, ModeInfo> g_mapModeInfo;
	/// <summary>
	/// Each mission type maps to a list, so several missions can share a type. A type with no key
	/// is absent, which is different from a key holding an empty list.
	/// </summary>
	public Dictionary<MISSION_TYPE, List<MissionInfo>> g_mapMissionInfo;
	/// <summary>
	/// Also null until assigned through characterSkinUnlockInfoList, unlike the collections below,
	/// which start empty.
	/// </summary>
	private List<CharacterSkinUnlockInfo> _characterSkinUnlockInfoList;

	/// <summary>
	/// Starts as an empty nested dictionary keyed first by FURNITURE_ID and then by the item code
	/// string, such as "w3". Reads for a missing category or code throw KeyNotFoundException when
	/// the indexer is used.
	/// </summary>
	private Dictionary<FURNITURE_ID, Dictionary<string, FurnitureInfo>> _furnitureDic = new Dictionary<FURNITURE_ID, Dictionary<string, FurnitureInfo>>();
	/// <summary>
	/// Keyed by character, then by title code such as "n1" or "h2", so the same title code can
	/// carry different conditions for different characters.
	/// </summary>
	private Dictionary<CHAR_ID, Dictionary<string, CharacterTitleConditionInfo>> _characterTitleConditionDic = new Dictionary<CHAR_ID, Dictionary<string, CharacterTitleConditionInfo>>();
	private Dictionary<ICON_NEW, bool> _iconNewDictionary = new Dictionary<ICON_NEW, bool>();

	// 진동.
	private bool g_bVibration;

	// 음악.
	private bool g_bMusic;
	// 효과음.
	private bool g_bSound;
	// 정지.
	private bool g_bPause;
	// 계단 전환.
	private bool g_bSwap;
	// 게임 오버.
	private bool g_bFiled;
	// 실수.
	private bool g_bMiss;
	// 게임 플레이 중.
	private bool g_bGamePlay;
	// 게이지.
	private float g_fGuage;
	// 계단 수.
	private int g_StaircaseCount;
	// 타임 모드.
	private int g_TimeModeCount;
	// 릴레이 모드.
	private int g_RelayModeCount;
	// 드래곤 모드.
	private int g_DragonModeCount;
	// 드래곤 모드.
	private int g_DragonEggCount;
	// 드래곤 모드.
	private int g_DragonModeIndex;
	/// <summary>
	/// The only dragon-mode counter with a nonzero starting value. The dragonModeMaxCount property
	/// can overwrite it freely.
	/// </summary>
	private int g_DragonModeMaxCount = 200;
	// 좀비 모드.
	private int g_ZombieModeCount;
	// 도둑 모드.
	private int g_ThiefModeCount;
	private bool g_isCatchThief;
	// 도둑 속도.
	private float g_ThiefSpeed;
	// 도둑 기본 속도.
	private float g_ThiefDefaultSpeed;
	// 도둑 시간.
	private float g_ThiefTime;
	// 도둑 돌기
	private bool g_isTurnThief;
	// 볼트 기본 시간
	private float g_VoltDefaultTime;
	// 볼트 최대시간
	private float g_VoltMaxTime;
	// 볼트 현재시간
	private float g_VoltNowTime;
	// 볼트 경고 횟수
	private int g_VoltWaningCount;
	// 볼트 다음 계단
	private int g_VoltNextStairs;
	// 볼트 경고중
	private bool g_IsOnVoltWarning;
	// 볼트 애니메이션 재생중
	private bool g_IsPlayVoltAnimation;
	// 볼트 이펙트 큰 경고시간
	private float g_VoltEffectTime;
	// 볼트 계단 최소값
	private int g_VoltRandomMinStairs;
	// 볼트 계단 최대값
	private int g_VoltRandomMaxStairs;
	// 볼트 모드 시간
	private float g_VoltMainTime;
	// UI 변경
	private bool g_bChangeUI;
	// UI SCENE
	private UI_SCENE g_UIScene;
	// 게임매니저
	private GameObject g_GameMgr;
	// gpgs process
	private GameObject g_GPGSProcess;
	// 게임매니저
	private GameMgr _gameManager;
	// 이미지매니저
	private UISpriteMgr _spriteMgr;
	// UI매니저
	private GameObject g_UIMgr;
	// 광고매니저
	private GameObject g_AdMop;
	// 최고점 
	private int g_nBestScore;
	// 점수 
	private int g_nScore;
	// 게임횟수
	private int g_nGameCount;
	// 동영상 광고 횟수
	private int g_nVideoCount;
	// 광고삭제
	private bool g_RemoveAd;
	// 유니티 광고 카운팅
	private int g_nUnityAdsCount;
	// 유니티 광고 최대 카운팅
	private int g_nUnityAdsMax;
	private int g_nUnityAdsPercent;
	// 광고시작시간
	private float _startTime;
	// 유니티 광고시작시간
	private float _startTimeUnityAds;
	// 유니티 영상광고시작시간
	private float _startTimeVideoAds;
	// 부활 시작 시간
	private float _startTimeRevive;
	// 부활 최소 시간
	private float _minTimeRevive;
	// 리워드 팝업 활성화
	private bool _isActiveRewardPopup;
	// 타임모드 시작 시간
	private float _timeModeStartTime;
	// 캐릭터 이펙트 지연 시간
	private float _characterEffectDelay;
	// 타임모드 종료 오브젝트
	private GameObject _timeFinishObject;
	// 서버에서 유저 위치 받기중인가
	private bool _isUpdatePlayerPosition;
	// 선물함 창 오픈 여부
	private bool _isOpenGiftPopup;
	// 탭조이 로드 여부
	private bool _isLoadTapjoy;
	// 밸류포션 로드 여부
	private bool _isLoadValuePotion;
	// pvp에서 승리 여부
	private bool _isWinPvp;
	// 구매 복구 팝업 활성화 여부
	private bool _isActiveRestorePopup;
	// pvp 패널티 있는상태에서 티켓 광고 여부
	private bool _isShowPvpTicketVideo;
	// 인터넷에 연결되어있나
	private bool _isConnectedNetwork;
	/// <summary>
	/// _priceDic has no initializer, so it stays null until assigned elsewhere in the class.
	/// </summary>
	private INAPP_ID _selectedInAppID;
	private int _selectedSkinIndex;
	private Dictionary<INAPP_ID, int> _priceDic;
	// 광고 게이지 추가량
	private float _addGauge;
	// 광고 노출된 횟수
	private int _showAdsCount;
	// 미션 팝업 활성화 여부
	private bool _isActiveMission;
	// 광고 최대 시간
	private float _adsMaxTime;
	// 부활 사용 여부
	private bool _isUseRevive;
	// 애드콜로니 재도전 보상형 광고 표시 여부
	private bool _isShowAdColonyRechallange;
	// 배틀 모드 재도전 사용 횟수
	private int _useRechallengeCount;
	// 행성 콘테스트 진행 중 여부
	private bool _isOnPlanetContest;
	// 랜덤 캐릭터 선택 여부
	private bool _isSelectRandomCharacter;
	// 변신 횟수
	private int _transformCount;
	// 광고 버프 활성화 여부
	private bool _isActiveCoinBuff;
	// 코인 pvp 모드 사용여부
	private bool _isCoinPvp;
	// 스크린샷 공유 중 여부
	private bool _isShareScreenShot;

	private MODE_STAGE_TYPE _stageModeType;
	private bool _isClearStage;
	private int _stageCondition;
	private bool _isBattlePlayerWin;
	private float _nowStageModeTime;
	private int _nowStageModeLevel;
	private string _soundName;
	private bool _isNewDungeon;
	// 스페셜 박스 활성화 여부
	private bool _isActiveSpecialBox;
	// 최고 점수 여부
	private bool _isBestScore;
	// 최고기록 캐릭터 모두 획득 여부
	private bool _isAllUnlockBestCharacter;
	// 스페셜 박스 아이콘 순서
	private int _specialBoxIconSequence;
	// 엘리베이터 광고 순서
	private int _elevatorVideoAdSequence;
	// 엘리베이터 광고 활성 여부
	private bool _isActiveElevatorVideoAd;

	// 60 프레임 사용 여부
	private bool _is60Fps;

	/// <summary>
	/// Starts empty rather than null, so callers can add to it or loop over it right away.
	/// </summary>
	private List<OFFERWALL_TYPE> _offerwallList = new List<OFFERWALL_TYPE>();

	// 부활전 당시 섹션 값
	private ANALYTICS_REVIVE_SECTION _section;

	// 부활전 광고 타입
	private RevivePopupManager.REVIVE_TYPE _reviveType;
	// 평가 타입
	private ANALYTICS_REVIEW? _reviewType;

	/// <summary>
	/// These callbacks are null until assigned. Invoking one directly while it is unset throws, so
	/// a null check or the ?. operator is needed.
	/// </summary>
	private Action<bool> _completeLoadVideo;
	private Action<bool> _completeShowVideo;

	// 배틀모드 승리 여부
	private bool _isWinBattleMode;
	// 모드 이펙트 활성화 여부
	private bool _isShowModeEffect;
	// 대쉬 상태 활성 여부
	private bool _isDashCharacter;
	// 미션 클리어 체크 여부
	private bool _isCheckRandomMission;
	// 아이템 소모 횟수 제한 카운트
	private int _limitedItemCount;
	// 제한 도전 여부
	private bool _isLimitedChallenge;
	// 상태 모드 아이디
	private MODE_ID? _statusModeID;
	// 설정창 프리팹
	private GameObject _settingUI;
	// 젬샵 프리팹
	private GameObject _gemShopUI;
	// 방학 이벤트 완료 여부
	private bool _isCompleteVacationEvent;
	// 이전 캐릭터 아이디
	private CHAR_ID _previousCharID;
	// 이전 캐릭터 설정 여부
	private bool _isSetPreviousCharacter;
	// 팀 슬롯 순번
	private int _teamSlotSequence;
	// pvp 종료 시간
	private float _pvpOffTime;
	
	// 최초 게임인가
	private bool _isFirstGame;

	// iPhone X 인가
	private bool _isIphoneX;

	// 보상 광고 최대 횟수
	private int _adsMaxCount;

	// 현재 로딩 중인가
	private bool _isLoading;

	/// <summary>
	/// These collections and info objects are created with the instance. Each starts empty or in
	/// its constructor's default state rather than null.
	/// </summary>
	private List<GAME_ITEM> _useGameItemList = new List<GAME_ITEM>();
	private Dictionary<GAME_ITEM, GameItemInfo> _gameItemInfoDic = new Dictionary<GAME_ITEM, GameItemInfo>();
	private VideoInfo _videoInfo = new VideoInfo();
	private BuffInfo _buffCoin = new BuffInfo();
	private BuffInfo _buffPet = new BuffInfo();
	private List<RelayCharacterInfo> _relayCharacterList = new List<RelayCharacterInfo>();
	/// <summary>
	/// bonusInfo and goldPigItemInfo are public and not readonly. Their constructor arguments only
	/// set the starting state, and any code can replace either object.
	/// </summary>
	public BonusInfo bonusInfo = new BonusInfo(1, 185, 0);
	public GoldPigItemInfo goldPigItemInfo = new GoldPigItemInfo(2, 120);
	private List<StageModeInfo> _stageModeList = new List<StageModeInfo>();
	private List<CHAR_ID> _bestRecordCharacterList = new List<CHAR_ID>();
	private GameScoreInfo _gameScore = new GameScoreInfo();
	private List<IPopupUI> _popupUIList = new List<IPopupUI>();
	/// <summary>
	/// Each character maps to its own list of completed title codes. A character with no entry has
	/// no key, not an empty list.
	/// </summary>
	private Dictionary<CHAR_ID, List<string>> _completeCharacterTitleDic = new Dictionary<CHAR_ID, List<string>>();
	/// <summary>
	/// Holds at most one GameObject per UI_TYPE, because assigning by indexer replaces the earlier
	/// object for that type and Add throws on a duplicate key.
	/// </summary>
	private Dictionary<UI_TYPE, GameObject> _createUIObjectList = new Dictionary<UI_TYPE, GameObject>();
	private List<EventMissionInfo> _eventMissionList = new List<EventMissionInfo>();
	private DungeonInfo _dungeonInfo = new DungeonInfo();
	private VirginghostInfo _virginghostInfo = new VirginghostInfo();
	/// <summary>
	/// Starts empty; reading a character with no entry by indexer throws KeyNotFoundException.
	/// </summary>
	private Dictionary<CHAR_ID, int> _teamTotalDic = new Dictionary<CHAR_ID, int>();

	// 일반모드 배속 설정
	public float[] stageModeSpeedList = new float[3];

	// 돌봄 모드 경험치 리스트
	public readonly int[] teamModeExpList = new int[] {600, 800, 1200, 1800, 2600, 3600, 4800, 6200, 7800, 9600, 10000};

	#endregion

	#region 프로퍼티

	/// <summary>
	/// Each property in this region reads and writes its backing field with no validation, so
	/// negative counts, out-of-range indices and null collections are all stored as given.
	/// </summary>
	public bool bRemoveAd
	{
		get {return g_RemoveAd;}
		set {g_RemoveAd = value;}
	}

	public int nGameCount
	{
		get {return g_nGameCount;}
		set {g_nGameCount = value;}
	}

	public int nVideoCount
	{
		get {return g_nVideoCount;}
		set {g_nVideoCount = value;}
	}

	public int Score
	{
		get {return g_nScore;}
		set {g_nScore = value;}
	}

	public int BestScore
	{
		get {return g_nBestScore;}
		set {g_nBestScore = value;}
	}

	/// <summary>
	/// These properties return the live dictionary reference, not a copy. A caller that adds or
	/// removes entries changes the catalog for every other user of the singleton, and the setters
	/// replace it outright.
	/// </summary>
	public Dictionary<CHAR_ID, CharacterAniInfo> CharacterPath
	{
		get {return g_mapCharacterInfo;}
		set {g_mapCharacterInfo = value;}
	}

	public Dictionary<ITEM_ID, ItemInfo> ItemPath
	{
		get {return g_mapItemInfo;}
		set {g_mapItemInfo = value;}
	}

	public Dictionary<PET_EXP_ITEM_ID, PetExpItemInfo> PetExpItemPath
	{
		get {return g_mapPetExpItemInfo;}
		set {g_mapPetExpItemInfo = value;}
	}

	public Dictionary<CHAR_ID, int> CharacterSkinIndex
	{
		get {return g_mapCharacterSkinIndex;}
		set {g_mapCharacterSkinIndex = value;}
	}

	public Dictionary<PET_ID, PetAniInfo> PetPath
	{
		get {return g_mapPetInfo;}
		set {g_mapPetInfo = value;}
	}

	public Dictionary<BUTTON_SKIN_ID, ButtonSkinInfo> ButtonSkinPath
	{
		get {return g_buttonSkinInfo;}
		set {g_buttonSkinInfo = value;}
	}

	public Dictionary<STAIRS_ID, StairsInfo> StairsPath
	{
		get {return g_mapStairsInfo;}
		set {g_mapStairsInfo = value;}
	}

	public Dictionary<MODE_ID, ModeInfo> ModePath
	{
		get {return g_mapModeInfo;}
		set {g_mapModeInfo = value;}
	}

	public Dictionary<MAP_ID, MapAniInfo> MapPath
	{
		get {return g_mapMapInfo;}
		set {g_mapMapInfo = value;}
	}

	public Dictionary<MISSION_TYPE, List<MissionInfo>> MissionPath
	{
		get {return g_mapMissionInfo;}
		set {g_mapMissionInfo = value;}
	}

	/// <summary>
	/// Unlike the g_map* catalogs, this backing dictionary starts empty. The setter still accepts
	/// null, which would make later reads throw.
	/// </summary>
	public Dictionary<FURNITURE_ID, Dictionary<string, FurnitureInfo>> furnitureDic
	{
		get {return _furnitureDic;}
		set {_furnitureDic = value;}
	}

	public Dictionary<CHAR_ID, Dictionary<string, CharacterTitleConditionInfo>> characterTitleConditionDic
	{
		get {return _characterTitleConditionDic;}
		set {_characterTitleConditionDic = value;}
	}

	public Dictionary<ICON_NEW, bool> iconNewDictionary
	{
		get {return _iconNewDictionary;}
		set {_iconNewDictionary = value;}
	}

	public List<CharacterSkinUnlockInfo> characterSkinUnlockInfoList
	{
		get {return _characterSkinUnlockInfoList;}
		set {_characterSkinUnlockInfoList = value;}
	}

	/// <summary>
	/// The selection properties are independent. Setting SelectMode or SelectMap does not update
	/// SelectPreviousMode or SelectPreviousMap, so a caller that needs the previous value must copy
	/// it across before overwriting the current one.
	/// </summary>
	public CHAR_ID SelectCharacter
	{
		get {return g_SelectCharacter;}
		set {g_SelectCharacter = value;}
	}

	public BUTTON_SKIN_ID SelectButtonSkin
	{
		get {return g_SelectButtonSkin;}
		set {g_SelectButtonSkin = value;}
	}

	public STAIRS_ID SelectStairsSkin
	{
		get {return g_SelectStairsSkin;}
		set {g_SelectStairsSkin = value;}
	}

	public PET_ID SelectPet
	{
		get {return g_SelectPet;}
		set {g_SelectPet = value;}
	}

	public MODE_ID SelectMode
	{
		get {return g_SelectMode;}
		set {g_SelectMode = value;}
	}

	public MODE_ID SelectPreviousMode
	{
		get {return g_SelectPreviousMode;}
		set {g_SelectPreviousMode = value;}
	}

	public MAP_ID SelectMap
	{
		get {return g_SelectMap;}
		set {g_SelectMap = value;}
	}

	public MAP_ID SelectPreviousMap
	{
		get {return g_SelectPreviousMap;}
		set {g_SelectPreviousMap = value;}
	}

	public bool Pause
	{
		get {return g_bPause;}
		set {g_bPause = value;}
	}

	public bool Vibration
	{
		get {return g_bVibration;}
		set {g_bVibration = value;}
	}

	public bool Music
	{
		get {return g_bMusic;}
		set {g_bMusic = value;}
	}

	public bool Sound
	{
		get {return g_bSound;}
		set {g_bSound = value;}
	}

	public bool Swap
	{
		get {return g_bSwap;}
		set {g_bSwap = value;}
	}

	/// <summary>
	/// Backs onto the field g_bFiled.
	/// </summary>
	public bool Failed
	{
		get {return g_bFiled;}
		set {g_bFiled = value;}
	}

	public bool isMiss
	{
		get {return g_bMiss;}
		set {g_bMiss = value;}
	}

	public float Guage
	{
		get {return g_fGuage;}
		set {g_fGuage = value;}
	}

	public bool GamePlay
	{
		get {return g_bGamePlay;}
		set {g_bGamePlay = value;}
	}

	/// <summary>
	/// The staircase and mode counters below are plain ints that only change when a caller assigns
	/// them. Nothing here resets them between games.
	/// </summary>
	public int StaircaseCount
	{
		get {return g_StaircaseCount;}
		set {g_StaircaseCount = value;}
	}

	public int timeModeCount
	{
		get {return g_TimeModeCount;}
		set {g_TimeModeCount = value;}
	}

	public int relayModeCount
	{
		get {return g_RelayModeCount;}
		set {g_RelayModeCount = value;}
	}

	public int dragonModeCount
	{
		get {return g_DragonModeCount;}
		set {g_DragonModeCount = value;}
	}

	/// <summary>
	/// Reads 200 until a caller assigns another value; nothing clamps dragonModeCount against it.
	/// </summary>
	public int dragonModeMaxCount
	{
		get {return g_DragonModeMaxCount;}
		set {g_DragonModeMaxCount = value;}
	}

	public int dragonEggCount
	{
		get {return g_DragonEggCount;}
		set {g_DragonEggCount = value;}
	}

	public int dragonModeIndex
	{
		get {return g_DragonModeIndex;}
		set {g_DragonModeIndex = value;}
	}

	public int zombieModeCount
	{
		get {return g_ZombieModeCount;}
		set {g_ZombieModeCount = value;}
	}

	public int thiefModeCount
	{
		get {return g_ThiefModeCount;}
		set {g_ThiefModeCount = value;}
	}

	/// <summary>
	/// thiefSpeed and thiefDefaultSpeed are separate fields. Setting one leaves the other
	/// unchanged, so restoring the speed means copying thiefDefaultSpeed into thiefSpeed
	/// explicitly.
	/// </summary>
	public float thiefSpeed
	{
		get {return g_ThiefSpeed;}
		set {g_ThiefSpeed = value;}
	}

	public float thiefDefaultSpeed
	{
		get {return g_ThiefDefaultSpeed;}
		set {g_ThiefDefaultSpeed = value;}
	}

	public bool isCatchThief
	{
		get {return g_isCatchThief;}
		set {g_isCatchThief = value;}
	}

	public float thiefTime
	{
		get {return g_ThiefTime;}
		set {g_ThiefTime = value;}
	}

	public bool isTurnThief
	{
		get {return g_isTurnThief;}
		set {g_isTurnThief = value;}
	}

	public float voltMaxTime
	{
		get {return g_VoltMaxTime;}
		set {g_VoltMaxTime = value;}
	}

	public float voltNowTime
	{
		get {return g_VoltNowTime;}
		set {g_VoltNowTime = value;}
	}

	/// <summary>
	/// Backs onto the field g_VoltWaningCount.
	/// </summary>
	public int voltWarningCount
	{
		get {return g_VoltWaningCount;}
		set {g_VoltWaningCount = value;}
	}

	public float voltDefaultTime
	{
		get {return g_VoltDefaultTime;}
		set {g_VoltDefaultTime = value;}
	}

	public bool isOnVoltWarning
	{
		get {return g_IsOnVoltWarning;}
		set {g_IsOnVoltWarning = value;}
	}

	public int voltNextStairs
	{
		get {return g_VoltNextStairs;}
		set {g_VoltNextStairs = value;}
	}

	public float voltEffectTime
	{
		get {return g_VoltEffectTime;}
		set {g_VoltEffectTime = value;}
	}

	/// <summary>
	/// Nothing here keeps voltRandomMinStairs at or below voltRandomMaxStairs, so callers must set
	/// both in a consistent order.
	/// </summary>
	public int voltRandomMinStairs
	{
		get {return g_VoltRandomMinStairs;}
		set {g_VoltRandomMinStairs = value;}
	}

	public int voltRandomMaxStairs
	{
		get {return g_VoltRandomMaxStairs;}
		set {g_VoltRandomMaxStairs = value;}
	}

	#endregion
}
