/*
 * Holds the player's progress in memory: scores, currencies, unlock flags, missions and many
 * per-enum dictionaries. Most mutators change a field, write that field's string form to the
 * SaveData singleton through setData (dictionaries and lists go through getDictionaryToString),
 * and call updateSaveData only when asked, so a caller can batch several edits and flush once at
 * the end. Getters turn a missing key into a default such as 0, 1, false, an empty string or
 * CHAR_NON instead of throwing. Daily and weekly missions are kept as JSON strings and parsed
 * again into DailyMissionData and WeeklyMissionData on every read. Ad results are dispatched on
 * GameData.videoType, and updateItemData merges a server-style JSON payload into this state.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Collections;
using System;
using System.Linq;
using LitJson;
using System.Collections.Generic;

/// <summary>
/// Runtime state lives in these fields, and the persisted string form lives in SaveData under
/// SaveData.SAVE_DATA keys. The two match only when one of the set, add or update methods below has
/// written the changed value; editing a public field or a collection property by hand changes
/// memory alone.
/// </summary>
public class UserData : Singleton<UserData>{
	//새로 추가된 데이터는 반드시 초기화 해줄 것
	int nowScore;
	/// <summary>
	/// The per-mode scores are plain ints. updateItemData overwrites several of them from the
	/// payload, and updateBestScore and updateTotalScore persist the current in-memory value, so
	/// set the field first and then call the matching update method.
	/// </summary>
	public int BestScore;
	public int TotalScore;
	public int HardScore;
	public int TimeScore;
	public int WaveScore;
	public int ThiefScore;
	public int VoltScore;
	public int BattleScore;
	public int PlayCount;
	/// <summary>
	/// Currency counters that callers change directly. updateCoinCount, updateGemCount and
	/// updateCrystalCount only copy the current value into SaveData; they never add or subtract. In
	/// updateItemData, and after a rewarded video of the result_popup type, coinCount and gemCount
	/// are added to rather than replaced.
	/// </summary>
	public int coinCount;
	public int StageScore;
	public int TorchScore;
	public int ZombieScore;
	public int TeamScore;
	public int GlassScore;
	public int SpurtScore;
	public int gemCount;
	public int crystalCount;
	public int eventItemCount;
	public int pvpTicketCount;
	public int relayBest;
	public int planetBest;

	//스코어 배틀 점수 업로드를 위한 변수
	public int uploadBestScore;
	public int uploadHardScore;
	public int uploadTimeScore;
	public int uploadWaveScore;
	public int uploadThiefScore;
	public int uploadVoltScore;
	public int uploadRelayScore;
	public int uploadBattleScore;
	public int uploadStageScore;
	public int uploadTorchScore;
	public int uploadZombieScore;
	public int uploadTeamScore;
	public int uploadGlassScore;
	public int uploadSpurtScore;

	public int rechallengeCount;
	/// <summary>
	/// Progress toward the weekly missions. getIsClearWeeklyMission and getIsCompleteWeeklyMission
	/// compare it against each mission's condition, and updateItemData overwrites it from the
	/// "weekly" key.
	/// </summary>
	public int weeklyItemCount;
	public int weeklyItemMaxCount;
	public int weeklyMissionIndex;
	public int weeklyMissionUpdateDate;
	/// <summary>
	/// Reset to 0 by updateNextRandomCharacter whenever a new randomNextCharacter is picked, and
	/// saved together with it.
	/// </summary>
	public int randomTotalCount;
	/// <summary>
	/// Nullable on purpose: null means no next random character is pending.
	/// updateNextRandomCharacter picks a new one only while this is null, so whatever consumes the
	/// pending character has to set it back to null before another can be picked.
	/// </summary>
	public GameData.CHAR_ID? randomNextCharacter;
	public int dragonEgg;

	//SaveData에 포함되지 않은 데이터
	public bool bSound;    //Deprecated
	public bool bMusic;    //Deprecated
	public bool bVibration;    //Deprecated
	public bool bSwap;    //Deprecated
	public bool isLoadInterstitial;
	public bool isLoadInterstitialPopup;
	public int coinIncentive;
	public int tapjoyIncentive;
	public int valuepotionIncentive;
	public bool isLoadTnkVideo;
	/// <summary>
	/// Awake resets this ad counter to 0, so it counts from the start of the session and is not
	/// restored from saved data.
	/// </summary>
	public int adCount;
	public int adMobCount;
	public int tnkAdCount;
	public int inmobiAdCount;
	public bool isLoadTnk;
	public bool isLoadIncentive;
	public GameData.CHAR_ID selectedCharID;
	public GameData.PET_ID selectedPetID;
	public GameData.MAP_ID selectedMapID;
	public GameData.MODE_ID selectedModeID;
	public GameData.CHAR_ID bestCharID;
	public GameData.BUTTON_SKIN_ID selectedButtonSkinID;
	public GameData.STAIRS_ID selectedStairsID;
	public float multipleCoin;
	public float multipleDecimalCoin;
	public float multiplePet;
	public string lateWeek;
	public int lateYear;
	public int lateDay;
	public string inviteCode;
	public string countryCode;
	public int saveVersion;
	public string version;

	//class에서 사용
	public bool isDailyComplete;
	public int dailyCount;
	public int dailyCompleteDate;
	public int dailyMissionDate;
	public int nextWeeklyMissionDay;
	public bool isGetRewardVideo;
	public int videoRewardDate;
	public int featuredDate;
	public long differentTime;
	public int attendDate;
	public int attendCount;
	public int attendRewardCount;
	public int missionDailyCompleteDate;
	/// <summary>
	/// When true, getIsCompleteDailyMission reports false even if every daily mission is complete,
	/// so the notice stops after the reward has been claimed.
	/// </summary>
	public bool isGetDailyMissionReward;
	public int missionDailyCompleteCount;
	public int minScoreCount;
	public int tipIndex;
	public int kiddingIndex;
	public int showVideoCount;
	public int videoUpdateDate;
	public int attendSetCount;
	public int adColonyShowCount;
	public int adColonyUpdateDate;
	public int tutorialCount;
	public int beforeItem;
	public int beforePetExpItem;
	public int accessDate;
	public int updateAccessDate;
	public int accrueCoin;
	public int dragonCharacterID;
	public long startTimeSlot;

	bool _isUpdateCoinBg;

	/// <summary>
	/// Callback kept by showUnityAds. For the callback-driven video types, completeVideoAds and
	/// completeUnityAds invoke it on success. It is replaced on each showUnityAds call and never
	/// cleared, so a later completion of one of those types runs whatever callback was stored last.
	/// </summary>
	System.Action _completeShowVideo;

	public LanguageMgr.LANGUAGE_TYPE userLanguage;

	GameData.MODE_ID _gameMode;
	/// <summary>
	/// Ownership per character: true means owned. updateCharUnlock and updateItemData only ever set
	/// true. The counting helpers also skip characters that GameData reports as invisible.
	/// </summary>
	Dictionary<GameData.CHAR_ID, bool> _charDictionary = new Dictionary<GameData.CHAR_ID, bool>();
	/// <summary>
	/// One byte per character whose bits are "new" markers, indexed by GameData.CHAR_NEW values. A
	/// missing key means no marker has ever been set for that character, which the single-character
	/// getters report as null.
	/// </summary>
	Dictionary<GameData.CHAR_ID, byte> _charNewDictionary = new Dictionary<GameData.CHAR_ID, byte>();
	Dictionary<GameData.BUTTON_SKIN_ID, bool> _buttonSkinDictionary = new Dictionary<GameData.BUTTON_SKIN_ID, bool>();
	Dictionary<GameData.STAIRS_ID, bool> _stairsDictionary = new Dictionary<GameData.STAIRS_ID, bool>();
	Dictionary<GameData.ITEM_ID, int> _itemDictionary = new Dictionary<GameData.ITEM_ID, int>();
	Dictionary<GameData.PET_EXP_ITEM_ID, int> _petExpItemDictionary = new Dictionary<GameData.PET_EXP_ITEM_ID, int>();
	/// <summary>
	/// Each value is a "unlock/count" string such as "1/0". getPetInfo splits it on the first '/',
	/// so any writer has to keep that format.
	/// </summary>
	Dictionary<GameData.PET_ID, string> _petDictionary = new Dictionary<GameData.PET_ID, string>();
	Dictionary<GameData.ICON_ID, bool> _iconDictionary = new Dictionary<GameData.ICON_ID, bool>();
	Dictionary<GameData.CHAR_CONDITION, int> _conditionDictionary = new Dictionary<GameData.CHAR_CONDITION, int>();
	Dictionary<GameData.MAP_ID, bool> _mapDictionary = new Dictionary<GameData.MAP_ID, bool>();
	Dictionary<GameData.BONUS_TYPE, bool> _bonusDictionary = new Dictionary<GameData.BONUS_TYPE, bool>();
	Dictionary<GameData.ONOFF_ID, bool> _onOffDictionary = new Dictionary<GameData.ONOFF_ID, bool>();
	Dictionary<GameData.FEATURED_TYPE, int> _isShowFeaturedDictionary = new Dictionary<GameData.FEATURED_TYPE, int>();
	Dictionary<GameData.FEATURED_TYPE, int> _featuredCountDictionary = new Dictionary<GameData.FEATURED_TYPE, int>();
	/// <summary>
	/// General-purpose counters keyed by INTEGER_ID. setIntegerCount and updateInteger overwrite a
	/// value, addIntegerCount accumulates it, and all three write the whole dictionary to
	/// SaveData.INTEGER.
	/// </summary>
	Dictionary<GameData.INTEGER_ID, int> _integerDictionary = new Dictionary<GameData.INTEGER_ID, int>();
	/// <summary>
	/// In memory only: setStatus and addStatus never write to SaveData, so these values reset with
	/// the session unless code elsewhere saves them.
	/// </summary>
	Dictionary<GameData.STATUS_ID, int> _statusDictionary = new Dictionary<GameData.STATUS_ID, int>();
	Dictionary<GameData.DUNGEON_ID, int> _dungeonCompletionDictionary = new Dictionary<GameData.DUNGEON_ID, int>();

	/// <summary>
	/// Title progress: character, then title key, then counter value. addCharTitleCondition creates
	/// the inner dictionary on demand, but setCharTitleCondition expects it to exist already.
	/// </summary>
	Dictionary<GameData.CHAR_ID, Dictionary<string, int>> _charTitleDictionary = new Dictionary<GameData.CHAR_ID, Dictionary<string, int>>();
	/// <summary>
	/// Title keys whose reward has been taken, per character. getCharacterTitleCount adds up the
	/// lengths of these lists.
	/// </summary>
	Dictionary<GameData.CHAR_ID, List<string>> _charTitleRewardDictionary = new Dictionary<GameData.CHAR_ID, List<string>>();
	Dictionary<GameData.CHAR_ID, string> _charTitleSelectDictionary = new Dictionary<GameData.CHAR_ID, string>();

	/// <summary>
	/// Furniture unlocks: slot, then item key, then flag. The default item of each slot is treated
	/// as unlocked in getIsUnlockFurniture without being stored here.
	/// </summary>
	Dictionary<GameData.FURNITURE_ID, Dictionary<string, bool>> _furnitureDictionary = new Dictionary<GameData.FURNITURE_ID, Dictionary<string, bool>>();
	Dictionary<GameData.FURNITURE_ID, string> _furnitureSelectDictionary = new Dictionary<GameData.FURNITURE_ID, string>();
	Dictionary<GameData.EMOTICON_ID, bool> _emoticonDictionary = new Dictionary<GameData.EMOTICON_ID, bool>();
	Dictionary<GameData.EMOTICON_SLOT_ID, GameData.EMOTICON_ID> _emoticonSlotDictionary = new Dictionary<GameData.EMOTICON_SLOT_ID, GameData.EMOTICON_ID>();
	/// <summary>
	/// Stored as bytes, so updateTeamLevel converts with Convert.ToByte, which throws
	/// OverflowException for a level outside 0 to 255.
	/// </summary>
	Dictionary<GameData.CHAR_ID, byte> _teamLevelDictionary = new Dictionary<GameData.CHAR_ID, byte>();
	Dictionary<GameData.CHAR_ID, int> _teamExpDictionary = new Dictionary<GameData.CHAR_ID, int>();
	Dictionary<GameData.TEAM_SLOT_ID, GameData.CHAR_ID> _teamSlotDictionary = new Dictionary<GameData.TEAM_SLOT_ID, GameData.CHAR_ID>();
	Dictionary<GameData.TEAM_SLOT_ID, GameData.CHAR_ID> _teamBestDictionary = new Dictionary<GameData.TEAM_SLOT_ID, GameData.CHAR_ID>();

	Dictionary<GameData.CHAR_ID, int> _charSkinSelectDictionary = new Dictionary<GameData.CHAR_ID, int>();
	Dictionary<GameData.CHAR_ID, List<int>> _charSkinIsUnlockDictionary = new Dictionary<GameData.CHAR_ID, List<int>>();
	/// <summary>
	/// Each value is a "level/count" string, for example "3/120". getMissionData parses it, and
	/// setMissionData rebuilds it.
	/// </summary>
	Dictionary<GameData.MISSION_TYPE, string> _missionLevelDictionary = new Dictionary<GameData.MISSION_TYPE, string>();
	/// <summary>
	/// Per-character mission progress. Only nowCount and isComplete are persisted, through
	/// updateCharacterMissionDataList; the remaining fields are rebuilt from GameData when
	/// loadCharacterMissionDataList runs.
	/// </summary>
	Dictionary<GameData.CHAR_ID, CharacterMissionData> _characterMissionDictionary = new Dictionary<GameData.CHAR_ID, CharacterMissionData>();

	Dictionary<GameData.PET_ID, int> _petSkinSelectDictionary = new Dictionary<GameData.PET_ID, int>();
	Dictionary<GameData.PET_ID, int> _petLevelDictionary = new Dictionary<GameData.PET_ID, int>();
	/// <summary>
	/// Each entry is a JSON object with type, charid, condition, count and maxcount. A mission's
	/// position in this list is the index that setDailyMissionData writes back to.
	/// </summary>
	List<string> _dailyMissionDataList = new List<string>();
	/// <summary>
	/// Each entry is a JSON object with type, chartype, condition, rewardcount and isget.
	/// setWeeklyMissionData replaces the entry in place by index.
	/// </summary>
	List<string> _weeklyMissionDataList = new List<string>();
	List<GameData.CHAR_ID> _favoriteList = new List<GameData.CHAR_ID>();
	Dictionary<GameData.WEEKLY_MISSION_SET, bool> _isCompleteWeeklySet = new Dictionary<GameData.WEEKLY_MISSION_SET, bool>();
	Dictionary<GameData.UPGRADE_TYPE, int> _upgradeDictionary = new Dictionary<GameData.UPGRADE_TYPE, int>();
	List<GameData.MYSTERY_ITEM_TYPE> _mysteryItemList = new List<GameData.MYSTERY_ITEM_TYPE>();
	List<GameData.MYSTERY_ITEM_TYPE> _gachaItemList = new List<GameData.MYSTERY_ITEM_TYPE>();
	List<GameData.SLOT_ITEM_ID> _slotItemList = new List<GameData.SLOT_ITEM_ID>();
	List<GameData.NEXT_POPUP_REWARD> _nextPopupRewardList = new List<GameData.NEXT_POPUP_REWARD>();
	/// <summary>
	/// updateNextRandomCharacter compares its length with the number of owned visible characters
	/// and picks a new random character only while this list is shorter.
	/// </summary>
	List<GameData.CHAR_ID> _randomCharacterList = new List<GameData.CHAR_ID>();
	List<int> _purchaseItemList = new List<int>();

	/// <summary>
	/// initMission resets both mission character IDs to CHAR_SALESMAN. updateMissionCount adds to
	/// the CHAR_TOTAL mission only when the character played matches _missionTotalCharacterID.
	/// </summary>
	GameData.CHAR_ID _missionPvpCharacterID;
	GameData.CHAR_ID _missionTotalCharacterID;
	GameData.STAGE_MODE_ID _selectedStageLevel;

	Dictionary<GameData.CHAR_ID, int> _charBestDictionary = new Dictionary<GameData.CHAR_ID, int>();
	Dictionary<GameData.CHAR_ID, int> _charTotalDictionary = new Dictionary<GameData.CHAR_ID, int>();

	Dictionary<GameData.STAGE_MODE_ID, int> _stageModeLevelDic = new Dictionary<GameData.STAGE_MODE_ID, int>();

	Dictionary<GameData.EVENT_ID, int> _eventItemDic = new Dictionary<GameData.EVENT_ID, int>();
	Dictionary<GameData.TICKET_ID, int> _ticketDic = new Dictionary<GameData.TICKET_ID, int>();
	List<int> _eventItemList = new List<int>();
	List<GameData.EVENT_REWARD_TYPE> _eventRewardItemList = new List<GameData.EVENT_REWARD_TYPE>();

	//멀티플레이
	public string uuid;

	//주간 미션 완료한 세트의 인덱스
	GameData.WEEKLY_MISSION_SET? _missionWeeklyNowSet;

	long _startTimeAdColony;

	public GameData.MODE_ID gameMode {
		set { _gameMode = value; }
		get { return _gameMode; }
	}

	/// <summary>
	/// The collection properties return the backing object itself, and the setters swap the
	/// reference. Edits made through a getter change this instance immediately but reach SaveData
	/// only when a method that serializes that collection runs.
	/// </summary>
	public Dictionary<GameData.CHAR_ID, bool> charDictionary {
		set { _charDictionary = value; }
		get { return _charDictionary; }
	}

	public Dictionary<GameData.CHAR_ID, byte> charNewDictionary {
		set { _charNewDictionary = value; }
		get { return _charNewDictionary; }
	}

	public Dictionary<GameData.BUTTON_SKIN_ID, bool> buttonSkinDictionary {
		set { _buttonSkinDictionary = value; }
		get { return _buttonSkinDictionary; }
	}

	public Dictionary<GameData.STAIRS_ID, bool> stairsDictionary {
		set { _stairsDictionary = value; }
		get { return _stairsDictionary; }
	}

	public Dictionary<GameData.ITEM_ID, int> itemDictionary {
		set { _itemDictionary = value; }
		get { return _itemDictionary; }
	}

	public Dictionary<GameData.PET_EXP_ITEM_ID, int> petExpItemDictionary {
		set { _petExpItemDictionary = value; }
		get { return _petExpItemDictionary; }
	}

	public Dictionary<GameData.ICON_ID, bool> iconDictionary {
		set { _iconDictionary = value; }
		get { return _iconDictionary; }
	}

	public Dictionary<GameData.PET_ID, string> petDictionary {
		set { _petDictionary = value; }
		get { return _petDictionary; }
	}

	public Dictionary<GameData.CHAR_CONDITION, int> conditionDictionary {
		set { _conditionDictionary = value; }
		get { return _conditionDictionary; }
	}

	public Dictionary<GameData.MAP_ID, bool> mapDictionary {
		set { _mapDictionary = value; }
		get { return _mapDictionary; }
	}

	public Dictionary<GameData.BONUS_TYPE, bool> bonusDictionary {
		set { _bonusDictionary = value; }
		get { return _bonusDictionary; }
	}

	public Dictionary<GameData.ONOFF_ID, bool> onOffDictionary {
		set { _onOffDictionary = value; }
		get { return _onOffDictionary; }
	}

	public Dictionary<GameData.INTEGER_ID, int> integerDictionary {
		set { _integerDictionary = value; }
		get { return _integerDictionary; }
	}

	public Dictionary<GameData.STATUS_ID, int> statusDictionary {
		set { _statusDictionary = value; }
		get { return _statusDictionary; }
	}

	public Dictionary<GameData.DUNGEON_ID, int> dungeonCompletionDictionary {
		set { _dungeonCompletionDictionary = value; }
		get { return _dungeonCompletionDictionary; }
	}

	public Dictionary<GameData.CHAR_ID, Dictionary<string, int>> charTitleDictionary {
		set { _charTitleDictionary = value; }
		get { return _charTitleDictionary; }
	}

	public Dictionary<GameData.CHAR_ID, List<string>> charTitleRewardDictionary {
		set { _charTitleRewardDictionary = value; }
		get { return _charTitleRewardDictionary; }
	}

	public Dictionary<GameData.CHAR_ID, string> charTitleSelectDictionary {
		set { _charTitleSelectDictionary = value; }
		get { return _charTitleSelectDictionary; }
	}

	public Dictionary<GameData.FURNITURE_ID, Dictionary<string, bool>> furnitureDictionary {
		set { _furnitureDictionary = value; }
		get { return _furnitureDictionary; }
	}

	public Dictionary<GameData.FURNITURE_ID, string> furnitureSelectDictionary {
		set { _furnitureSelectDictionary = value; }
		get { return _furnitureSelectDictionary; }
	}

	public Dictionary<GameData.EMOTICON_ID, bool> emoticonDictionary {
		set { _emoticonDictionary = value; }
		get { return _emoticonDictionary; }
	}

	public Dictionary<GameData.EMOTICON_SLOT_ID, GameData.EMOTICON_ID> emoticonSlotDictionary {
		set { _emoticonSlotDictionary = value; }
		get { return _emoticonSlotDictionary; }
	}

	public Dictionary<GameData.CHAR_ID, byte> teamLevelDictionary {
		set { _teamLevelDictionary = value; }
		get { return _teamLevelDictionary; }
	}

	public Dictionary<GameData.CHAR_ID, int> teamExpDictionary {
		set { _teamExpDictionary = value; }
		get { return _teamExpDictionary; }
	}

	public Dictionary<GameData.TEAM_SLOT_ID, GameData.CHAR_ID> teamSlotDictionary {
		set { _teamSlotDictionary = value; }
		get { return _teamSlotDictionary; }
	}

	public Dictionary<GameData.TEAM_SLOT_ID, GameData.CHAR_ID> teamBestDictionary {
		set { _teamBestDictionary = value; }
		get { return _teamBestDictionary; }
	}

	public Dictionary<GameData.FEATURED_TYPE, int> isShowFeaturedDictionary {
		set { _isShowFeaturedDictionary = value; }
		get { return _isShowFeaturedDictionary; }
	}

	public Dictionary<GameData.FEATURED_TYPE, int> featuredCountDictionary {
		set { _featuredCountDictionary = value; }
		get { return _featuredCountDictionary; }
	}

	public Dictionary<GameData.CHAR_ID, int> charSkinSelectDictionary {
		set { _charSkinSelectDictionary = value; }
		get { return _charSkinSelectDictionary; }
	}

	public Dictionary<GameData.CHAR_ID, List<int>> charSkinIsUnlockDictionary {
		set { _charSkinIsUnlockDictionary = value; }
		get { return _charSkinIsUnlockDictionary; }
	}

	public Dictionary<GameData.MISSION_TYPE, string> missionLevelDictionary {
		set { _missionLevelDictionary = value; }
		get { return _missionLevelDictionary; }
	}

	public List<string> dailyMissionDataList {
		set { _dailyMissionDataList = value; }
		get { return _dailyMissionDataList; }
	}

	/// <summary>
	/// Returns the same dictionary as getCharacterMissionData, which is the one
	/// loadCharacterMissionDataList fills and updateCharacterMissionDataList saves.
	/// </summary>
	public Dictionary<GameData.CHAR_ID, CharacterMissionData> characterMissionDataList {
		set { _characterMissionDictionary = value; }
		get { return _characterMissionDictionary; }
	}

	public Dictionary<GameData.PET_ID, int> petLevelDictionary {
		set { _petLevelDictionary = value; }
		get { return _petLevelDictionary; }
	}

	public Dictionary<GameData.PET_ID, int> petSkinSelectDictionary {
		set { _petSkinSelectDictionary = value; }
		get { return _petSkinSelectDictionary; }
	}

	public Dictionary<GameData.UPGRADE_TYPE, int> upgradeDictionary {
		set { _upgradeDictionary = value; }
		get { return _upgradeDictionary; }
	}

	public GameData.CHAR_ID missionPvpCharacterID {
		set { _missionPvpCharacterID = value; }
		get { return _missionPvpCharacterID; }
	}

	public GameData.CHAR_ID missionTotalCharacterID {
		set { _missionTotalCharacterID = value; }
		get { return _missionTotalCharacterID; }
	}

	public GameData.STAGE_MODE_ID selectedStageLevel {
		set { _selectedStageLevel = value; }
		get { return _selectedStageLevel; }
	}

	public List<GameData.MYSTERY_ITEM_TYPE> mysteryItemList {
		set { _mysteryItemList = value; }
		get { return _mysteryItemList; }
	}

	public List<GameData.SLOT_ITEM_ID> slotItemList {
		set { _slotItemList = value; }
		get { return _slotItemList; }
	}

	public List<GameData.MYSTERY_ITEM_TYPE> gachaItemList {
		set { _gachaItemList = value; }
		get { return _gachaItemList; }
	}

	public List<GameData.NEXT_POPUP_REWARD> nextPopupRewardList {
		set { _nextPopupRewardList = value; }
		get { return _nextPopupRewardList; }
	}

	public List<GameData.CHAR_ID> randomCharacterList {
		set { _randomCharacterList = value; }
		get { return _randomCharacterList; }
	}

	public Dictionary<GameData.CHAR_ID, int> charBestDictionary {
		set { _charBestDictionary = value; }
		get { return _charBestDictionary; }
	}

	public Dictionary<GameData.CHAR_ID, int> charTotalDictionary {
		set { _charTotalDictionary = value; }
		get { return _charTotalDictionary; }
	}

	public Dictionary<GameData.STAGE_MODE_ID, int> stageModeLevelDic {
		set { _stageModeLevelDic = value; }
		get { return _stageModeLevelDic; }
	}

	public Dictionary<GameData.EVENT_ID, int> eventItemDic {
		set { _eventItemDic = value; }
		get { return _eventItemDic; }
	}

	public Dictionary<GameData.TICKET_ID, int> ticketDic {
		set { _ticketDic = value; }
		get { return _ticketDic; }
	}

	public List<int> eventItemList {
		set { _eventItemList = value; }
		get { return _eventItemList; }
	}

	public List<GameData.EVENT_REWARD_TYPE> eventRewardItemList {
		set { _eventRewardItemList = value; }
		get { return _eventRewardItemList; }
	}

	public List<string> weeklyMissionDataList {
		set { _weeklyMissionDataList = value; }
		get { return _weeklyMissionDataList; }
	}

	public List<GameData.CHAR_ID> favoriteList {
		set { _favoriteList = value; }
		get { return _favoriteList; }
	}

	public List<int> purchaseItemList {
		set { _purchaseItemList = value; }
		get { return _purchaseItemList; }
	}

	public Dictionary<GameData.WEEKLY_MISSION_SET, bool> isCompleteWeeklySet {
		set { _isCompleteWeeklySet = value; }
		get { return _isCompleteWeeklySet; }
	}

	/// <summary>
	/// Null means no weekly set is recorded as current; a value names one
	/// GameData.WEEKLY_MISSION_SET.
	/// </summary>
	public GameData.WEEKLY_MISSION_SET? missionWeeklyNowSet {
		set { _missionWeeklyNowSet = value; }
		get { return _missionWeeklyNowSet; }
	}

	public long startTimeAdColony {
		set { _startTimeAdColony = value; }
		get { return _startTimeAdColony; }
	}

	/// <summary>
	/// Sets Unity's target frame rate to 60 when true and 30 when false, and records the choice in
	/// GameData.is60Fps so other code can read it. Nothing is written to SaveData here.
	/// </summary>
	public void setIs60Fps (bool is60Fps)
	{
		if (is60Fps) {
			Application.targetFrameRate = 60;
		} else {
			Application.targetFrameRate = 30;
		}

		Singleton<GameData>.Instance.is60Fps = is60Fps;
	}

	/// <summary>
	/// Unity calls this once when the component loads. It forces 60 fps before initData runs, so a
	/// saved 30 fps preference has to be applied afterwards through setIs60Fps. The ad flag and
	/// counter are reset for the new session.
	/// </summary>
	void Awake()
	{
		Application.targetFrameRate = 60;
		Singleton<InitData_android>.Instance.initData();
		
		isLoadIncentive = false;
		adCount = 0;
	}

	public void updateItemData(string itemData){
		// Strips every backslash before parsing, so an escaped payload such as {\"best\":5}
		// becomes {"best":5}. Any backslash that belongs inside a value is removed as well.
		itemData = itemData.Replace("\\","");
		JsonData JD = JsonMapper.ToObject(itemData);
		
		// The character, pet and map arrays are read without a key check, unlike the scalar keys
		// further down, so the payload has to include all three even when an array is empty.
		var characterJD = JD["character"];
		for(var i = 0; i < characterJD.Count; i++){
			// Each id arrives as JSON, goes through its string form, and is cast to CHAR_ID. The
			// owned flag is only ever set to true, so characters the player already owned but that
			// are missing from the payload stay owned.
			GameData.CHAR_ID charID = (GameData.CHAR_ID)Convert.ToInt32(characterJD[i]["id"].ToString());
			Singleton<UserData>.Instance.charDictionary[charID] = true;

			if (Singleton<GameData>.Instance.CharacterPath[charID].unlockType == GameData.UNLOCK_TYPE.WEEKLY_MISSION) {
				GameData.WEEKLY_REWARD_CHARACTER_TYPE weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GWANU;
				switch (charID) {
					case GameData.CHAR_ID.CHAR_GUANYU: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GWANU;
						break;
					}
					case GameData.CHAR_ID.CHAR_ZHANGFEI: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_JANGBI;
						break;
					}
					case GameData.CHAR_ID.CHAR_DIAOCHAN: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_DIAOCHAN;
						break;
					}
					case GameData.CHAR_ID.CHAR_HERMES: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HERMES;
						break;
					}
					case GameData.CHAR_ID.CHAR_HADES: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HADES;
						break;
					}
					case GameData.CHAR_ID.CHAR_ATHENA: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ATHENA;
						break;
					}
					case GameData.CHAR_ID.CHAR_POSEIDON: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_POSEIDON;
						break;
					}
					case GameData.CHAR_ID.CHAR_GRIMREAPER: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GRIMREAPER;
						break;
					}
					case GameData.CHAR_ID.CHAR_GHOST: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GHOST;
						break;
					}
					case GameData.CHAR_ID.CHAR_PUPPET: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_PUPPET;
						break;
					}
					case GameData.CHAR_ID.CHAR_INVISIBLE: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_INVISIBLE;
						break;
					}
					case GameData.CHAR_ID.CHAR_WEATHERMASTER: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_WEATHERMASTER;
						break;
					}
					case GameData.CHAR_ID.CHAR_PSYCHOKINESIS: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_PSYCHOKINESIS;
						break;
					}
					case GameData.CHAR_ID.CHAR_ARCHER: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ARCHER;
						break;
					}
					case GameData.CHAR_ID.CHAR_GYMNAST: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GYMNAST;
						break;
					}
					case GameData.CHAR_ID.CHAR_SWIMMER: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_SWIMMER;
						break;
					}
					case GameData.CHAR_ID.CHAR_MEDUSA: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_MEDUSA;
						break;
					}
					case GameData.CHAR_ID.CHAR_CENTAUR: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CENTAUR;
						break;
					}
					case GameData.CHAR_ID.CHAR_ENT: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ENT;
						break;
					}
					case GameData.CHAR_ID.CHAR_SKATEBOARDER: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_SKATEBOARDER;
						break;
					}
					case GameData.CHAR_ID.CHAR_CYCLIST: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CYCLIST;
						break;
					}
					case GameData.CHAR_ID.CHAR_INLINE: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_INLINE;
						break;
					}
					case GameData.CHAR_ID.CHAR_GROOM: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GROOM;
						break;
					}
					case GameData.CHAR_ID.CHAR_BRIDE: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_BRIDE;
						break;
					}
					case GameData.CHAR_ID.CHAR_ORC: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ORC;
						break;
					}
					case GameData.CHAR_ID.CHAR_TROLL: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_TROLL;
						break;
					}
					case GameData.CHAR_ID.CHAR_FAIRY: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_FAIRY;
						break;
					}
					case GameData.CHAR_ID.CHAR_TINWOODMAN: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_TINWOODMAN;
						break;
					}
					case GameData.CHAR_ID.CHAR_DOROTHY: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_DOROTHY;
						break;
					}
					case GameData.CHAR_ID.CHAR_COWARDLYLION: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_COWARDLYLION;
						break;
					}
					case GameData.CHAR_ID.CHAR_HOLMES: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HOLMES;
						break;
					}
					case GameData.CHAR_ID.CHAR_LESTRADE: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_LESTRADE;
						break;
					}
					case GameData.CHAR_ID.CHAR_CLIENT: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CLIENT;
						break;
					}
					case GameData.CHAR_ID.CHAR_ASTAROTH: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ASTAROTH;
						break;
					}
					case GameData.CHAR_ID.CHAR_DEVILKING: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_DEVILKING;
						break;
					}
					case GameData.CHAR_ID.CHAR_ABADDON: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ABADDON;
						break;
					}
					case GameData.CHAR_ID.CHAR_ZHUGELIANG: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ZHUGELIANG;
						break;
					}
					case GameData.CHAR_ID.CHAR_PANGTONG: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_PANGTONG;
						break;
					}
					case GameData.CHAR_ID.CHAR_SIMAYI: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_SIMAYI;
						break;
					}
					case GameData.CHAR_ID.CHAR_ALICE: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ALICE;
						break;
					}
					case GameData.CHAR_ID.CHAR_HEARTQUEEN: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HEARTQUEEN;
						break;
					}
					case GameData.CHAR_ID.CHAR_CARDSOLDIER: {
						weeklyCharacterType = GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CARDSOLDIER;
						break;
					}
				}
			}
		}
		// The character dictionary is written to SaveData once after the loop. Flushing waits for
		// the single updateSaveData call at the end of the method.
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_CHARACTER, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.charDictionary));

		var petJD = JD["pet"];
		for(var i = 0; i < petJD.Count; i++){
			GameData.PET_ID petID = (GameData.PET_ID)Convert.ToInt32(petJD[i]["id"].ToString());
			int level = Convert.ToInt32(petJD[i]["level"].ToString());

			GameData.PetAniInfo petInfo = Singleton<GameData>.Instance.PetPath[petID];
			// maxCount is the sum of the pet's evolution thresholds up to the level it reports.
			// With an evolutionList of {10, 20, 30}: level 0 gives 0, level 1 gives 10, level 2
			// gives 10+20=30, and any level of 3 or more gives the full 60.
			int maxCount = 0;
			if(level >= 3){
				for(var j = 0; j < petInfo.evolutionList.Count; j++){
					maxCount += petInfo.evolutionList[j];
				}
			}
			else{
				for(var j = 0; j < petInfo.evolutionList.Count; j++){
					if(j >= level){
						break;
					}
					maxCount += petInfo.evolutionList[j];
				}
			}
			// Overwrites the stored string with unlock flag 1 and the computed count, so any count
			// the player had locally for this pet is replaced, not added to.
			Singleton<UserData>.Instance.petDictionary[petID] = "1/" + maxCount.ToString();
		}
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_PET, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.petDictionary));
		
		var mapJD = JD["map"];
		for(var i = 0; i < mapJD.Count; i++){
			GameData.MAP_ID mapID = (GameData.MAP_ID)Convert.ToInt32(mapJD[i]["id"].ToString());
			// Passing false stops updateMapUnlock from writing and flushing for every map. The
			// whole map dictionary is written once on the next statement instead.
			updateMapUnlock(mapID, false);
		}
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_MAP, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.mapDictionary));

		// Score keys are optional. Each one found overwrites both the field and its SaveData
		// value, which can lower a score if the payload carries a smaller number.
		if(jsonDataContainsKey(JD, "best")){
			int tempInt = Convert.ToInt32(JD["best"].ToString());
			Singleton<UserData>.Instance.BestScore = tempInt;
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.BEST_SCORE, tempInt.ToString());
		}
		if(jsonDataContainsKey(JD, "time")){
			int tempInt = Convert.ToInt32(JD["time"].ToString());
			Singleton<UserData>.Instance.TimeScore = tempInt;
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TIME_SCORE, tempInt.ToString());
		}
		if(jsonDataContainsKey(JD, "thief")){
			int tempInt = Convert.ToInt32(JD["thief"].ToString());
			Singleton<UserData>.Instance.ThiefScore = tempInt;
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.THIEF_SCORE, tempInt.ToString());
		}
		if(jsonDataContainsKey(JD, "wave")){
			int tempInt = Convert.ToInt32(JD["wave"].ToString());
			Singleton<UserData>.Instance.WaveScore = tempInt;
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.WAVE_SCORE, tempInt.ToString());
		}
		if(jsonDataContainsKey(JD, "volt")){
			int tempInt = Convert.ToInt32(JD["volt"].ToString());
			Singleton<UserData>.Instance.VoltScore = tempInt;
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.VOLT_SCORE, tempInt.ToString());
		}
		if(jsonDataContainsKey(JD, "hard")){
			int tempInt = Convert.ToInt32(JD["hard"].ToString());
			Singleton<UserData>.Instance.HardScore = tempInt;
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.HARD_SCORE, tempInt.ToString());
		}
		if(jsonDataContainsKey(JD, "total")){
			int tempInt = Convert.ToInt32(JD["total"].ToString());
			Singleton<UserData>.Instance.TotalScore = tempInt;
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TOTAL_SCORE, tempInt.ToString());
		}
		// Coin and gem values are added to the current balance, not assigned. For example,
		// coinCount 100 plus "coin":50 gives 150, and the new total is what is saved.
		if(jsonDataContainsKey(JD, "coin")){
			int tempInt = Convert.ToInt32(JD["coin"].ToString());
			Singleton<UserData>.Instance.coinCount += tempInt;
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.COIN_COUNT, 
			                                   Singleton<UserData>.Instance.coinCount.ToString());
		}
		if(jsonDataContainsKey(JD, "gem")){
			int tempInt = Convert.ToInt32(JD["gem"].ToString());
			Singleton<UserData>.Instance.gemCount += tempInt;
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.GEM_COUNT, 
			                                   Singleton<UserData>.Instance.gemCount.ToString());
		}
		if(jsonDataContainsKey(JD, "pvp")){
			int winCount = Convert.ToInt32(JD["pvp"].ToString());
			// The pvp value goes to GPGSManager's playerInfo.winCount rather than to a field here,
			// and it is also saved under WIN_COUNT.
			GPGSManager.getInstance().playerInfo.winCount = winCount;
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.WIN_COUNT, winCount.ToString());
		}
		if(jsonDataContainsKey(JD, "weekly")){
			int count = Convert.ToInt32(JD["weekly"].ToString());
			Singleton<UserData>.Instance.weeklyItemCount = count;
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_WEEKLY_ITEM_COUNT, count.ToString());
		}
		
		// Every setData above only staged its value. This single flush commits all of them
		// together.
		Singleton<SaveData>.Instance.updateSaveData();
	}

	/// <summary>
	/// Returns false for null input, for non-object JSON such as an array or number, and when the
	/// IDictionary cast fails. Otherwise it reports whether the object has the key. It lets
	/// optional keys be tested without the indexer throwing.
	/// </summary>
	bool jsonDataContainsKey(JsonData data, string key){
		bool keyExist = false;
		if (data == null)
			return keyExist;
		if (!data.IsObject)
			return keyExist;
		System.Collections.IDictionary mapData = data as System.Collections.IDictionary;
		if (mapData == null)
			return keyExist;
		if (mapData.Contains (key))
			keyExist = true;
		return keyExist;
	}

	//광고
	void _hideVideoAds(){
		Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>()
			.OverUI.GetComponent<ResultPopupManager>().hideUnityAdsButton();
	}

	/// <summary>
	/// Calls the Unity Ads readiness check with no placement argument, so it asks about the default
	/// placement.
	/// </summary>
	public bool getIsReadyUnityAds() 
	{
		return Advertisement.IsReady ();
	}

	// 광고 보여주는 methods
	public void showUnityAds(Action completeShowVideo = null)
	{
		// The callback is stored before the branch so that either completion path can call it
		// later. If ads are not ready on the non-mediation path, nothing is shown, no completion
		// handler runs, and the stored callback simply waits for a later ad.
		_completeShowVideo = completeShowVideo;

		// 미디에이션 사용
		if (Singleton<GameData>.Instance.IS_USE_REWARDED_MEDIATION) {
				AndroidPluginManager.GetInstance().AndroidShowVideoAd();
		} else {
			if(getIsReadyUnityAds()){
				// completeUnityAds receives the ShowResult when the ad closes and dispatches on
				// the video type that is current at that moment.
				Advertisement.Show(new ShowOptions{
					resultCallback = this.completeUnityAds
				});					
			}
		}
	}

	/// <summary>
	/// Mirrors completeUnityAds case by case but takes a plain success flag. A change to one reward
	/// branch has to be repeated in the other method to keep both paths in step.
	/// </summary>
	public void completeVideoAds(bool isComplete)
	{
		if(isComplete){
			// The reward is chosen from GameData.videoType, not from anything passed in, so the
			// caller must set videoType before showing the ad.
			GameData.VIDEO_TYPE type = Singleton<GameData>.Instance.videoType;
			switch(type){
			case GameData.VIDEO_TYPE.revive:
				if (Singleton<GameData>.Instance.spriteMgr.revivePopupUI != null)
				{
					//캐릭터 살림
					Singleton<GameData>.Instance.spriteMgr.revivePopupUI.GetComponent<RevivePopupManager>().reviveCharacter();
				}
				break;
			case GameData.VIDEO_TYPE.rechallenge:
				if (Singleton<GameData>.Instance.spriteMgr.revivePopupUI != null)
				{
					//캐릭터 살림
					Singleton<GameData>.Instance.spriteMgr.revivePopupUI.GetComponent<RevivePopupManager>().reviveCharacter();
				}
				break;
			// Grants 20 gems. addIntegerCount is called with false, so it stages the GET_GEM
			// counter without flushing; updateGemCount(true) then writes the gem count and
			// flushes, which commits both values in one save.
			case GameData.VIDEO_TYPE.result_popup:
				Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.VIDEO_REWARD, Singleton<GameData>.Instance.spriteMgr.transform)
					.GetComponent<VideoRewardPopupManager>().showPopup();
				
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().unlockOpenSound();
				
				gemCount += 20;
				Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_GEM, 20, false);
				updateGemCount(true);
				break;
			case GameData.VIDEO_TYPE.bonus:
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>()
					.OverUI.GetComponent<ResultPopupManager>().completeShowBonusVideo(true);
				break;
			case GameData.VIDEO_TYPE.dungeon_charge_life:
				Singleton<GameData>.Instance.completeShowVideo(true);
				break;
			// These types hand the reward to the caller through the stored callback. A successful
			// video of a type not listed in this switch does nothing.
			case GameData.VIDEO_TYPE.reward_slot:
			case GameData.VIDEO_TYPE.attendance:
			case GameData.VIDEO_TYPE.event_ricecake:
			case GameData.VIDEO_TYPE.random_reward:
			case GameData.VIDEO_TYPE.charactermission_getitem:
			case GameData.VIDEO_TYPE.elevator:
			case GameData.VIDEO_TYPE.limited_item:
			case GameData.VIDEO_TYPE.limited_charge:
			case GameData.VIDEO_TYPE.dragon_egg:
				if(_completeShowVideo != null)
				{
					_completeShowVideo();
				}
				break;
			}
		}else{
			GameData.VIDEO_TYPE type = Singleton<GameData>.Instance.videoType;
			switch(type){
			// If the revive popup is open, the close button logic runs; otherwise the result popup
			// is shown directly, so the run still moves on to its results.
			case GameData.VIDEO_TYPE.revive:
				if (Singleton<GameData>.Instance.spriteMgr.revivePopupUI != null)
				{
					Singleton<GameData>.Instance.spriteMgr.revivePopupUI.GetComponent<RevivePopupManager>().onSelectCloseButton();
				}
				else{
					Singleton<GameData>.Instance.showResultPopup();
				}
				break;
			case GameData.VIDEO_TYPE.rechallenge:
				if (Singleton<GameData>.Instance.spriteMgr.revivePopupUI != null)
				{
					Singleton<GameData>.Instance.spriteMgr.revivePopupUI.GetComponent<RevivePopupManager>().onSelectCloseButton();
				}
				else{
					Singleton<GameData>.Instance.showResultPopup();
				}
				break;
			case GameData.VIDEO_TYPE.dungeon_charge_life:
				Singleton<GameData>.Instance.completeShowVideo(false);
				break;
			}
		}
	}

	public void completeUnityAds(ShowResult result)
	{
		// Only Finished counts as success. Skipped and Failed both take the failure branch below.
		if (result == ShowResult.Finished)
		{
			GameData.VIDEO_TYPE type = Singleton<GameData>.Instance.videoType;
			switch(type){
			case GameData.VIDEO_TYPE.revive:
				if (Singleton<GameData>.Instance.spriteMgr.revivePopupUI != null)
				{
					//캐릭터 살림
					Singleton<GameData>.Instance.spriteMgr.revivePopupUI.GetComponent<RevivePopupManager>().reviveCharacter();
				}
				break;
			case GameData.VIDEO_TYPE.rechallenge:
				if (Singleton<GameData>.Instance.spriteMgr.revivePopupUI != null)
				{
					//캐릭터 살림
					Singleton<GameData>.Instance.spriteMgr.revivePopupUI.GetComponent<RevivePopupManager>().reviveCharacter();
				}
				break;
			case GameData.VIDEO_TYPE.result_popup:
				Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.VIDEO_REWARD, Singleton<GameData>.Instance.spriteMgr.transform)
					.GetComponent<VideoRewardPopupManager>().showPopup();

				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().unlockOpenSound();
				
				gemCount += 20;
				Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_GEM, 20, false);
				updateGemCount(true);
				break;
			case GameData.VIDEO_TYPE.bonus:
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>()
					.OverUI.GetComponent<ResultPopupManager>().completeShowBonusVideo(true);
				break;
			case GameData.VIDEO_TYPE.dungeon_charge_life:
				Singleton<GameData>.Instance.completeShowVideo(true);
				break;
			case GameData.VIDEO_TYPE.reward_slot:
			case GameData.VIDEO_TYPE.attendance:
			case GameData.VIDEO_TYPE.event_ricecake:
			case GameData.VIDEO_TYPE.random_reward:
			case GameData.VIDEO_TYPE.charactermission_getitem:
			case GameData.VIDEO_TYPE.elevator:
			case GameData.VIDEO_TYPE.limited_item:
			case GameData.VIDEO_TYPE.limited_charge:
			case GameData.VIDEO_TYPE.dragon_egg:
				if(_completeShowVideo != null)
				{
					_completeShowVideo();
				}
				break;
			}
		}else{
			GameData.VIDEO_TYPE type = Singleton<GameData>.Instance.videoType;
			switch(type){
			case GameData.VIDEO_TYPE.revive:
				if (Singleton<GameData>.Instance.spriteMgr.revivePopupUI != null)
				{
					Singleton<GameData>.Instance.spriteMgr.revivePopupUI.GetComponent<RevivePopupManager>().onSelectCloseButton();
				}
				else{
					Singleton<GameData>.Instance.showResultPopup();
				}
				break;
			case GameData.VIDEO_TYPE.rechallenge:
				if (Singleton<GameData>.Instance.spriteMgr.revivePopupUI != null)
				{
					Singleton<GameData>.Instance.spriteMgr.revivePopupUI.GetComponent<RevivePopupManager>().onSelectCloseButton();
				}
				else{
					Singleton<GameData>.Instance.showResultPopup();
				}
				break;
			case GameData.VIDEO_TYPE.dungeon_charge_life:
				Singleton<GameData>.Instance.completeShowVideo(false);
				break;
			}
		}
	}

	/// <summary>
	/// Always returns false, so anything gated on it stays off.
	/// </summary>
	public bool isActiveStarButton() // 고급 광고 관련..
	{
		return false;
	}

	/// <summary>
	/// A dungeon never completed returns 0 instead of throwing.
	/// </summary>
	public int getDungeonCompletion(GameData.DUNGEON_ID dungeonID){
		if(!_dungeonCompletionDictionary.ContainsKey(dungeonID)){
			return 0;
		}
		
		return _dungeonCompletionDictionary[dungeonID];
	}

	public void setDungeonCompletion(GameData.DUNGEON_ID dungeonID, int count, bool isUpdateSaveData = true){
		_dungeonCompletionDictionary[dungeonID] = count;
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.DUNGEON_COMPLETION, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_dungeonCompletionDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	/// <summary>
	/// The first completion stores 1; later ones increment it. The whole dictionary is then written
	/// to SaveData, and flushed only if requested.
	/// </summary>
	public void addDungeonCompletion(GameData.DUNGEON_ID dungeonID, bool isUpdateSaveData = true){
		if(!_dungeonCompletionDictionary.ContainsKey(dungeonID)){
			_dungeonCompletionDictionary[dungeonID] = 1;
		}
		else{
			_dungeonCompletionDictionary[dungeonID]++;
		}
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.DUNGEON_COMPLETION, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_dungeonCompletionDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	/// <summary>
	/// The default item of each furniture slot, compared against GameData's constants, counts as
	/// unlocked even when the dictionary has no entry for it. For any other key a missing slot or
	/// key means locked.
	/// </summary>
	public bool getIsUnlockFurniture (GameData.FURNITURE_ID furnitureID, string key)
	{
		switch(furnitureID){
		case GameData.FURNITURE_ID.WALL:
			if(key == Singleton<GameData>.Instance.FURNITURE_WALL_NORMAL){
				return true;
			}
			break;
		case GameData.FURNITURE_ID.FLOOR:
			if(key == Singleton<GameData>.Instance.FURNITURE_FLOOR_NORMAL){
				return true;
			}
			break;
		case GameData.FURNITURE_ID.BED:
			if(key == Singleton<GameData>.Instance.FURNITURE_BED_NORMAL){
				return true;
			}
			break;
		case GameData.FURNITURE_ID.SHELF:
			if(key == Singleton<GameData>.Instance.FURNITURE_SHELF_NORMAL){
				return true;
			}
			break;
		case GameData.FURNITURE_ID.DECO:
			if(key == Singleton<GameData>.Instance.FURNITURE_DECO_EMPTY){
				return true;
			}
			break;
		}
		
		if(!_furnitureDictionary.ContainsKey(furnitureID) || !_furnitureDictionary[furnitureID].ContainsKey(key)){
			return false;
		}

		return _furnitureDictionary[furnitureID][key];
	}

	/// <summary>
	/// Creates the inner dictionary on the first unlock in a slot and always stores true; no method
	/// here locks an item again.
	/// </summary>
	public void setIsUnlockFurniture (GameData.FURNITURE_ID furnitureID, string key, bool isUpdateSaveData = true)
	{
		if(!_furnitureDictionary.ContainsKey(furnitureID)){
			_furnitureDictionary[furnitureID] = new Dictionary<string, bool>();
		}
		
		_furnitureDictionary[furnitureID][key] = true;
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_FURNITURE, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_furnitureDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	/// <summary>
	/// An empty string means nothing is selected for that slot.
	/// </summary>
	public string getSelectFurniture (GameData.FURNITURE_ID furnitureID)
	{
		if(!_furnitureSelectDictionary.ContainsKey(furnitureID)){
			return string.Empty;
		}
		
		return _furnitureSelectDictionary[furnitureID];
	}
	
	public void setSelectFurniture (GameData.FURNITURE_ID furnitureID, string key, bool isUpdateSaveData = true)
	{
		_furnitureSelectDictionary[furnitureID] = key;
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SELECTED_FURNITURE, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_furnitureSelectDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	/// <summary>
	/// The three basic emoticons are always unlocked. Others need a true entry in the dictionary.
	/// </summary>
	public bool getIsUnlockEmoticon(GameData.EMOTICON_ID emoticonID){
		if(emoticonID == GameData.EMOTICON_ID.basicsmile ||
		   emoticonID == GameData.EMOTICON_ID.basicsad ||
		   emoticonID == GameData.EMOTICON_ID.basicnono){
			return true;
		}
		
		if(!_emoticonDictionary.ContainsKey(emoticonID)){
			return false;
		}
		
		return _emoticonDictionary[emoticonID];
	}
	
	/// <summary>
	/// Unlike most update methods here, this one defaults to not flushing, so the caller decides
	/// when to call updateSaveData.
	/// </summary>
	public void updateUnlockEmoticon(GameData.EMOTICON_ID emoticonID, bool isUpdateSaveData = false){
		_emoticonDictionary[emoticonID] = true;
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_EMOTICON, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_emoticonDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	/// <summary>
	/// An unassigned slot reads as EMOTICON_ID.empty.
	/// </summary>
	public GameData.EMOTICON_ID getEmoticonSlot(GameData.EMOTICON_SLOT_ID slotID){
		if(!_emoticonSlotDictionary.ContainsKey(slotID)){
			return GameData.EMOTICON_ID.empty;
		}
		
		return _emoticonSlotDictionary[slotID];
	}
	
	public void updateEmoticonSlot(GameData.EMOTICON_SLOT_ID slotID, GameData.EMOTICON_ID emoticonID, bool isUpdateSaveData = false){
		_emoticonSlotDictionary[slotID] = emoticonID;
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_EMOTICON_SLOT, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_emoticonSlotDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}
	
	/// <summary>
	/// A character with no stored team level is treated as level 1, while getTeamExp treats a
	/// missing entry as 0 exp.
	/// </summary>
	public int getTeamLevel(GameData.CHAR_ID charID){
		if(!_teamLevelDictionary.ContainsKey(charID)){
			return 1;
		}
		
		return _teamLevelDictionary[charID];
	}
	
	public void updateTeamLevel(GameData.CHAR_ID charID, int level, bool isUpdateSaveData = false){
		_teamLevelDictionary[charID] = Convert.ToByte(level);
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TEAM_LEVEL, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_teamLevelDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}
	
	public int getTeamExp(GameData.CHAR_ID charID){
		if(!_teamExpDictionary.ContainsKey(charID)){
			return 0;
		}
		
		return _teamExpDictionary[charID];
	}
	
	/// <summary>
	/// Accumulates exp, while updateTeamExp below replaces it. Both write the whole exp dictionary
	/// and by default do not flush.
	/// </summary>
	public void addTeamExp(GameData.CHAR_ID charID, int exp, bool isUpdateSaveData = false){
		if(!_teamExpDictionary.ContainsKey(charID)){
			_teamExpDictionary[charID] = exp;
		}
		else{
			_teamExpDictionary[charID] += exp;
		}
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TEAM_EXP, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_teamExpDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}
	
	public void updateTeamExp(GameData.CHAR_ID charID, int exp, bool isUpdateSaveData = false){
		_teamExpDictionary[charID] = exp;
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TEAM_EXP, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_teamExpDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}
	
	/// <summary>
	/// An unassigned team slot reads as CHAR_NON. The same holds for getTeamBest.
	/// </summary>
	public GameData.CHAR_ID getTeamSlot(GameData.TEAM_SLOT_ID slotID){
		if(!_teamSlotDictionary.ContainsKey(slotID)){
			return GameData.CHAR_ID.CHAR_NON;
		}
		
		return _teamSlotDictionary[slotID];
	}
	
	public void updateTeamSlot(GameData.TEAM_SLOT_ID slotID, GameData.CHAR_ID charID, bool isUpdateSaveData = false){
		_teamSlotDictionary[slotID] = charID;
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TEAM_SLOT, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_teamSlotDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}
	
	public GameData.CHAR_ID getTeamBest(GameData.TEAM_SLOT_ID slotID){
		if(!_teamBestDictionary.ContainsKey(slotID)){
			return GameData.CHAR_ID.CHAR_NON;
		}
		
		return _teamBestDictionary[slotID];
	}
	
	public void updateTeamBest(GameData.TEAM_SLOT_ID slotID, GameData.CHAR_ID charID, bool isUpdateSaveData = false){
		_teamBestDictionary[slotID] = charID;
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TEAM_BEST_SLOT, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_teamBestDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	public int getIntegerCount(GameData.INTEGER_ID integerID){
		if(!_integerDictionary.ContainsKey(integerID)){
			return 0;
		}
		
		return _integerDictionary[integerID];
	}

	public void setIntegerCount(GameData.INTEGER_ID integerID, int count, bool isUpdateSaveData = true){
		_integerDictionary[integerID] = count;
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.INTEGER, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_integerDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	/// <summary>
	/// A counter that does not exist yet starts at addCount. Negative values are accepted and
	/// reduce the counter.
	/// </summary>
	public void addIntegerCount(GameData.INTEGER_ID integerID, int addCount, bool isUpdateSaveData = true){
		if(!_integerDictionary.ContainsKey(integerID)){
			_integerDictionary[integerID] = addCount;
		}
		else{
			_integerDictionary[integerID] += addCount;
		}
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.INTEGER, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_integerDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}
	
	/// <summary>
	/// Picks uniformly among owned, visible characters. Unity's integer Random.Range excludes its
	/// upper bound, so every index is valid. The caller must ensure at least one such character
	/// exists, because with none the list is empty and the indexing throws.
	/// </summary>
	public GameData.CHAR_ID getHaveRandomCharacter()
	{
		List<GameData.CHAR_ID> haveCharacterList = new List<GameData.CHAR_ID>();
		
		foreach(KeyValuePair<GameData.CHAR_ID, bool> pair in Singleton<UserData>.Instance.charDictionary){
			if(pair.Value && !Singleton<GameData>.Instance.getIsInvisibleCharacter(pair.Key)){
				haveCharacterList.Add(pair.Key);
			}
		}
		
		int randomIndex = UnityEngine.Random.Range(0, haveCharacterList.Count);
		
		return haveCharacterList[randomIndex];
	}

	/// <summary>
	/// Checks GameData's title definitions, not the player's progress, so it answers whether the
	/// title exists at all for that character.
	/// </summary>
	public bool existCharTitle(GameData.CHAR_ID charID, string key){
		if(!Singleton<GameData>.Instance.characterTitleConditionDic.ContainsKey(charID)){
			return false;
		}
		
		if(!Singleton<GameData>.Instance.characterTitleConditionDic[charID].ContainsKey(key)){
			return false;
		}
		
		return true;
	}
	
	public int getCharTitleCondition(GameData.CHAR_ID charID, string key){
		if(!_charTitleDictionary.ContainsKey(charID)){
			return 0;
		}
		
		if(!_charTitleDictionary[charID].ContainsKey(key)){
			return 0;
		}
		
		return _charTitleDictionary[charID][key];
	}
	
	/// <summary>
	/// Expects an inner dictionary for charID to exist already, for example one created by
	/// addCharTitleCondition; otherwise the indexer throws KeyNotFoundException.
	/// </summary>
	public void setCharTitleCondition(GameData.CHAR_ID charID, string key, int value, bool isUpdateSaveData = true){
		_charTitleDictionary[charID][key] = value;
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.CHAR_TITLE_CONDITION, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_charTitleDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}
	
	/// <summary>
	/// Creates the inner dictionary and the key on first use, so the first call stores addValue and
	/// later calls add to it. For example, adding 3 twice gives 6.
	/// </summary>
	public void addCharTitleCondition(GameData.CHAR_ID charID, string key, int addValue, bool isUpdateSaveData = true){
		if(!_charTitleDictionary.ContainsKey(charID)){
			_charTitleDictionary[charID] = new Dictionary<string, int>();
		}
		
		if(!_charTitleDictionary[charID].ContainsKey(key)){
			_charTitleDictionary[charID][key] = addValue;
		}
		else{
			_charTitleDictionary[charID][key] += addValue;
		}
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.CHAR_TITLE_CONDITION, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_charTitleDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}
	
	public bool getCharTitleReward(GameData.CHAR_ID charID, string key){
		if(!_charTitleRewardDictionary.ContainsKey(charID)){
			return false;
		}
		
		return _charTitleRewardDictionary[charID].Contains(key);
	}
	
	/// <summary>
	/// List.Add does not check for duplicates, so recording the same key twice makes
	/// getCharacterTitleCount count it twice. Callers check getCharTitleReward first when that
	/// matters.
	/// </summary>
	public void setCharTitleReward(GameData.CHAR_ID charID, string key, bool isUpdateSaveData = true){
		if(!_charTitleRewardDictionary.ContainsKey(charID)){
			_charTitleRewardDictionary[charID] = new List<string>();
		}
		_charTitleRewardDictionary[charID].Add(key);
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.CHAR_TITLE_REWARD, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_charTitleRewardDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}
	
	public string getCharTitleSelect(GameData.CHAR_ID charID){
		if(!_charTitleSelectDictionary.ContainsKey(charID)){
			return string.Empty;
		}
		
		return _charTitleSelectDictionary[charID];
	}
	
	public void setCharTitleSelect(GameData.CHAR_ID charID, string key, bool isUpdateSaveData = true){
		_charTitleSelectDictionary[charID] = key;
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.CHAR_TITLE_SELECT, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_charTitleSelectDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	/// <summary>
	/// Status values live only in memory; neither setter below touches SaveData.
	/// </summary>
	public int getStatus(GameData.STATUS_ID statusID){
		if(!_statusDictionary.ContainsKey(statusID)){
			return 0;
		}
		
		return _statusDictionary[statusID];
	}
	
	public void setStatus(GameData.STATUS_ID statusID, int data){
		_statusDictionary[statusID] = data;	
	}
	
	public void addStatus(GameData.STATUS_ID statusID, int data){
		if(_statusDictionary.ContainsKey(statusID)){
			_statusDictionary[statusID] += data;
		}
		else{
			_statusDictionary[statusID] = data;
		}
	}
	
	/// <summary>
	/// Counts characters that are owned, visible, unlocked with gold and of the BUTTON special
	/// type. All four conditions must hold for a character to count.
	/// </summary>
	public int getHaveSpecialButtonCharacterAmount(){
		int amount = 0;

		foreach(KeyValuePair<GameData.CHAR_ID, bool> pair in Singleton<UserData>.Instance.charDictionary){
			if(pair.Value && 
			   !Singleton<GameData>.Instance.getIsInvisibleCharacter(pair.Key) && 
			   Singleton<GameData>.Instance.CharacterPath[pair.Key].unlockType == GameData.UNLOCK_TYPE.GOLD && 
			   Singleton<GameData>.Instance.CharacterPath[pair.Key].specialType == GameData.CHAR_SPECIAL_TYPE.BUTTON){

				amount++;
			}
		}
		
		return amount;
	}

	public int getHaveCharacterAmount(){
		int amount = 0;
		
		foreach(KeyValuePair<GameData.CHAR_ID, bool> pair in Singleton<UserData>.Instance.charDictionary){
			if(pair.Value && !Singleton<GameData>.Instance.getIsInvisibleCharacter(pair.Key)){
				amount++;
			}
		}
		
		return amount;
	}

	/// <summary>
	/// The total number of title rewards taken across all characters, found by adding up the
	/// lengths of every list.
	/// </summary>
	public int getCharacterTitleCount(){
		int count = 0;
		
		foreach(KeyValuePair<GameData.CHAR_ID, List<string>> pair in _charTitleRewardDictionary){
			count += pair.Value.Count;
		}

		return count;
	}

	/// <summary>
	/// Counts every stored true flag across all slots. Default items that were never stored are not
	/// included.
	/// </summary>
	public int getBuyFurnitureCount(){
		int count = 0;
		foreach(var SetParam in _furnitureDictionary){
			// 해당 가구안에 서브파라미터가 있다.
			foreach(var subParam in SetParam.Value){
				if(subParam.Value == true){
					count++;
				}
			}	
		}

		return count;
	}

	/// <summary>
	/// Every mission must have count at least maxCount. An empty mission list counts as complete.
	/// </summary>
	public bool isCompleteDailyMission(){
		List <DailyMissionData> dataList = getDailyMissionData(); 
		bool isComplete = true;
		
		for(int i = 0; i < dataList.Count; i++){
			DailyMissionData dailyMissionData = dataList[i];
			if(dailyMissionData.count < dailyMissionData.maxCount){
				isComplete = false;
				break;
			}
		}
		
		return isComplete;
	}

	/// <summary>
	/// No weekly missions counts as cleared. Otherwise only the last entry's condition is checked:
	/// with conditions {5, 10, 20}, a weeklyItemCount of 20 returns true and 19 returns false.
	/// </summary>
	public bool getIsClearWeeklyMission() {
		List<WeeklyMissionData> weeklyMissionDataList = getWeeklyMissionData();
		if (weeklyMissionDataList.Count == 0) {
			return true;
		}

		WeeklyMissionData weeklyMissionData = weeklyMissionDataList[weeklyMissionDataList.Count - 1];
		if (weeklyItemCount >= weeklyMissionData.condition) {
			return true;
		}
		return false;
	}

	public bool getIsAllClearWeeklyMission() {
		// Each reward type is resolved to its CHAR_ID through GameData. unlockCount counts the
		// ones still locked, so the method returns true only when every listed character is
		// unlocked.
		List<GameData.WEEKLY_REWARD_CHARACTER_TYPE> clearList = new List<GameData.WEEKLY_REWARD_CHARACTER_TYPE>();
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GWANU);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_JANGBI);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_DIAOCHAN);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HERMES);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ATHENA);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HADES);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_POSEIDON);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GRIMREAPER);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GHOST);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_PUPPET);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_INVISIBLE);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_WEATHERMASTER);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_PSYCHOKINESIS);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ARCHER);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GYMNAST);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_SWIMMER);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_MEDUSA);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CENTAUR);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ENT);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_SKATEBOARDER);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CYCLIST);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_INLINE);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GROOM);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_BRIDE);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ORC);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_TROLL);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_FAIRY);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_TINWOODMAN);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_DOROTHY);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_COWARDLYLION);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HOLMES);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_LESTRADE);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CLIENT);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ASTAROTH);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_DEVILKING);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ABADDON);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ZHUGELIANG);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_PANGTONG);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_SIMAYI);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ALICE);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HEARTQUEEN);
		clearList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CARDSOLDIER);

		int unlockCount = 0;
		for (int i = 0; i < clearList.Count; i++) {
			GameData.CHAR_ID weeklyCharacterID = Singleton<GameData>.Instance.getWeeklyCharacterID(clearList[i]);
			if (!Singleton<GameData>.Instance.getIsUnlockCharacter(weeklyCharacterID)) {
				unlockCount++;
			}
		}
		if (unlockCount == 0) {
			return true;
		}
		return false;
	}

	public Dictionary<GameData.CHAR_ID, CharacterMissionData> getCharacterMissionData() {
		return _characterMissionDictionary;
	}

	/// <summary>
	/// Rebuilds each entry from GameData's static mission info plus the saved nowcount and
	/// iscomplete. It reads the JSON that updateCharacterMissionDataList writes, so the two key
	/// names must stay identical.
	/// </summary>
	public void loadCharacterMissionDataList (Dictionary<GameData.CHAR_ID, string> dataList)
	{
		foreach (var pair in dataList) {
			CharacterMissionData info = Singleton<GameData>.Instance.getCharacterMissionInfo(pair.Key);
			
			JsonData json = JsonMapper.ToObject(pair.Value);
			int nowCount = Convert.ToInt32(json["nowcount"].ToString());
			bool isComplete = Convert.ToBoolean(json["iscomplete"].ToString());
			
			characterMissionDataList[pair.Key] = new CharacterMissionData(info.characterMissionType, info.characterMissionReward, nowCount, info.condition, info.achieveCount);
			characterMissionDataList[pair.Key].isComplete = isComplete;
		}
	}

	/// <summary>
	/// Parses every stored JSON string on each call and returns new objects, so editing the
	/// returned list changes nothing. Persist changes through setWeeklyMissionData instead.
	/// </summary>
	public List<WeeklyMissionData> getWeeklyMissionData()
	{
		List <WeeklyMissionData> dataList = new List<WeeklyMissionData>(); 
		
		for(int i = 0; i < _weeklyMissionDataList.Count; i++){
			string dataString = _weeklyMissionDataList[i];
			JsonData data = JsonMapper.ToObject(dataString);
			GameData.WEEKLY_REWARD_TYPE rewardType = (GameData.WEEKLY_REWARD_TYPE)Convert.ToInt32(data["type"].ToString());
			GameData.WEEKLY_REWARD_CHARACTER_TYPE characterType = (GameData.WEEKLY_REWARD_CHARACTER_TYPE)Convert.ToInt32(data["chartype"].ToString());
			int condition = Convert.ToInt32(data["condition"].ToString());
			int rewardCount = Convert.ToInt32(data["rewardcount"].ToString());
			bool isGetReward = Convert.ToBoolean(data["isget"].ToString());
			
			WeeklyMissionData missionData = new WeeklyMissionData(rewardType, characterType, condition, rewardCount, isGetReward);
			
			dataList.Add(missionData);
		}
		
		return dataList;
	}
	
	/// <summary>
	/// Same pattern as the weekly reader: fresh objects from the stored JSON on every call. List
	/// position i corresponds to the index taken by setDailyMissionData.
	/// </summary>
	public List <DailyMissionData> getDailyMissionData()
	{
		List <DailyMissionData> dataList = new List<DailyMissionData>(); 
		
		for(int i = 0; i < _dailyMissionDataList.Count; i++){
			string dataString = _dailyMissionDataList[i];
			JsonData data = JsonMapper.ToObject(dataString);
			GameData.DAILY_MISSION_TYPE type = (GameData.DAILY_MISSION_TYPE)Convert.ToInt32(data["type"].ToString());
			GameData.CHAR_ID charID = (GameData.CHAR_ID)Convert.ToInt32(data["charid"].ToString());
			int condition = Convert.ToInt32(data["condition"].ToString());
			int count = Convert.ToInt32(data["count"].ToString());
			int maxCount = Convert.ToInt32(data["maxcount"].ToString());
			
			DailyMissionData missionData = new DailyMissionData(type, charID, condition, count, maxCount);
			
			dataList.Add(missionData);
		}
		
		return dataList;
	}
	
	/// <summary>
	/// Splits "level/count" at the first '/'. For example "3/120" gives level 3 and count 120, and
	/// a part that fails to parse becomes 0. The mission type must already have an entry, because
	/// the dictionary is indexed directly.
	/// </summary>
	public MissionData getMissionData(GameData.MISSION_TYPE type)
	{
		int level = 0;
		int count = 0;
		string levelCount = _missionLevelDictionary[type];
		string strLevel = levelCount.Substring(0, levelCount.IndexOf("/"));
		string strCount = levelCount.Substring(levelCount.IndexOf("/")+1);

        int.TryParse(strLevel, out level);
        int.TryParse(strCount, out count);
		
		return new MissionData(level, count);
	}
	
	/// <summary>
	/// Stores the value through setMissionData, then writes and flushes the whole mission
	/// dictionary. setMissionData alone changes memory only.
	/// </summary>
	public void updateMissionData(GameData.MISSION_TYPE type, int level, int count){
		setMissionData(type, level, count);
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_LEVEL, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_missionLevelDictionary));
		Singleton<SaveData>.Instance.updateSaveData();
	}
	
	public void setMissionData(GameData.MISSION_TYPE type, int level, int count){
		_missionLevelDictionary[type] = level.ToString()+"/"+count.ToString();
	}
	
	/// <summary>
	/// Splits "unlock/count" the same way. Only an unlock value of 1 counts as owned: "1/30" gives
	/// isGet true with count 30, and "0/30" gives isGet false. The pet must have an entry, because
	/// the dictionary is indexed directly.
	/// </summary>
	public PetInfo getPetInfo(GameData.PET_ID petID)
	{
		int unlock = 0;
		int count = 0;
		string unlockCount = _petDictionary[petID];
		string strUnlock = unlockCount.Substring(0, unlockCount.IndexOf("/"));
		string strCount = unlockCount.Substring(unlockCount.IndexOf("/")+1);
		int.TryParse(strUnlock, out unlock);
		int.TryParse(strCount, out count);
		
		bool isGet = false;
		
		if(unlock == 1) 
			isGet = true;
		
		return new PetInfo(isGet, count);
	}
	
	/// <summary>
	/// Besides the saved flag, this marks the map and the characters tied to it as active in
	/// GameData's runtime tables, which are not saved here. When isSaveUpdate is false the map
	/// dictionary is not written to SaveData at all, so the caller must write it, as updateItemData
	/// does.
	/// </summary>
	public void updateMapUnlock(GameData.MAP_ID mapID, bool isSaveUpdate = true)
	{
		_mapDictionary[mapID] = true;
		Singleton<GameData>.Instance.MapPath[mapID].isActive = true;
		
		switch(mapID){
		case GameData.MAP_ID.MAP_JUNGLE:
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_HUNTER].isActive = true;
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_WOLFGIRL].isActive = true;
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_SORCERER].isActive = true;
			break;
		case GameData.MAP_ID.MAP_SPACECITY:
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_SPACECOP].isActive = true;
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_ALIEN].isActive = true;
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_CYBORG].isActive = true;
			break;
		case GameData.MAP_ID.MAP_TOWER:
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_WIZARD].isActive = true;
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_KNIGHT].isActive = true;
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_PRINCESS].isActive = true;
			break;
		case GameData.MAP_ID.MAP_TREE:
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_SWORDMAN].isActive = true;
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_TROUBADO].isActive = true;
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_WITCH].isActive = true;
			break;
		case GameData.MAP_ID.MAP_CANDY:
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_SANTA].isActive = true;
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_CUPID].isActive = true;
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_TOMBOY].isActive = true;
			break;
		case GameData.MAP_ID.MAP_CEMETERY:
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_ZOMBIE].isActive = true;
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_MUMMY].isActive = true;
			break;
		case GameData.MAP_ID.MAP_CHINA:
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_CHINESEFAIRY].isActive = true;
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_XIAN].isActive = true;
			break;
		case GameData.MAP_ID.MAP_WINTER:
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_LITTLESNOWMAN].isActive = true;
			break;
		case GameData.MAP_ID.MAP_DESERT:
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_MERCHANT].isActive = true;
			break;
		case GameData.MAP_ID.MAP_BEACH:
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_LIFEGUARD].isActive = true;
			break;
		}
		
		if(isSaveUpdate){
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_MAP, 
			                                   Singleton<SaveData>.Instance.getDictionaryToString(_mapDictionary));
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}
	
	/// <summary>
	/// Sets the string to "1/0", which also resets the count to zero for a pet that was already
	/// owned.
	/// </summary>
	public void updatePetUnlock(GameData.PET_ID petID, bool isUpdateSaveData = true)
	{
		_petDictionary[petID] = "1/0";
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_PET, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_petDictionary));
		Singleton<GameData>.Instance.PetPath[petID].isActive = true;
		
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}
	
	/// <summary>
	/// Callers edit bonusDictionary directly and then call this to write and flush it.
	/// </summary>
	public void updateBonusItemList()
	{
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.BONUS_ITEM, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_bonusDictionary));
		Singleton<SaveData>.Instance.updateSaveData();
	}
	
	/// <summary>
	/// Replaces the count and keeps the unlock flag at 1, so calling this also marks the pet as
	/// owned.
	/// </summary>
	public void updatePetCount(GameData.PET_ID petID, int count, bool isUpdateSaveData = true)
	{
		_petDictionary[petID] = "1/" + count;
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_PET, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_petDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}
	
	/// <summary>
	/// Reads the separate pet level dictionary and defaults to 0. getPetLevel below derives a level
	/// from the stored count instead.
	/// </summary>
	public int getNowPetLevel(GameData.PET_ID petID){
		if(!_petLevelDictionary.ContainsKey(petID)){
			return 0;
		}
		
		return _petLevelDictionary[petID];
	}

	public void setNowPetLevel(GameData.PET_ID petID, int level, bool isUpdateSaveData = true){
		_petLevelDictionary[petID] = level;
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.PET_LEVEL, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_petLevelDictionary));
		
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	/// <summary>
	/// Starts at level 1 and walks every threshold, gaining a level and subtracting the threshold
	/// whenever the remaining count covers it. A threshold it cannot pay does not stop the loop, so
	/// later smaller ones can still apply. With {10, 20, 30} and count 35 the result is 3, with 5
	/// left over; with {10, 50, 5} and count 20 it is also 3. Pets missing from g_mapPetInfo stay
	/// at level 1.
	/// </summary>
	public int getPetLevel(GameData.PET_ID petID)
	{
		int level = 1;
		if (Singleton<GameData>.Instance.g_mapPetInfo.ContainsKey(petID)) {
			int count = getPetInfo(petID).count;
			List<int> evolutionList = Singleton<GameData>.Instance.g_mapPetInfo[petID].evolutionList;
			for(int i=0; i < evolutionList.Count; i++)
			{
				
				if(count >= evolutionList[i])
				{
					level++;
					count -= evolutionList[i];
				}
			}
			// Keeps the result at most one above the number of thresholds.
			if(level > evolutionList.Count + 1)
			{
				level = evolutionList.Count + 1;
			}
		}
		return level;
	}
	
	//스킨 관련
	public bool getIsUnlockButtonSkin (GameData.BUTTON_SKIN_ID buttonSkinID)
	{
		if(!_buttonSkinDictionary.ContainsKey(buttonSkinID)){
			return false;
		}
		
		return _buttonSkinDictionary[buttonSkinID];
	}

	public bool getIsUnlockStairs (GameData.STAIRS_ID stairsID)
	{
		if(!_stairsDictionary.ContainsKey(stairsID)){
			return false;
		}
		
		return _stairsDictionary[stairsID];
	}
	
	/// <summary>
	/// Also marks the skin active in GameData's runtime table, which is not part of the saved data.
	/// </summary>
	public void updateButtonSkinUnlock(GameData.BUTTON_SKIN_ID buttonSkinID, bool isUpdateSaveData = true)
	{
		_buttonSkinDictionary[buttonSkinID] = true;
		Singleton<GameData>.Instance.ButtonSkinPath[buttonSkinID].isActive = true;
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_BUTTON_SKIN, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_buttonSkinDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	public void updateStairsUnlock(GameData.STAIRS_ID stairsID, bool isUpdateSaveData = true)
	{
		_stairsDictionary[stairsID] = true;
		Singleton<GameData>.Instance.StairsPath[stairsID].isActive = true;
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_STAIRS, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_stairsDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}
	
	//캐릭터 관련
	public void updateCharUnlock(GameData.CHAR_ID charID, bool isUpdateSaveData = true)
	{
		_charDictionary[charID] = true;
		setIsNewCharacter(charID, true, false);
		
		if(Singleton<GameData>.Instance.existCharacterTitle(charID)){
			setIsNewCharTitle(charID, true, false);
		}
		
		updateNextRandomCharacter();
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_CHARACTER, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_charDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	/// <summary>
	/// Iterates existing keys only, so the per-character getter never returns null here. The loop
	/// stops at the first character with its CHARACTER bit set.
	/// </summary>
	public bool getIsNewCharacter(){
		foreach(KeyValuePair<GameData.CHAR_ID, byte> pair in _charNewDictionary){
			bool? isNew = getIsNewCharacter(pair.Key);
			if(isNew != null && (bool)isNew){
				return true;
			}
		}
		
		return false;
	}
	
	public bool getIsNewCharTitle(){
		foreach(KeyValuePair<GameData.CHAR_ID, byte> pair in _charNewDictionary){
			bool? isNew = getIsNewCharTitle(pair.Key);
			if(isNew != null && (bool)isNew){
				return true;
			}
		}
		
		return false;
	}

	/// <summary>
	/// Tri-state result: null when the character has no byte yet, otherwise the CHARACTER bit.
	/// getIsNewCharTitle reads the CHAR_TITLE bit of the same byte.
	/// </summary>
	public bool? getIsNewCharacter(GameData.CHAR_ID charID){
		if(!_charNewDictionary.ContainsKey(charID)){
			return null;
		}
		
		BitArray bitArray = byteToBitArray(_charNewDictionary[charID]);
		
		return bitArray.Get(Convert.ToInt32(GameData.CHAR_NEW.CHARACTER));
	}

	public void setIsNewCharacter(GameData.CHAR_ID charID, bool isNew, bool isUpdateSaveData = true){
		// Starts from eight cleared bits and loads the stored byte if there is one, so setting the
		// CHARACTER bit keeps the CHAR_TITLE bit and any other bit in that byte.
		BitArray bitArray = new BitArray(8);
		
		if(_charNewDictionary.ContainsKey(charID)){
			bitArray = byteToBitArray(_charNewDictionary[charID]);
			Debug.Log("EXIST NEW CHARACTER = " + _charNewDictionary[charID]);
		}
		
		bitArray.Set(Convert.ToInt32(GameData.CHAR_NEW.CHARACTER), isNew);
		_charNewDictionary[charID] = bitArrayToByte(bitArray);
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.CHAR_NEW, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_charNewDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	public bool? getIsNewCharTitle(GameData.CHAR_ID charID){
		if(!_charNewDictionary.ContainsKey(charID)){
			return null;
		}
		
		BitArray bitArray = byteToBitArray(_charNewDictionary[charID]);
		
		return bitArray.Get(Convert.ToInt32(GameData.CHAR_NEW.CHAR_TITLE));
	}
	
	public void setIsNewCharTitle(GameData.CHAR_ID charID, bool isNew, bool isUpdateSaveData = true){
		// Same read-modify-write as setIsNewCharacter, on the CHAR_TITLE bit. The Debug.Log calls
		// only trace the byte before and after the change.
		BitArray bitArray = new BitArray(8);
		
		if(_charNewDictionary.ContainsKey(charID)){
			bitArray = byteToBitArray(_charNewDictionary[charID]);
			Debug.Log("EXIST NEW CHAR TITLE = " + _charNewDictionary[charID] + "   BIT ARRAY COUNT = " + bitArray.Count);
		}
		
		bitArray.Set(Convert.ToInt32(GameData.CHAR_NEW.CHAR_TITLE), isNew);
		Debug.Log("SET BIT ARRAY COUNT = " + bitArray.Count);
		_charNewDictionary[charID] = bitArrayToByte(bitArray);
		Debug.Log("SET NEW CHAR TITLE = " + _charNewDictionary[charID]);
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.CHAR_NEW, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_charNewDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	/// <summary>
	/// BitArray puts a byte's least significant bit at index 0, so byte 5 gives bits 0 and 2 set
	/// and the rest clear.
	/// </summary>
	public BitArray byteToBitArray(byte bitByte){
		return new BitArray(new byte[]{bitByte});
	}

	/// <summary>
	/// Only an array of exactly eight bits is packed; any other length returns 0. CopyTo packs
	/// index 0 into the least significant bit, so this reverses byteToBitArray: bits 0 and 2 set
	/// give 5.
	/// </summary>
	public byte bitArrayToByte(BitArray bitArray){
		if(bitArray.Count != 8){
			return 0;
		}
		
		byte[] value = new byte[1];
		bitArray.CopyTo(value, 0);
		
		return value[0];
	}

	public void updateNextRandomCharacter()
	{	
		int haveAmount = Singleton<UserData>.Instance.getHaveCharacterAmount();
		int randomAmout = Singleton<UserData>.Instance.randomCharacterList.Count;
		
		// Picks only when no pick is pending and the random list is still shorter than the owned
		// count. For example, with 10 owned and 10 in the list nothing happens. The two keys are
		// staged in SaveData without a flush.
		if(Singleton<UserData>.Instance.randomNextCharacter == null && randomAmout < haveAmount){
			GameData.CHAR_ID charID = Singleton<GameData>.Instance.getRandomNextCharacter();
			Singleton<UserData>.Instance.randomNextCharacter = charID;
			Singleton<UserData>.Instance.randomTotalCount = 0;
			
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.RANDOM_NEXT_CHARACTER, 
			                                   Singleton<UserData>.Instance.randomNextCharacter.ToString());
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.RANDOM_TOTAL_COUNT, 
			                                   Singleton<UserData>.Instance.randomTotalCount.ToString());
		}
	}
	
	//스킨 관련
	public void updateSkinUnlock(GameData.CHAR_ID charID, int skinIndex){
		if(!_charSkinIsUnlockDictionary[charID].Contains(skinIndex)){
			_charSkinIsUnlockDictionary[charID].Add(skinIndex);
		}
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SKIN_ISUNLOCK, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_charSkinIsUnlockDictionary));
		Singleton<SaveData>.Instance.updateSaveData();
	}
	
	public void updateSkinSelect(GameData.CHAR_ID charID, int skinIndex, bool isUpdateSaveData = true){
		_charSkinSelectDictionary[charID] = skinIndex;
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SKIN_SELECT, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_charSkinSelectDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}
	
	/// <summary>
	/// Persists coinCount as it stands; callers change the field first. The gem and crystal methods
	/// below work the same way.
	/// </summary>
	public void updateCoinCount(bool isUpdateSaveData = true){
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.COIN_COUNT, coinCount.ToString());
		
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	public void updateGemCount(bool isUpdateSaveData = true){
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.GEM_COUNT, gemCount.ToString());
		
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	public void updateCrystalCount(bool isUpdateSaveData = true){
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.CRYSTAL_COUNT, crystalCount.ToString());
		
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	/// <summary>
	/// This and the next two incentive methods always flush and have no flag to skip saving.
	/// </summary>
	public void updateCoinIncentive(){
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.COIN_INCENTIVE, coinIncentive.ToString());
		
		Singleton<SaveData>.Instance.updateSaveData();
	}

	public void updateTapjoyIncentive(){
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TAPJOY_INCENTIVE, tapjoyIncentive.ToString());
		
		Singleton<SaveData>.Instance.updateSaveData();
	}

	public void updateValuePotionIncentive()
	{
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.VALUEPOTION_INCENTIVE, valuepotionIncentive.ToString());
		
		Singleton<SaveData>.Instance.updateSaveData();
	}
	
	/// <summary>
	/// Writes the in-memory score and flushes, so set TotalScore first. updateBestScore does the
	/// same for BestScore.
	/// </summary>
	public void updateTotalScore(){
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TOTAL_SCORE, Singleton<UserData>.Instance.TotalScore.ToString());
		
		Singleton<SaveData>.Instance.updateSaveData();
	}

	public void updateBestScore(){
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.BEST_SCORE, Singleton<UserData>.Instance.BestScore.ToString());
		
		Singleton<SaveData>.Instance.updateSaveData();
	}

	public void updateHardScore(){
	
	}

	/// <summary>
	/// Only ever sets true; no method here clears an icon flag.
	/// </summary>
	public void updateIconNew(GameData.ICON_ID iconID, bool isUpdateSaveData = true){
		_iconDictionary[iconID] = true;
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.ICON_NEW, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_iconDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	public void updateOnOff(GameData.ONOFF_ID onOffID, bool isOn, bool isUpdateSaveData = true){
		_onOffDictionary[onOffID] = isOn;
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.ONOFF, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_onOffDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	/// <summary>
	/// A toggle that was never stored reads as off.
	/// </summary>
	public bool getOnOff(GameData.ONOFF_ID onOffID){
		if(_onOffDictionary.ContainsKey(onOffID)){
			return _onOffDictionary[onOffID];
		}

		return false;
	}

	/// <summary>
	/// Same effect as setIntegerCount, but the caller must always say whether to flush, since this
	/// parameter has no default.
	/// </summary>
	public void updateInteger(GameData.INTEGER_ID integerID, int integerNum, bool isUpdateSaveData){
		_integerDictionary[integerID] = integerNum;
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.INTEGER, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_integerDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	/// <summary>
	/// The increment uses the indexer directly, so the type must already have an entry;
	/// updateInitIsShowFeatured creates one for every FEATURED_TYPE value.
	/// </summary>
	public void updateIsShowFeatured(GameData.FEATURED_TYPE type){
		_isShowFeaturedDictionary[type]++;
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.IS_SHOW_FEATURED, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_isShowFeaturedDictionary));
		Singleton<SaveData>.Instance.updateSaveData();
	}

	/// <summary>
	/// Sets every FEATURED_TYPE value to 0, which creates any missing keys as well, then writes and
	/// flushes.
	/// </summary>
	public void updateInitIsShowFeatured(){
		foreach (GameData.FEATURED_TYPE featuredType in Enum.GetValues(typeof(GameData.FEATURED_TYPE))) {
			_isShowFeaturedDictionary[featuredType] = 0;
		}
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.IS_SHOW_FEATURED, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_isShowFeaturedDictionary));
		Singleton<SaveData>.Instance.updateSaveData();
	}

	/// <summary>
	/// Increments with the indexer and no existence check, so the type must already have an entry
	/// in the featured count dictionary.
	/// </summary>
	public void updateFeaturedCount(GameData.FEATURED_TYPE type){
		_featuredCountDictionary[type]++;
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.FEATURED_COUNT, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_featuredCountDictionary));
		Singleton<SaveData>.Instance.updateSaveData();
	}
	
	//미션 관련
	public bool existCharacter(GameData.CHAR_ID charID){
		if(Singleton<GameData>.Instance.CharacterPath.ContainsKey(charID)){
			return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// Only mission types that already have an entry are reset to "0/0". A type without an entry
	/// stays missing, and getMissionData would throw for it.
	/// </summary>
	public void initMission(){
		foreach (GameData.MISSION_TYPE missionType in Enum.GetValues(typeof(GameData.MISSION_TYPE))) {
			if(_missionLevelDictionary.ContainsKey(missionType)){
				_missionLevelDictionary[missionType] = "0/0";
			}
		}
		
		_missionPvpCharacterID = GameData.CHAR_ID.CHAR_SALESMAN;
		_missionTotalCharacterID = GameData.CHAR_ID.CHAR_SALESMAN;
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_PVP_CHAR_ID, 
		                                   Convert.ToInt32(_missionPvpCharacterID).ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_TOTAL_CHAR_ID, 
		                                   Convert.ToInt32(_missionTotalCharacterID).ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_LEVEL, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_missionLevelDictionary));
		Singleton<SaveData>.Instance.updateSaveData(); 
	}
	
	/// <summary>
	/// Updates every daily mission whose charID matches, so one run can advance several entries.
	/// The count is not capped at maxCount: a non-BEST mission at 300 with a score of 50 becomes
	/// 350. A BEST mission with condition 100 gains 1 for a score of 120 and nothing for 99.
	/// </summary>
	public void updateDailyMissionCount(GameData.CHAR_ID charID, int score, bool isUpdateSaveData = true)
	{
		List<DailyMissionData> dataList = getDailyMissionData();
		
		for(int i = 0; i < dataList.Count; i++){
			DailyMissionData missionData = dataList[i];
			
			if(missionData.charID == charID){
				GameData.DAILY_MISSION_TYPE type = missionData.type;
				int condition = missionData.condition;
				int count = missionData.count;
				int maxCount = missionData.maxCount;
				
				// BEST missions gain one step per run that reaches the condition. Every other
				// type adds the score itself to its count.
				if(type == GameData.DAILY_MISSION_TYPE.BEST){
					if(score >= condition){
						count++;
						// i is the mission's position in the parsed list, which matches its slot
						// in _dailyMissionDataList, so the rewrite lands on the same entry. Each
						// matching entry may flush separately.
						setDailyMissionData(i, type, charID, condition, count, maxCount, isUpdateSaveData);
					}
				}
				else{
					count += score;
					setDailyMissionData(i, type, charID, condition, count, maxCount, isUpdateSaveData);
				}
			}
		}	
	}
	
	/// <summary>
	/// Saves only nowcount and iscomplete per character, as JSON strings, and always flushes.
	/// loadCharacterMissionDataList rebuilds the other fields from GameData when reading them back.
	/// </summary>
	public void updateCharacterMissionDataList()
	{
		Dictionary<GameData.CHAR_ID, string> saveCharacterMissionDataList = new Dictionary<GameData.CHAR_ID, string>();

		foreach (var pair in characterMissionDataList) {
			JsonData json = new JsonData();
			json["nowcount"] = pair.Value.nowCount;
			json["iscomplete"] = pair.Value.isComplete;
			saveCharacterMissionDataList[pair.Key] = json.ToJson();
		}
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_CHARACTER, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(saveCharacterMissionDataList));
		Singleton<SaveData>.Instance.updateSaveData();
	}
	
	/// <summary>
	/// Only characters unlocked with gold get a character mission. An existing entry is kept, so
	/// progress is not reset. Nothing is saved here.
	/// </summary>
	public void addCharcterMissionData(GameData.CHAR_ID charID) {
		if(Singleton<GameData>.Instance.CharacterPath[charID].unlockType != GameData.UNLOCK_TYPE.GOLD)	{
			return;                                         
		}
		if(!characterMissionDataList.ContainsKey(charID)){
			CharacterMissionData info = Singleton<GameData>.Instance.getCharacterMissionInfo(charID);
			if (info != null) {
				characterMissionDataList[charID] = info;
			}
		}
	}

	/// <summary>
	/// Does nothing when the character has no mission entry, and changes memory only.
	/// </summary>
	public void setCharacterMissionDataNowCount(GameData.CHAR_ID charID, int nowCount){
		if(characterMissionDataList.ContainsKey(charID)){
			characterMissionDataList[charID].nowCount =nowCount;
		}
	}
	
	public void setCharacterMissionDataIsComplete(GameData.CHAR_ID charID, bool isComplete){
		if(characterMissionDataList.ContainsKey(charID)){
			characterMissionDataList[charID].isComplete = isComplete;
		}
	}
	
	//이벤트 아이템
	public int getTicketCount(GameData.TICKET_ID ticketID)
	{
		if(!_ticketDic.ContainsKey(ticketID)){
			return 0;
		}
		
		return _ticketDic[ticketID];
	}
	
	public void setTicketCount(GameData.TICKET_ID ticketID, int count)
	{
		_ticketDic[ticketID] = count;
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TICKET_COUNT, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_ticketDic));
	}
	
	public void addTicketCount(GameData.TICKET_ID ticketID, int addCount)
	{
		if(!_ticketDic.ContainsKey(ticketID)){
			_ticketDic[ticketID] = addCount;
		}
		else{
			_ticketDic[ticketID] += addCount;
		}
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TICKET_COUNT, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_ticketDic));
	}
	
	//이벤트 아이템
	public int getEventData(GameData.EVENT_ID eventID)
	{
		if(!_eventItemDic.ContainsKey(eventID)){
			return 0;
		}
		
		return _eventItemDic[eventID];
	}
	
	public void setEventData(GameData.EVENT_ID eventID, int setCount)
	{
		_eventItemDic[eventID] = setCount;
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.EVENT_DATA, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_eventItemDic));
	}
	
	public void addEventData(GameData.EVENT_ID eventID, int addCount)
	{
		if(!_eventItemDic.ContainsKey(eventID)){
			_eventItemDic[eventID] = addCount;
		}
		else{
			_eventItemDic[eventID] += addCount;
		}
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.EVENT_DATA, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_eventItemDic));
	}

	/// <summary>
	/// Ignores events that have no entry. There is no floor at zero, so subtracting more than is
	/// held leaves a negative count.
	/// </summary>
	public void subEventData(GameData.EVENT_ID eventID, int subCount)
	{
		if(_eventItemDic.ContainsKey(eventID)){
			_eventItemDic[eventID] -= subCount;
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.EVENT_DATA, 
			                                   Singleton<SaveData>.Instance.getDictionaryToString(_eventItemDic));
		}
	}
	
	/// <summary>
	/// Appends a new unclaimed mission. Nothing is written to SaveData here, so the list is
	/// persisted only when setWeeklyMissionData or other saving code writes it.
	/// </summary>
	public void addWeeklyMissionData (GameData.WEEKLY_REWARD_TYPE type, GameData.WEEKLY_REWARD_CHARACTER_TYPE characterType, int condition, int rewardCount)
	{
		JsonData data = new JsonData();
		data["type"] =  Convert.ToInt32(type);
		data["chartype"] = Convert.ToInt32(characterType);
		data["condition"] = condition;
		data["rewardcount"] = rewardCount;
		data["isget"] = false;
		
		_weeklyMissionDataList.Add(data.ToJson());
	}
	
	/// <summary>
	/// index must be a valid position in the list. The entry is rebuilt in full, and the whole list
	/// is written and flushed.
	/// </summary>
	public void setWeeklyMissionData (int index, GameData.WEEKLY_REWARD_TYPE type, GameData.WEEKLY_REWARD_CHARACTER_TYPE characterType, int condition, int rewardCount, bool isGet)
	{
		JsonData data = new JsonData();
		data["type"] = Convert.ToInt32(type);
		data["chartype"] = Convert.ToInt32(characterType);
		data["condition"] = condition;
		data["rewardcount"] = rewardCount;
		data["isget"] = isGet;
		
		_weeklyMissionDataList[index] = data.ToJson();
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_WEEKLY, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_weeklyMissionDataList));
		Singleton<SaveData>.Instance.updateSaveData();
	}
	
	/// <summary>
	/// Appends without writing to SaveData, the same as addWeeklyMissionData.
	/// </summary>
	public void addDailyMissionData (GameData.DAILY_MISSION_TYPE type, GameData.CHAR_ID charID, int condition, int count, int maxCount)
	{
		JsonData data = new JsonData();
		data["type"] = Convert.ToInt32(type);
		data["charid"] = Convert.ToInt32(charID);
		data["condition"] = condition;
		data["count"] = count;
		data["maxcount"] = maxCount;
		
		_dailyMissionDataList.Add(data.ToJson());
	}
	
	/// <summary>
	/// Rebuilds the entry in full at index, writes the whole list under MISSION_DAILY_COUNT, and
	/// flushes only if requested.
	/// </summary>
	public void setDailyMissionData (int index, GameData.DAILY_MISSION_TYPE type, GameData.CHAR_ID charID, int condition, int count, int maxCount, bool isUpdateSaveData = true)
	{
		JsonData data = new JsonData();
		data["type"] = Convert.ToInt32(type);
		data["charid"] = Convert.ToInt32(charID);
		data["condition"] = condition;
		data["count"] = count;
		data["maxcount"] = maxCount;
		
		_dailyMissionDataList[index] = data.ToJson();
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_DAILY_COUNT, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_dailyMissionDataList));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}
	
	/// <summary>
	/// Advances the level missions after a run. TOTAL always adds the score. CHAR_TOTAL adds it
	/// only for the tracked character. BEST and MODE gain one step when this run meets the
	/// condition of their current level. A pending pvp win adds one. The TOTAL and MODE entries
	/// must exist, because getMissionData indexes them directly.
	/// </summary>
	public void updateMissionCount(GameData.CHAR_ID charID, GameData.MODE_ID modeID, int score, bool isUpdateSaveData = true)
	{
		//총 횟수 미션 갱신
		MissionData missionTotal = getMissionData(GameData.MISSION_TYPE.TOTAL);
		setMissionData(GameData.MISSION_TYPE.TOTAL, missionTotal.level, missionTotal.count + score);
		
		if(charID == _missionTotalCharacterID){
			MissionData missionCharTotal = getMissionData(GameData.MISSION_TYPE.CHAR_TOTAL);
			setMissionData(GameData.MISSION_TYPE.CHAR_TOTAL, missionCharTotal.level, missionCharTotal.count + score);
		}
		
		//최고기록 미션 갱신
		if(modeID == GameData.MODE_ID.NORMAL){
			MissionData missionBest = getMissionData(GameData.MISSION_TYPE.BEST);
			int level = missionBest.level;
			
			// A level equal to the number of defined BEST levels means the mission is maxed out,
			// so there is no condition to check.
			if(level < Singleton<GameData>.Instance.MissionPath[GameData.MISSION_TYPE.BEST].Count){
				GameData.MissionInfo missionInfo = Singleton<GameData>.Instance.MissionPath[GameData.MISSION_TYPE.BEST][level];
				
				if(score >= missionInfo.condition){
					setMissionData(GameData.MISSION_TYPE.BEST, missionBest.level, missionBest.count + 1);
				}
			}
		}
		
		//모드별 미션 갱신
		
		MissionData missionMode = getMissionData(GameData.MISSION_TYPE.MODE);
		int level1 = missionMode.level;
		
		if(level1 < Singleton<GameData>.Instance.MissionPath[GameData.MISSION_TYPE.MODE].Count){
			GameData.MissionInfo missionInfo = Singleton<GameData>.Instance.MissionPath[GameData.MISSION_TYPE.MODE][level1];
			
			// A mode step counts only when the current MODE level asks for the mode just played.
			if(missionInfo.modeID == modeID){
				if(modeID == GameData.MODE_ID.TIME_ATTACK){
					// The time slot score is the start time times 100, truncated; for example
					// 12.345 gives 1234. The step counts only when timeModeCount has reached 0 and
					// the slot score is at or below the condition.
					int timeSlotScore = (int)(Singleton<GameData>.Instance.timeModeStartTime * 100f);							
					if(Singleton<GameData>.Instance.timeModeCount <= 0 &&
					   timeSlotScore <= missionInfo.condition){
						setMissionData(GameData.MISSION_TYPE.MODE, missionMode.level, missionMode.count + 1);
					}
				}
				else if(modeID == GameData.MODE_ID.WAVE){
					if(score >= missionInfo.condition){
						setMissionData(GameData.MISSION_TYPE.MODE, missionMode.level, missionMode.count + 1);
					}
				}
				else if(modeID == GameData.MODE_ID.MEGAVOLT){
					if(score >= missionInfo.condition){
						setMissionData(GameData.MISSION_TYPE.MODE, missionMode.level, missionMode.count + 1);
					}
				}
			}
		}

		if(Singleton<GameData>.Instance.isWinPvp){
			MissionData missionPvpWin = getMissionData(GameData.MISSION_TYPE.PVP_WIN);
			setMissionData(GameData.MISSION_TYPE.PVP_WIN, missionPvpWin.level, missionPvpWin.count + 1);

			// Clearing the flag makes a single pvp win count once, even if this method runs again.
			Singleton<GameData>.Instance.isWinPvp = false;
		}
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_LEVEL, 
		                                   Singleton<SaveData>.Instance.getDictionaryToString(_missionLevelDictionary));
		if(isUpdateSaveData){
			Singleton<SaveData>.Instance.updateSaveData();
		}

		// Runs even when the flush is skipped, so the notice animations follow the in-memory
		// mission state.
		checkIsCompleteMission();
	}
	
	public bool getIsCompleteLevelMission()
	{
		bool isComplete = false;
		
		// CHAR_TOTAL is skipped. For any other type, a level below the number of defined levels is
		// a valid index, and a count at or above that level's requirement means a reward is
		// waiting. The loop stops at the first such type.
		foreach (KeyValuePair<GameData.MISSION_TYPE, string> pair in _missionLevelDictionary) {
			if(pair.Key != GameData.MISSION_TYPE.CHAR_TOTAL){
				MissionData data = getMissionData(pair.Key);
				int level = data.level;
				int count = data.count;
				
				if((level + 1) <= Singleton<GameData>.Instance.MissionPath[pair.Key].Count){
					int totalCount = Singleton<GameData>.Instance.MissionPath[pair.Key][level].count;
					
					if(count >= totalCount){
						isComplete = true;
						break;
					}
				}
			}
		}
		
		return isComplete;
	}

	public bool getIsCompleteDailyMission() {
		if(!Singleton<UserData>.Instance.isGetDailyMissionReward && isCompleteDailyMission()) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// When every weekly reward character is already unlocked, this returns false no matter what.
	/// Otherwise it returns true if any mission has been reached and not yet claimed.
	/// </summary>
	public bool getIsCompleteWeeklyMission() {
		bool isComplete = false;
		if (getIsAllClearWeeklyMission()) {
			isComplete = false;
		} else {
			List<WeeklyMissionData> dataList = getWeeklyMissionData(); 

			for (int i = 0; i < dataList.Count; i++) {
				if (weeklyItemCount >= dataList[i].condition && !dataList[i].isGetReward) {
					isComplete = true;
				}
			}
		}
		
		return isComplete;
	}

	/// <summary>
	/// Shows the notice animation on both the main and over screens if any level, daily or weekly
	/// reward is waiting, and hides both otherwise. The spriteMgr animation objects must exist when
	/// this runs.
	/// </summary>
	public void checkIsCompleteMission()
	{
		bool levelCheck = getIsCompleteLevelMission();
		bool dailyCheck = getIsCompleteDailyMission();
		bool weeklyCheck = getIsCompleteWeeklyMission();

		if(levelCheck || dailyCheck || weeklyCheck){
			Singleton<GameData>.Instance.spriteMgr.mainNewAnimation.GetComponent<NewEffectManager>().showNoticeAnimation();
			Singleton<GameData>.Instance.spriteMgr.overNewAnimation.GetComponent<NewEffectManager>().showNoticeAnimation();
		}
		else{
			Singleton<GameData>.Instance.spriteMgr.mainNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
			Singleton<GameData>.Instance.spriteMgr.overNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
		}
	}

	/// <summary>
	/// These three fixed sets are checked together by getIsDashCharacterAllClear.
	/// </summary>
	public List<GameData.CHAR_ID> getDashCharacterListSet1() {
		return new List<GameData.CHAR_ID> { GameData.CHAR_ID.CHAR_REDMASK, GameData.CHAR_ID.CHAR_BLUEMASK, GameData.CHAR_ID.CHAR_YELLOWMASK, GameData.CHAR_ID.CHAR_PINKMASK};
	}

	public List<GameData.CHAR_ID> getDashCharacterListSet2() {
		return new List<GameData.CHAR_ID> { GameData.CHAR_ID.CHAR_BLACKMASK, GameData.CHAR_ID.CHAR_WHITEMASK, GameData.CHAR_ID.CHAR_GREENMASK };
	}

	public List<GameData.CHAR_ID> getDashCharacterListSet3() {
		return new List<GameData.CHAR_ID> { GameData.CHAR_ID.CHAR_SILVERMASK, GameData.CHAR_ID.CHAR_GOLDMASK };
	}

	/// <summary>
	/// Returns true only when every character in all three sets is unlocked. Each loop stops at the
	/// first locked character in its own set.
	/// </summary>
	public bool getIsDashCharacterAllClear() {
		List<GameData.CHAR_ID> dashSet1 = getDashCharacterListSet1();
		bool isAllClear = true;
		for(int i = 0; i < dashSet1.Count; i++) {
			if(!Singleton<GameData>.Instance.getIsUnlockCharacter(dashSet1[i])) {
				isAllClear = false;
				break;
			}
		}
		
		List<GameData.CHAR_ID> dashSet2 = getDashCharacterListSet2();
		for(int i = 0; i < dashSet2.Count; i++) {
			if(!Singleton<GameData>.Instance.getIsUnlockCharacter(dashSet2[i])) {
				isAllClear = false;
				break;
			}
		}

		List<GameData.CHAR_ID> dashSet3 = getDashCharacterListSet3();
		for(int i = 0; i < dashSet3.Count; i++) {
			if(!Singleton<GameData>.Instance.getIsUnlockCharacter(dashSet3[i])) {
				isAllClear = false;
				break;
			}
		}

		return isAllClear;
	}

	public List<GameData.CHAR_ID> getDragonCharacterList() {
		return new List<GameData.CHAR_ID> { GameData.CHAR_ID.CHAR_REDDRAGON, GameData.CHAR_ID.CHAR_BLUEDRAGON, GameData.CHAR_ID.CHAR_MOUNTAINDRAGON, GameData.CHAR_ID.CHAR_FLOWERDRAGON};
	}
	
	/// <summary>
	/// Checks ten characters in stages: the four base dragons, then five more, then the emperor
	/// dragon. The result is true only when all ten are unlocked.
	/// </summary>
	public bool getIsAllClearDragonMode() {
		bool isAllClear = true;
		
		List<GameData.CHAR_ID> dragonList = getDragonCharacterList();
		for(int i = 0; i < dragonList.Count; i++) {
			if(!Singleton<GameData>.Instance.getIsUnlockCharacter(dragonList[i])) {
				isAllClear = false;
			}
		}

		if(isAllClear) {
			if(!Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_BLACKDRAGON) ||
			   !Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_HOLYDRAGON) ||
			   !Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_BONEDRAGON)) {
				isAllClear = false;
			}

			if(!Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_ORIENTALDRAGON) ||
			   !Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_MECHADRAGON)) {
				isAllClear = false;
			}
		}

		if(isAllClear) {
			if(!Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_EMPERORDRAGON)) {
				isAllClear = false;
			}
		}

		return isAllClear;
	}

	public float[] getStageSpeed(GameData.STAGE_MODE_ID stageID){
		// The table is rebuilt on every call and indexed by the stage enum's integer value. It has
		// 75 entries, so valid values are 0 to 74; for example, value 2 returns {6.5, 3, 4}.
		List<float[]> list = new List<float[]>();
		list.Add(new float[3]{5, 3, 4});
		list.Add(new float[3]{6, 3, 4});
		list.Add(new float[3]{6.5f, 3, 4});
		list.Add(new float[3]{5f, 3, 4});
		list.Add(new float[3]{5, 3, 4});
		list.Add(new float[3]{5, 3, 4});
		list.Add(new float[3]{5, 3, 4});
		list.Add(new float[3]{5, 3, 4});
		list.Add(new float[3]{6, 3, 4});
		list.Add(new float[3]{6, 3, 4});
		list.Add(new float[3]{4.5f, 2, 3});
		list.Add(new float[3]{7, 2, 3});
		list.Add(new float[3]{5.5f, 2, 3});
		list.Add(new float[3]{7f, 2, 3});
		list.Add(new float[3]{7.5f, 2, 3});
		list.Add(new float[3]{5.5f, 2, 3});
		list.Add(new float[3]{6.5f, 2, 3});
		list.Add(new float[3]{9.5f, 2, 3});
		list.Add(new float[3]{7f, 2, 3});
		list.Add(new float[3]{6f, 2, 3});
		list.Add(new float[3]{7.5f, 2, 3});
		list.Add(new float[3]{6.5f, 2, 3});
		list.Add(new float[3]{9f, 2, 3});
		list.Add(new float[3]{7.5f, 2, 3});
		list.Add(new float[3]{6f, 2, 3});
		list.Add(new float[3]{7.5f, 1.5f, 3});
		list.Add(new float[3]{6.5f, 1.5f, 3});
		list.Add(new float[3]{7.5f, 1.5f, 3});
		list.Add(new float[3]{6.5f, 1.5f, 3});
		list.Add(new float[3]{9.5f, 1.5f, 3});
		list.Add(new float[3]{6, 1.5f, 3});
		list.Add(new float[3]{6.5f, 1.5f, 3});
		list.Add(new float[3]{7, 1.5f, 3});
		list.Add(new float[3]{5.5f, 1.5f, 3});
		list.Add(new float[3]{6, 1.5f, 3});
		list.Add(new float[3]{7, 1.5f, 3});
		list.Add(new float[3]{6, 1.5f, 3});
		list.Add(new float[3]{13, 3, 5});
		list.Add(new float[3]{7.5f, 1.5f, 3});
		list.Add(new float[3]{8.5f, 1.5f, 3});
		list.Add(new float[3]{7, 1, 3});
		list.Add(new float[3]{6, 1, 3});
		list.Add(new float[3]{8, 1, 3});
		list.Add(new float[3]{7, 1, 3});
		list.Add(new float[3]{8.5f, 1, 3});
		list.Add(new float[3]{7, 1, 3});
		list.Add(new float[3]{8.5f, 1, 3});
		list.Add(new float[3]{6.5f, 1, 3});
		list.Add(new float[3]{7.5f, 1, 3});
		list.Add(new float[3]{9, 1, 3});
		list.Add(new float[3]{10, 2, 3});
		list.Add(new float[3]{11, 2, 3});
		list.Add(new float[3]{11, 2, 3});
		list.Add(new float[3]{10, 2, 3});
		list.Add(new float[3]{13, 2, 3});
		list.Add(new float[3]{10, 2, 3});
		list.Add(new float[3]{13, 2, 3});
		list.Add(new float[3]{13, 2, 3});
		list.Add(new float[3]{9, 2, 3});
		list.Add(new float[3]{10, 2, 3});
		list.Add(new float[3]{11.5f, 2, 3});
		list.Add(new float[3]{10, 2, 3});
		list.Add(new float[3]{13, 2, 3});
		list.Add(new float[3]{11.5f, 2, 3});
		list.Add(new float[3]{12, 2, 3});
		list.Add(new float[3]{11.5f, 2, 3});
		list.Add(new float[3]{11.5f, 2, 3});
		list.Add(new float[3]{10, 2, 3});
		list.Add(new float[3]{10, 2, 3});
		list.Add(new float[3]{10, 2, 3});
		list.Add(new float[3]{13, 2, 3});
		list.Add(new float[3]{13, 2, 3});
		list.Add(new float[3]{12, 2, 3});
		list.Add(new float[3]{11, 2, 3});
		list.Add(new float[3]{13, 2, 3});
		
		// A stage value outside the table throws ArgumentOutOfRangeException.
		return list[Convert.ToInt32(stageID)];
	}
	
	public int[] getStageStairsList(GameData.STAGE_MODE_ID stageID){
		// Built the same way as getStageSpeed, with one array per stage value and 75 entries in
		// all. The arrays differ in length; for example, value 1 returns {10, 10, 10}.
		List<int[]> list = new List<int[]>();
		list.Add(new int[]{15});
		list.Add(new int[]{10, 10, 10});
		list.Add(new int[]{10, 5, 3, 4, 5, 10});
		list.Add(new int[]{4, 6, 4, 3, 4, 6});
		list.Add(new int[]{6, 4, 4, 4, 4, 6});
		list.Add(new int[]{5, 5, 2, 2, 5, 2, 2, 5});
		list.Add(new int[]{6, 3, 3, 4, 3, 3, 6});
		list.Add(new int[]{4, 4, 1, 4, 1, 4, 1, 1, 5});
		list.Add(new int[]{10, 6, 3, 5, 2, 5, 4, 3});
		list.Add(new int[]{4, 5, 5, 4, 5, 5, 3, 4, 4});
		list.Add(new int[]{4, 5, 5, 4, 4, 3, 3, 2, 2, 1, 1, 1});
		list.Add(new int[]{2, 3, 4, 5, 6, 7, 8, 9, 10});
		list.Add(new int[]{5, 3, 1, 1, 4, 2, 2, 3, 1, 1, 4, 2, 2, 3, 5});
		list.Add(new int[]{3, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4});
		list.Add(new int[]{3, 4, 5, 3, 4, 5, 3, 4, 5, 3, 3, 3, 4, 5, 3, 4, 5});
		list.Add(new int[]{6, 1, 6, 1, 6, 1, 6, 1, 6, 1, 6});
		list.Add(new int[]{3, 5, 4, 3, 2, 5, 4, 3, 2, 5, 4, 3, 2, 5, 4});
		list.Add(new int[]{6, 6, 6, 6, 5, 5, 5, 5, 4, 4, 4, 4, 3, 3, 3, 3, 2, 2, 2, 2, 1, 1, 1, 1});
		list.Add(new int[]{5, 5, 2, 2, 5, 2, 2, 5, 2, 2, 5, 2, 2, 5, 2, 2, 5, 2, 2, 5});
		list.Add(new int[]{5, 1, 5, 1, 1, 5, 1, 1, 1, 5, 1, 1, 1, 1, 5, 1, 5});
		list.Add(new int[]{2, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3});
		list.Add(new int[]{2, 6, 2, 3, 1, 3, 4, 5, 4, 5, 3, 1, 3, 1, 4});
		list.Add(new int[]{10, 10, 10, 10, 10, 10, 10});
		list.Add(new int[]{100});
		list.Add(new int[]{6, 2, 2, 5, 2, 2, 4, 2, 2, 3, 2, 2, 2, 2, 2, 1, 2, 2, 5});
		list.Add(new int[]{3, 5, 3, 5, 3, 2, 3, 2, 3, 4, 3, 4, 3, 2, 3, 2, 3, 1, 3, 1, 3, 4});
		list.Add(new int[]{5, 5, 1, 1, 5, 1, 1, 5, 1, 1, 5, 1, 1, 5, 1, 1, 5, 1, 1, 5, 1, 1});
		list.Add(new int[]{4, 1, 4, 1, 4, 2, 4, 1, 4, 1, 4, 2, 4, 1, 4, 2, 4, 1, 4, 2, 2, 4, 1, 4, 2, 4});
		list.Add(new int[]{5, 4, 3, 2, 1, 1, 5, 4, 3, 2, 1, 1, 5, 1, 1, 4, 1, 1, 3, 1, 1, 2, 1, 1});
		list.Add(new int[]{3, 4, 4, 4, 4, 4, 2, 4, 4, 4, 4, 4, 2, 4, 4, 4, 4, 4, 5, 4, 4, 4, 4, 4});
		list.Add(new int[]{3, 4, 5, 2, 4, 3, 4, 2, 5, 3, 2, 4, 3, 5, 4, 3, 2, 4});
		list.Add(new int[]{5, 3, 3, 4, 2, 2, 3, 1, 1, 5, 3, 3, 4, 2, 2, 3, 1, 1, 3, 3, 2, 2, 1, 1});
		list.Add(new int[]{2, 3, 3, 3, 3, 2, 3, 3, 3, 3, 2, 3, 3, 3, 3, 4, 3, 3, 3, 3, 2, 3, 3, 3, 3});
		list.Add(new int[]{2, 3, 2, 3, 2, 3, 4, 5, 2, 3, 2, 3, 2, 3, 4, 5});
		list.Add(new int[]{4, 3, 3, 3, 3, 2, 2, 2, 2, 1, 1, 1, 1, 2, 2, 2, 2, 3, 3, 3, 3, 4});
		list.Add(new int[]{2, 4, 1, 4, 3, 4, 2, 3, 2, 3, 1, 3, 3, 3, 2, 4, 1, 4, 3, 4, 2, 3, 3, 3});
		list.Add(new int[]{3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3});
		list.Add(new int[]{15, 14, 13, 12, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2, 1});
		list.Add(new int[]{2, 1, 3, 1, 4, 1, 5, 1, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 1, 1, 1, 5, 1, 4, 1, 3, 1, 2, 1, 2});
		list.Add(new int[]{5, 5, 2, 2, 4, 4, 2, 2, 3, 3, 2, 2, 2, 2, 2, 2, 3, 3, 2, 2, 4, 4, 2, 2, 5, 5, 2, 2});
		list.Add(new int[]{3, 3, 2, 4, 4, 3, 3, 1, 1, 2, 2, 2, 2, 1, 1, 3, 3, 3, 3, 1, 1, 2, 2, 2, 2, 1, 1, 2, 2, 2, 2});
		list.Add(new int[]{4, 4, 1, 2, 2, 1, 2, 1, 4, 3, 1, 2, 3, 4, 2, 1, 2, 1, 2, 2, 4, 3, 2, 3, 2});
		list.Add(new int[]{4, 1, 4, 1, 4, 1, 1, 4, 1, 4, 1, 4, 1, 1, 4, 1, 4, 1, 4, 1, 1, 4, 1, 4, 1, 1, 4, 1, 4, 1, 1, 4});
		list.Add(new int[]{2, 3, 3, 3, 3, 3, 3, 3, 1, 1, 2, 2, 2, 2, 2, 2, 2, 1, 1, 3, 3, 3, 3, 3, 3, 3, 1, 1});
		list.Add(new int[]{2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2});
		list.Add(new int[]{4, 2, 4, 2, 4, 2, 2, 3, 2, 3, 2, 3, 2, 2, 4, 2, 4, 2, 3, 2, 3, 2, 4, 2, 2, 3, 2, 2});
		list.Add(new int[]{3, 1, 4, 1, 2, 3, 3, 5, 2, 3, 3, 1, 5, 3, 2, 3, 3, 3, 3, 2, 2, 2, 2, 1, 1, 1, 1, 1, 3, 3, 3, 3, 3});
		list.Add(new int[]{3, 3, 2, 2, 1, 1, 3, 3, 2, 2, 1, 1, 3, 3, 3, 2, 2, 2, 1, 1, 1, 3, 3, 3, 2, 2, 2, 1, 1, 1});
		list.Add(new int[]{4, 2, 4, 1, 4, 2, 4, 1, 4, 2, 4, 2, 4, 1, 4, 1, 4, 2, 4, 1, 4, 2, 4, 1, 4, 2, 2});
		list.Add(new int[]{2, 3, 3, 3, 3, 3, 2, 2, 3, 3, 3, 3, 3, 1, 1, 3, 3, 3, 3, 3, 2, 2, 3, 3, 3, 3, 3, 1, 1, 3, 3, 3, 3, 3});
		list.Add(new int[]{4, 4, 2, 2, 4, 4, 1, 1, 4, 4, 2, 2, 2, 2, 4, 4, 1, 1, 4, 4, 2, 2, 2, 2, 2, 2, 4, 4, 1, 1, 4, 4, 2, 2, 2, 2, 2, 2, 2, 2, 4});
		list.Add(new int[]{4, 5, 5, 5, 5, 5, 5, 5, 4, 4, 4, 4, 4, 4, 4, 4, 3, 3, 3, 3, 3, 3, 3, 3, 2, 2, 2, 2, 2, 2, 2, 2, 1, 1, 1, 1, 1, 1, 1, 1});
		list.Add(new int[]{3, 2, 2, 2, 1, 2, 2, 2, 2, 4, 2, 2, 2, 2, 3, 2, 2, 2, 2, 1, 2, 2, 2, 2, 5, 2, 2, 2, 2, 3, 2, 2, 2, 2, 4, 2, 2, 2, 2, 6, 2, 2, 2, 2, 5, 2, 2, 2, 2, 5});
		list.Add(new int[]{2, 3, 3, 3, 1, 3, 1, 3, 1, 3, 3, 3, 3, 1, 3, 1, 3, 1, 3, 3, 3, 3, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3});
		list.Add(new int[]{6, 4, 4, 5, 3, 3, 4, 2, 2, 6, 4, 4, 4, 5, 3, 3, 3, 4, 2, 2, 2, 5, 3, 3, 4, 2, 2, 3, 1, 1, 5, 3, 3, 3, 4, 2, 2, 2, 3, 1, 1, 1});
		list.Add(new int[]{2, 3, 3, 3, 1, 1, 2, 1, 2, 1, 2, 1, 2, 3, 3, 3, 3, 1, 1, 2, 1, 2, 1, 2, 1, 2, 3, 3, 3, 3, 3, 3, 1, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2});
		list.Add(new int[]{5, 5, 5, 5, 4, 4, 4, 4, 3, 3, 3, 3, 2, 2, 2, 2, 3, 3, 3, 3, 4, 4, 4, 4, 3, 3, 3, 3, 2, 2, 2, 2, 1, 1, 1, 1, 2, 2, 2, 2, 3, 3, 3, 3});
		list.Add(new int[]{4, 1, 5, 1, 5, 1, 5, 1, 5, 1, 5, 1, 4, 1, 4, 1, 4, 1, 4, 1, 4, 1, 4, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1});
		list.Add(new int[]{4, 4, 2, 2, 4, 4, 2, 2, 3, 3, 2, 2, 3, 3, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 3, 3, 2, 2, 3, 3, 2, 2, 4, 4, 2, 2, 4, 4, 2, 2});
		list.Add(new int[]{4, 3, 3, 2, 4, 4, 4, 2, 3, 3, 3, 4, 2, 2, 3, 3, 3, 3, 2, 4, 3, 2, 2, 2, 4, 3, 4, 2, 2, 2, 3, 2, 3, 2, 3});
		list.Add(new int[]{3, 4, 4, 4, 4, 4, 4, 1, 1, 1, 3, 3, 3, 3, 3, 3, 3, 1, 1, 1, 2, 2, 2, 2, 2, 2, 2, 1, 1, 1, 3, 3, 3, 3, 3, 3, 3, 1, 1, 1, 2, 2, 2, 2, 2, 2, 2, 1, 1, 1});
		list.Add(new int[]{2, 3, 1, 3, 3, 1, 3, 3, 3, 3, 1, 3, 3, 3, 3, 3, 3, 3, 1, 3, 1, 3, 1, 1, 1, 3, 3, 3, 3, 3, 1, 1, 1, 1, 3, 3, 3, 3, 3, 3, 3});
		list.Add(new int[]{5, 2, 5, 2, 5, 2, 2, 4, 2, 4, 2, 4, 1, 1, 3, 2, 3, 2, 3, 2, 2, 2, 2, 2, 2, 2, 1, 1, 3, 2, 3, 2, 3, 2, 2, 4, 2, 4, 2, 4, 1, 1, 5, 2, 5, 2, 5, 2, 2});
		list.Add(new int[]{10, 9, 8, 7, 6, 5, 4, 3, 2, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10});
		list.Add(new int[]{4, 1, 1, 4, 2, 2, 4, 3, 3, 4, 4, 4, 4, 3, 3, 4, 2, 2, 4, 1, 1, 4, 2, 2, 4, 3, 3, 4, 4, 4, 4, 3, 3, 4, 2, 2, 4, 1, 1});
		list.Add(new int[]{2, 3, 3, 3, 2, 2, 3, 3, 3, 3, 2, 2, 2, 2, 3, 3, 3, 3, 2, 2, 2, 2, 2, 2, 3, 3, 3, 3, 2, 2, 3, 3, 3, 3, 2, 2, 2, 2, 3, 3, 3, 3, 2, 2, 2, 2, 2, 2, 1});
		list.Add(new int[]{4, 1, 1, 1, 5, 1, 1, 1, 5, 1, 1, 1, 5, 1, 1, 1, 5, 1, 1, 1, 4, 1, 1, 4, 1, 1, 4, 1, 1, 4, 1, 1, 4, 1, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 2, 2, 2, 2, 2, 1});
		list.Add(new int[]{2, 4, 3, 5, 2, 1, 3, 1, 2, 2, 3, 1, 1, 1, 3, 1, 3, 2, 2, 2, 3, 2, 2, 1, 1, 3, 5, 1, 2, 3, 4, 1, 4, 3, 1, 4, 2, 3, 4, 2});
		list.Add(new int[]{4, 1, 1, 1, 5, 1, 1, 1, 2, 2, 2, 2, 5, 1, 3, 1, 1, 1, 3, 1, 2, 2, 2, 2, 4, 1, 1, 4, 1, 1, 4, 1, 1, 4, 1, 1, 4, 1, 1, 2, 2, 2, 2, 2, 2, 4});
		list.Add(new int[]{2, 3, 3, 3, 3, 3, 3, 3, 3, 2, 2, 2, 2, 2, 2, 2, 2, 2, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3});
		list.Add(new int[]{2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 3, 1, 4, 1, 1, 4, 1, 1, 4, 1, 1, 4, 1, 1, 4, 1, 1, 4, 1, 1, 4, 1, 1, 4, 1, 1, 4, 1, 1, 4, 1, 1});
		list.Add(new int[]{10, 1, 1, 1, 1, 1, 1, 1, 1, 1, 10, 1, 1, 1, 1, 1, 1, 1, 1, 9, 1, 1, 1, 1, 1, 1, 1, 8, 1, 1, 1, 1, 1, 1, 7, 1, 1, 1, 1, 1, 6, 1, 1, 1, 1, 5, 1, 1, 1, 4, 1, 1, 3, 1, 2, 1, 3});
		list.Add(new int[]{4, 5, 4, 4, 3, 3, 2, 2, 4, 1, 4, 1, 3, 1, 3, 1, 5, 5, 1, 3, 4, 1, 4, 3, 1, 2, 2, 1, 3, 2, 2, 2, 1, 4, 1, 2, 3, 1, 2, 2, 1, 3, 2, 2, 2, 1, 4, 1, 2});
		list.Add(new int[]{2, 3, 2, 2, 2, 2, 2, 2, 2, 2, 1, 1, 1, 1, 1, 1, 1, 1, 2, 2, 2, 2, 2, 2, 1, 1, 1, 1, 1, 1, 2, 2, 2, 2, 1, 1, 1, 1, 2, 2, 1, 1, 3, 3, 3, 3, 3, 3, 2, 2, 2, 2, 2, 2, 1, 1, 1, 1, 1, 1});
		list.Add(new int[]{4, 1, 1, 1, 4, 4, 4, 4, 1, 1, 1, 4, 1, 1, 4, 1, 1, 3, 3, 3, 3, 3, 3, 2, 3, 1, 3, 1, 3, 1, 3, 1, 2, 2, 2, 2, 2, 2, 2, 2, 4, 1, 1, 4, 1, 1, 3, 1, 3, 1, 2, 2, 2, 2, 1, 1, 1, 1, 1});
		return list[Convert.ToInt32(stageID)]; 
	}
	
	/// <summary>
	/// Parsed result of a pet's "unlock/count" string. isGet is true only for an unlock value of 1.
	/// </summary>
	public struct PetInfo
	{
		public bool isGet;
		public int count;
		
		public PetInfo(bool _isGet, int _count){
			isGet = _isGet;
			count = _count;
		}
	}
	
	/// <summary>
	/// Parsed result of a "level/count" mission string. The parameterless constructor gives level 0
	/// and count 0.
	/// </summary>
	public class MissionData
	{
		public int level;
		public int count;
		
		public MissionData(){
			level = 0;
			count = 0;
		}
		
		public MissionData(int _level, int _count){
			level = _level;
			count = _count;
		}
	}
	
	/// <summary>
	/// One daily mission. The mission counts as complete when count reaches maxCount.
	/// </summary>
	public class DailyMissionData
	{
		public GameData.DAILY_MISSION_TYPE type;
		public GameData.CHAR_ID charID;
		public int condition;
		public int count;
		public int maxCount;
		
		public DailyMissionData(GameData.DAILY_MISSION_TYPE _type, GameData.CHAR_ID _charID, int _condition, int _count, int _maxCount){
			type = _type;
			charID = _charID;
			condition = _condition;
			count = _count;
			maxCount = _maxCount;
		}
	}
	
	/// <summary>
	/// One weekly mission. It can be claimed once weeklyItemCount reaches condition and isGetReward
	/// is still false.
	/// </summary>
	public class WeeklyMissionData
	{
		public GameData.WEEKLY_REWARD_TYPE rewardType;
		public GameData.WEEKLY_REWARD_CHARACTER_TYPE characterType;
		public int condition;
		public int rewardCount;
		public bool isGetReward;
		
		public WeeklyMissionData(GameData.WEEKLY_REWARD_TYPE _rewardType, GameData.WEEKLY_REWARD_CHARACTER_TYPE _characterType, int _condition, int _rewardCount, bool _isGetReward){
			rewardType = _rewardType;
			characterType = _characterType;
			condition = _condition;
			rewardCount = _rewardCount;
			isGetReward = _isGetReward;
		}
	}
	
	/// <summary>
	/// The constructor always starts with isComplete false, so loadCharacterMissionDataList sets
	/// the saved flag after building each entry.
	/// </summary>
	public class CharacterMissionData
	{
		public GameData.CHARACTER_MISSION_TYPE characterMissionType;
		public GameData.CHARACTER_MISSION_REWARD characterMissionReward;
		public int nowCount;
		public int condition;
		public int achieveCount;
		public bool isComplete;
		
		public CharacterMissionData(GameData.CHARACTER_MISSION_TYPE _characterMissionType, GameData.CHARACTER_MISSION_REWARD _characterMissionReward, int _nowCount, int _condition, int _achieveCount){
			characterMissionType = _characterMissionType;
			characterMissionReward = _characterMissionReward;
			condition = _condition;
			nowCount = _nowCount;
			achieveCount = _achieveCount;
			isComplete = false;
		}
		
		/// <summary>
		/// Float division with no clamp: nowCount 3 of 4 gives 0.75, progress past the goal gives
		/// more than 1, and an achieveCount of 0 yields infinity or NaN instead of throwing.
		/// </summary>
		public float getAchieveRate(){
			return ((float)nowCount / (float)achieveCount);
		}
	}
}//end of class UserData
