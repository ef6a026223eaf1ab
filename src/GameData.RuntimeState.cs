/*
 * Holds run-time game state on GameData as a flat set of read/write properties. The state covers
 * popup and UI flags, ad counters and timers, mode and stage results, scene object references and
 * shared collections. Each accessor reads or writes one stored value with no validation,
 * conversion or change notification, so a reader gets whatever the last writer stored. No property
 * reads or updates another, so order matters only between the callers that set a value and those
 * that later read it. Collections and delegates are handed out by reference, so changes made
 * through them reach every reader.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;
using System;

public partial class GameData : Singleton<GameData>
{
	#region PROPERTIES
	/// <summary>
	/// The setter stores the value exactly as given and does not touch voltMainTime. Any pairing
	/// between this flag and that time is kept by callers, not here.
	/// </summary>
	public bool isPlayVoltAnimation
	{
		get
		{
			return g_IsPlayVoltAnimation;
		}
		set
		{

			g_IsPlayVoltAnimation = value;
		}
	}

	/// <summary>
	/// Holds whatever float the caller supplies. Nothing here fixes its unit or clock, and nothing
	/// resets it when the animation flag changes.
	/// </summary>
	public float voltMainTime
	{
		get
		{
			return g_VoltMainTime;
		}
		set
		{
			g_VoltMainTime = value;
		}
	}

	public bool ChangeUI
	{
		get { return g_bChangeUI; }
		set { g_bChangeUI = value; }
	}

	/// <summary>
	/// Stores only a reference. If the GameObject is destroyed, Unity's overloaded == reports it
	/// equal to null, while this getter still returns the same stored reference. It is independent
	/// of GameManager, so setting one leaves the other unchanged.
	/// </summary>
	public GameObject GameMgr
	{
		get { return g_GameMgr; }
		set { g_GameMgr = value; }
	}

	public GameObject GPGSProcess
	{
		get { return g_GPGSProcess; }
		set { g_GPGSProcess = value; }
	}

	/// <summary>
	/// Holds a GameMgr component, separate from the GameMgr GameObject property above. Keeping the
	/// two consistent is up to whoever assigns them.
	/// </summary>
	public GameMgr GameManager
	{
		get { return _gameManager; }
		set { _gameManager = value; }
	}

    public UISpriteMgr spriteMgr {

        set {
			this._spriteMgr = value;

		}
        get {
			return this._spriteMgr;

		}

    }



    public GameObject UIMgr

	{
		get { return g_UIMgr; }
		set { g_UIMgr = value; }
	}

	public GameObject AdMop
	{
		get { return g_AdMop; }
		set { g_AdMop = value; }
	}

	/// <summary>
	/// These auto-properties have no initializer, so each starts at its type's default unless
	/// assigned: false for bools, the zero value for enums. No flag is tied to another; for
	/// example, isShowMysteryPopup and isActiveMysteryPopup are stored separately and can disagree.
	/// </summary>
	public bool isUpdateCoinBg { get; set; }

	public bool isActiveCoinShop { get; set; }

	public bool isActiveGemShop { get; set; }

	public bool isActiveMissionPopup { get; set; }

	public bool isActiveLockPopup { get; set; }

	public bool isActiveUnlockPopup { get; set; }

	public bool isActiveAttendPopup { get; set; }

	public bool isShowMysteryPopup { get; set; }

	public bool isActiveMysteryPopup { get; set; }

	public bool isActiveTutorialPopup { get; set; }

	public bool isActiveArcadeRewardPopup { get; set; }

	public bool isActiveRevivePopup { get; set; }

	public bool isActiveConnectPopup { get; set; }

	public bool isActiveWeeklySelectPopup { get; set; }

	public bool isAllClearWeeklyMission { get; set; }

	public bool isActiveVideoRewardPopup { get; set; }

	public bool isActiveGachaPopup { get; set; }

	public bool isActiveItemPopup { get; set; }

	public bool isActiveViewItemPopup { get; set; }

	public bool isActiveMatchTierPopup { get; set; }

	public bool isActiveStatusPopup { get; set; }

	public bool isActiveGiftPopup { get; set; }

	public bool isActiveUnlockDragonPopup { get; set; }

	public bool isActiveDragonEggSelectPopup { get; set; }

	public bool isActivePromotionPopup { get; set; }

	public bool isActiveExitPromotionPopup { get; set; }

	public bool isActiveStageModePopup { get; set; }

	public bool isActiveNoticePopup { get; set; }

	public bool isActiveAttendCompletePopup { get; set; }

	public BGM_TYPE bgmType { get; set; }

	/// <summary>
	/// videoType and loadVideoType are two separate stored values, so writing one leaves the other
	/// at its previous value.
	/// </summary>
	public VIDEO_TYPE videoType { get; set; }

	public ANALYTICS_SHOP_OPEN nowPlace { get; set; }

	public bool isInstallInfiniteTrain { get; set; }

	public VIDEO_TYPE loadVideoType { get; set; }

	public UI_SCENE UIScene
	{
		get { return g_UIScene; }
		set { g_UIScene = value; }
	}

	/// <summary>
	/// The float timers from here accept any value. An elapsed time computed from them is only
	/// meaningful if callers store and compare values from the same clock, because nothing here
	/// records the source.
	/// </summary>
	public float startTime
	{
		get { return _startTime; }
		set { _startTime = value; }
	}

	public float startTimeUnityAds
	{
		get { return _startTimeUnityAds; }
		set { _startTimeUnityAds = value; }
	}

	public float startTimeVideoAds
	{
		get { return _startTimeVideoAds; }
		set { _startTimeVideoAds = value; }
	}

	public float startTimeRevive
	{
		get { return _startTimeRevive; }
		set { _startTimeRevive = value; }
	}

	public float minTimeRevive
	{
		get { return _minTimeRevive; }
		set { _minTimeRevive = value; }
	}

	/// <summary>
	/// adsMaxCount is stored apart from unityAdsMax, and neither limit is enforced by these
	/// accessors.
	/// </summary>
	public int adsMaxCount
	{
		get { return _adsMaxCount; }
		set { _adsMaxCount = value; }
	}

	public bool isLoading
	{
		get { return _isLoading; }
		set { _isLoading = value; }
	}

	/// <summary>
	/// No clamping is done. For example, a count of 5 with unityAdsMax at 3 is stored and returned
	/// as 5, so any limit check must be made by the caller.
	/// </summary>
	public int unityAdsCount
	{
		get { return g_nUnityAdsCount; }
		set { g_nUnityAdsCount = value; }
	}

	public int unityAdsMax
	{
		get { return g_nUnityAdsMax; }
		set { g_nUnityAdsMax = value; }
	}

	/// <summary>
	/// Any int is accepted, including negatives or values above 100. Nothing here keeps it in a
	/// percentage range.
	/// </summary>
	public int unityAdsPercent
	{
		get { return g_nUnityAdsPercent; }
		set { g_nUnityAdsPercent = value; }
	}

	public bool isActiveRewardPopup
	{
		get { return _isActiveRewardPopup; }
		set { _isActiveRewardPopup = value; }
	}

	public float timeModeStartTime
	{
		get { return _timeModeStartTime; }
		set { _timeModeStartTime = value; }
	}

	public float characterEffectDelay
	{
		get { return _characterEffectDelay; }
		set { _characterEffectDelay = value; }
	}

	public GameObject timeFinishObject
	{
		get { return _timeFinishObject; }
		set { _timeFinishObject = value; }
	}

	public bool isUpdatePlayerPosition
	{
		get { return _isUpdatePlayerPosition; }
		set { _isUpdatePlayerPosition = value; }
	}

	public bool isOpenGiftPopup
	{
		get { return _isOpenGiftPopup; }
		set { _isOpenGiftPopup = value; }
	}

	public bool isLoadTapjoy
	{
		get { return _isLoadTapjoy; }
		set { _isLoadTapjoy = value; }
	}

	public bool isLoadValuePotion
	{
		get { return _isLoadValuePotion; }
		set { _isLoadValuePotion = value; }
	}

	public bool isWinPvp
	{
		get { return _isWinPvp; }
		set { _isWinPvp = value; }
	}

	public bool isActiveRestorePopup
	{
		get { return _isActiveRestorePopup; }
		set { _isActiveRestorePopup = value; }
	}

	public bool isShowPvpTicketVideo
	{
		get { return _isShowPvpTicketVideo; }
		set { _isShowPvpTicketVideo = value; }
	}

	public bool isConnectedNetwork
	{
		get { return _isConnectedNetwork; }
		set { _isConnectedNetwork = value; }
	}

	public INAPP_ID selectedInAppID
	{
		get { return _selectedInAppID; }
		set { _selectedInAppID = value; }
	}

	public int selectedSkinIndex
	{
		get { return _selectedSkinIndex; }
		set { _selectedSkinIndex = value; }
	}

	/// <summary>
	/// Returns the stored dictionary itself, so a price added through the getter is seen by every
	/// later reader. Reading an absent INAPP_ID with the indexer throws KeyNotFoundException,
	/// whereas TryGetValue returns false.
	/// </summary>
	public Dictionary<INAPP_ID, int> priceDic
	{
		get { return _priceDic; }
		set { _priceDic = value; }
	}

	public float addGauge
	{
		get { return _addGauge; }
		set { _addGauge = value; }
	}

	/// <summary>
	/// The getter returns the same list instance each time, so Add or Clear on it changes shared
	/// state. The setter swaps in a new list without copying the old one.
	/// </summary>
	public List<GAME_ITEM> useGameItemList
	{
		get { return _useGameItemList; }
		set { _useGameItemList = value; }
	}

	public Dictionary<GAME_ITEM, GameItemInfo> gameItemInfoDic
	{
		get { return _gameItemInfoDic; }
		set { _gameItemInfoDic = value; }
	}

	public int showAdsCount
	{
		get { return _showAdsCount; }
		set { _showAdsCount = value; }
	}

	public List<OFFERWALL_TYPE> offerwallList
	{
		get { return _offerwallList; }
		set { _offerwallList = value; }
	}

	public bool isActiveMission
	{
		get { return _isActiveMission; }
		set { _isActiveMission = value; }
	}

	public float adsMaxTime
	{
		get { return _adsMaxTime; }
		set { _adsMaxTime = value; }
	}

	public bool isUseRevive
	{
		get { return _isUseRevive; }
		set { _isUseRevive = value; }
	}

	/// <summary>
	/// Reads and writes the field _isShowAdColonyRechallange.
	/// </summary>
	public bool isShowAdColonyRechallenge
	{
		get { return _isShowAdColonyRechallange; }
		set { _isShowAdColonyRechallange = value; }
	}

	public BuffInfo buffCoin
	{
		get { return _buffCoin; }
		set { _buffCoin = value; }
	}

	public BuffInfo buffPet
	{
		get { return _buffPet; }
		set { _buffPet = value; }
	}

	public VideoInfo videoInfo
	{
		get { return _videoInfo; }
		set { _videoInfo = value; }
	}

	/// <summary>
	/// A plain counter. Increments such as useRechallengeCount++ go through the getter then the
	/// setter, and nothing here caps or resets the value.
	/// </summary>
	public int useRechallengeCount

	{
		get { return _useRechallengeCount; }
		set { _useRechallengeCount = value; }
	}

	public bool isOnPlanetContest
	{
		get { return _isOnPlanetContest; }
		set { _isOnPlanetContest = value; }
	}

	public bool isSelectRandomCharacter
	{
		get { return _isSelectRandomCharacter; }
		set { _isSelectRandomCharacter = value; }
	}

	public int transformCount
	{
		get { return _transformCount; }
		set { _transformCount = value; }
	}

	public bool isActiveCoinBuff
	{
		get { return _isActiveCoinBuff; }
		set { _isActiveCoinBuff = value; }
	}

	public bool isCoinPvp
	{
		get { return _isCoinPvp; }
		set { _isCoinPvp = value; }
	}

	public bool isShareScreenShot
	{
		get { return _isShareScreenShot; }
		set { _isShareScreenShot = value; }
	}

	public MODE_STAGE_TYPE stageModeType
	{
		get { return _stageModeType; }
		set { _stageModeType = value; }
	}

	public bool isClearStage
	{
		get { return _isClearStage; }
		set { _isClearStage = value; }
	}

	public int stageCondition
	{
		get { return _stageCondition; }
		set { _stageCondition = value; }
	}

	public bool isBattlePlayerWin
	{
		get { return _isBattlePlayerWin; }
		set { _isBattlePlayerWin = value; }
	}

	public float nowStageModeTime
	{
		get { return _nowStageModeTime; }
		set { _nowStageModeTime = value; }
	}

	public int nowStageModeLevel
	{
		get { return _nowStageModeLevel; }
		set { _nowStageModeLevel = value; }
	}

	public string soundName
	{
		get { return _soundName; }
		set { _soundName = value; }
	}

	public bool isNewDungeon
	{
		get { return _isNewDungeon; }
		set { _isNewDungeon = value; }
	}

	public bool isActiveSpecialBox
	{
		get { return _isActiveSpecialBox; }
		set { _isActiveSpecialBox = value; }
	}

	/// <summary>
	/// Exposes the field _bestRecordCharacterList by reference.
	/// </summary>
	public List<CHAR_ID> bestRewardCharacterList
	{
		get { return _bestRecordCharacterList; }
		set { _bestRecordCharacterList = value; }
	}

	public bool isBestScore
	{
		get { return _isBestScore; }
		set { _isBestScore = value; }
	}

	public bool isAllUnlockBestCharacter
	{
		get { return _isAllUnlockBestCharacter; }
		set { _isAllUnlockBestCharacter = value; }
	}

	public int specialBoxIconSequence
	{
		get { return _specialBoxIconSequence; }
		set { _specialBoxIconSequence = value; }
	}

	public int elevatorVideoAdSequence
	{
		get { return _elevatorVideoAdSequence; }
		set { _elevatorVideoAdSequence = value; }
	}

	public bool isActiveElevatorVideoAd
	{
		get { return _isActiveElevatorVideoAd; }
		set { _isActiveElevatorVideoAd = value; }
	}

	public GameScoreInfo gameScore
	{
		get { return _gameScore; }
		set { _gameScore = value; }
	}

	/// <summary>
	/// Callers share this one list instance. Adding or removing IPopupUI entries through the getter
	/// is visible to every other reader until the setter replaces the list.
	/// </summary>
	public List<IPopupUI> popupUIList
	{
		get { return _popupUIList; }
		set { _popupUIList = value; }
	}

	/// <summary>
	/// Both the dictionary and each inner List&lt;string&gt; are shared references. Appending a
	/// title to one character's list changes it for every holder of that list.
	/// </summary>
	public Dictionary<CHAR_ID, List<string>> completeCharacterTitleDic
	{
		get { return _completeCharacterTitleDic; }
		set { _completeCharacterTitleDic = value; }
	}

	/// <summary>
	/// Nullable, so null stands for no review type chosen. It is distinct from every
	/// ANALYTICS_REVIEW value, including the enum's zero value; check HasValue before reading
	/// Value.
	/// </summary>
	public ANALYTICS_REVIEW? reviewType
	{
		get { return _reviewType; }
		set { _reviewType = value; }
	}

	/// <summary>
	/// Assigning with = replaces any earlier callback. Writing completeLoadVideo += handler reads
	/// through the getter, combines the delegates and writes the result back. Invoking it while
	/// unassigned throws, so callers check for null first.
	/// </summary>
	public Action<bool> completeLoadVideo
	{
		get { return _completeLoadVideo; }
		set { _completeLoadVideo = value; }
	}

	/// <summary>
	/// Follows the same rules as completeLoadVideo. The two delegates are stored independently, so
	/// clearing one leaves the other registered.
	/// </summary>
	public Action<bool> completeShowVideo
	{
		get { return _completeShowVideo; }
		set { _completeShowVideo = value; }
	}

	public bool isWinBattleMode
	{
		get { return _isWinBattleMode; }
		set { _isWinBattleMode = value; }
	}

	public bool isShowModeEffect
	{
		get { return _isShowModeEffect; }
		set { _isShowModeEffect = value; }
	}

	/// <summary>
	/// Only stores the flag; setting it does not change the application's frame rate.
	/// </summary>
	public bool is60Fps
	{
		get { return _is60Fps; }
		set { _is60Fps = value; }
	}

	public List<EventMissionInfo> eventMissionList
	{
		get { return _eventMissionList; }
		set { _eventMissionList = value; }
	}

	public DungeonInfo dungeonInfo
	{
		get { return _dungeonInfo; }
		set { _dungeonInfo = value; }
	}

	public bool isDashCharacter
	{
		get { return _isDashCharacter; }
		set { _isDashCharacter = value; }
	}

	public bool isCheckRandomMission
	{
		get { return _isCheckRandomMission; }
		set { _isCheckRandomMission = value; }
	}

	public int limitedItemCount
	{
		get { return _limitedItemCount; }
		set { _limitedItemCount = value; }
	}

	public bool isLimitedChallenge
	{
		get { return _isLimitedChallenge; }
		set { _isLimitedChallenge = value; }
	}

	/// <summary>
	/// Nullable like reviewType: null means no mode is selected, and HasValue must be checked
	/// before reading Value.
	/// </summary>
	public MODE_ID? statusModeID
	{
		get { return _statusModeID; }
		set { _statusModeID = value; }
	}

	public GameObject settingUI
	{
		get { return _settingUI; }
		set { _settingUI = value; }
	}

	public VirginghostInfo virginghostInfo
	{
		get { return _virginghostInfo; }
		set { _virginghostInfo = value; }
	}

	public bool isCompleteVacationEvent
	{
		get { return _isCompleteVacationEvent; }
		set { _isCompleteVacationEvent = value; }
	}

	public GameObject gemShopUI
	{
		get { return _gemShopUI; }
		set { _gemShopUI = value; }
	}

	public CHAR_ID previousCharID
	{
		get { return _previousCharID; }
		set { _previousCharID = value; }
	}

	public bool isSetPreviousCharacter
	{
		get { return _isSetPreviousCharacter; }
		set { _isSetPreviousCharacter = value; }
	}

	/// <summary>
	/// No bounds check is made, so an index outside the team slots is stored as given.
	/// </summary>
	public int teamSlotSequence
	{
		get { return _teamSlotSequence; }
		set { _teamSlotSequence = value; }
	}

	/// <summary>
	/// Shared by reference: counts changed through the getter are seen by all readers. The indexer
	/// throws for a CHAR_ID that has no entry.
	/// </summary>
	public Dictionary<CHAR_ID, int> teamTotalDic
	{
		get { return _teamTotalDic; }
		set { _teamTotalDic = value; }
	}

	/// <summary>
	/// pvp 끊긴 시간
	/// </summary>
	public float pvpOffTime
	{
		get { return _pvpOffTime; }
		set { _pvpOffTime = value; }
	}

	/// <summary>
	/// 게임 첫 시작 여부
	/// </summary>
	public bool isFirstGame
	{
		get { return _isFirstGame; }
		set { _isFirstGame = value; }
	}

	/// <summary>
	/// Does not detect the device. It reports only the value last assigned.
	/// </summary>
	public bool isIphoneX
	{
		get { return _isIphoneX; }
		set { _isIphoneX = value; }
	}

	#endregion


}
