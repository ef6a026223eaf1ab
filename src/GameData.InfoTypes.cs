/*
 * Defines the plain data holders nested inside the GameData singleton: dungeon results, buff
 * state, score tallies, shop entries, items, pets, characters and their skins, missions and modes.
 * Most are bags of fields filled by constructors or setters, and several have initInfo or initBuff
 * methods that reset mutable state so one instance can be reused from round to round. Pet and
 * character types build sprite, icon and effect resource keys by joining a base name with fixed
 * prefixes and suffixes. Some getters pick among those keys at read time from the UserData and
 * GameData singletons, so their results follow player progress. Display names come from
 * LanguageMgr by ID, not from the stored nameTextList.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameData : Singleton<GameData>
{
    private void _initCharacterIOS()
    {
    }

    /// <summary>
    /// Holds one dungeon run's target and outcome: which dungeon and level, the rewards to hand
    /// out, and whether the run succeeded. The reward list is created once per instance and is only
    /// cleared or refilled afterwards, never replaced.
    /// </summary>
    public class DungeonInfo
    {
        private DUNGEON_ID _dungeonID;
        private DUNGEON_LEVEL _dungeonLevel;
        /// <summary>
        /// Created once here and never reassigned, so any reference taken through rewardList stays
        /// valid across initInfo and setRewardList calls and sees their changes.
        /// </summary>
        private List<GameItemInfo> _rewardList = new List<GameItemInfo>();
        private bool _isSuccess;

        public DungeonInfo()
        {
            initInfo();
        }

        public DUNGEON_ID dungeonID
        {
            get { return _dungeonID; }
            set { _dungeonID = value; }
        }
        public DUNGEON_LEVEL dungeonLevel
        {
            get { return _dungeonLevel; }
            set { _dungeonLevel = value; }
        }
        /// <summary>
        /// Returns the live internal list rather than a copy, so callers that add or remove through
        /// it change this object's state directly.
        /// </summary>
        public List<GameItemInfo> rewardList
        {
            get { return _rewardList; }
        }
        public bool isSuccess
        {
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }
        /// <summary>
        /// Resets only the outcome (rewards and success flag); dungeonID and dungeonLevel keep
        /// their previous values, so a reused instance still points at the last dungeon until it is
        /// reassigned.
        /// </summary>
        public void initInfo()
        {
            _rewardList.Clear();
            _isSuccess = false;
        }
        /// <summary>
        /// Replaces rather than appends: the list is cleared first, then each argument is copied in
        /// order. Calling it with no arguments leaves the reward list empty.
        /// </summary>
        public void setRewardList(params GameItemInfo[] gameItemList)
        {
            _rewardList.Clear();
            for (int i = 0; i < gameItemList.Length; i++)
            {
                _rewardList.Add(gameItemList[i]);
            }
        }
        /// <summary>
        /// Drops the first reward, so rewards are consumed front to back in the order setRewardList
        /// stored them. Callers must check rewardList.Count first, since List.RemoveAt(0) on an
        /// empty list throws ArgumentOutOfRangeException.
        /// </summary>
        public void removeRewardList()
        {
            _rewardList.RemoveAt(0);
        }
    }
    /// <summary>
    /// Tracks two independent buffs, coin and pet, each with an active flag, an integer time value
    /// and a float set-time value. The class only stores these values; any timing or expiry logic
    /// belongs to the code that reads and writes them.
    /// </summary>
    public class GameBuffInfo
    {
        private bool _isActiveCoinBuff;
        private int _coinBuffTime;
        private float _coinBuffSetTime;

        private bool _isActivePetBuff;
        private int _petBuffTime;
        private float _petBuffSetTime;

        public GameBuffInfo()
        {
            initBuff();
        }

        public bool isActiveCoinBuff
        {
            get { return _isActiveCoinBuff; }
            set { _isActiveCoinBuff = value; }
        }
        public int coinBuffTime
        {
            get { return _coinBuffTime; }
            set { _coinBuffTime = value; }
        }
        public float coinBuffSetTime
        {
            get { return _coinBuffSetTime; }
            set { _coinBuffSetTime = value; }
        }

        public bool isActivePetBuff
        {
            get { return _isActivePetBuff; }
            set { _isActivePetBuff = value; }
        }
        public int petBuffTime
        {
            get { return _petBuffTime; }
            set { _petBuffTime = value; }
        }
        public float petBuffSetTime
        {
            get { return _petBuffSetTime; }
            set { _petBuffSetTime = value; }
        }

        /// <summary>
        /// Returns both buffs to inactive with zeroed values. The constructor calls it, so a new
        /// instance starts in the same state as one that has just been reset.
        /// </summary>
        public void initBuff()
        {
            _isActiveCoinBuff = false;
            _coinBuffTime = 0;
            _coinBuffSetTime = 0f;

            _isActivePetBuff = false;
            _petBuffTime = 0;
            _petBuffSetTime = 0f;
        }
    }
    /// <summary>
    /// Shop entry for an emoticon with a fixed ID, currency and price. Only the display order can
    /// change after construction, through setSequence.
    /// </summary>
    public class EmoticonInfo
    {
        private EMOTICON_ID _emoticonID;
        private MONEY_TYPE _priceType;
        private int _price;

        /// <summary>
        /// Not set by the constructor, so it stays 0 until setSequence is called.
        /// </summary>
        private int _sequence;

        public EmoticonInfo(EMOTICON_ID emoticonID, MONEY_TYPE priceType, int price)
        {
            _emoticonID = emoticonID;
            _priceType = priceType;
            _price = price;
        }

        public EMOTICON_ID emoticonID
        {
            get { return _emoticonID; }
        }
        public MONEY_TYPE priceType
        {
            get { return _priceType; }
        }
        public int price
        {
            get { return _price; }
        }
        public int sequence
        {
            get { return _sequence; }
        }

        public void setSequence(int sequence)
        {
            _sequence = sequence;
        }
    }
    /// <summary>
    /// Per-round score tally: points, currencies gained, pickup counts and round flags, plus pet
    /// totals and a slot value. Every member is freely settable, and initInfo brings them all back
    /// to a start-of-round state.
    /// </summary>
    public class GameScoreInfo
    {
        private int _score;
        private int _coin;
        private int _gem;
        private int _getGoldPig;
        private int _getGemDuck;
        private int _getTorch;
        private int _elevator;
        private bool _isWinPvp;
        private bool _isEmptyPet;
        private bool _isBonusPlay;

        private int _petTotal;
        private float _petExp;
        private int _slot;

        public GameScoreInfo()
        {
            initInfo();
        }
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }
        public int coin
        {
            get { return _coin; }
            set { _coin = value; }
        }
        public int gem
        {
            get { return _gem; }
            set { _gem = value; }
        }
        public int getGoldPig
        {
            get { return _getGoldPig; }
            set { _getGoldPig = value; }
        }
        public int getGemDuck
        {
            get { return _getGemDuck; }
            set { _getGemDuck = value; }
        }
        public int getTorch
        {
            get { return _getTorch; }
            set { _getTorch = value; }
        }
        public int elevator
        {
            get { return _elevator; }
            set { _elevator = value; }
        }
        public bool isWinPvp
        {
            get { return _isWinPvp; }
            set { _isWinPvp = value; }
        }
        public bool isEmptyPet
        {
            get { return _isEmptyPet; }
            set { _isEmptyPet = value; }
        }
        public bool isBonusPlay
        {
            get { return _isBonusPlay; }
            set { _isBonusPlay = value; }
        }
        public int petTotal
        {
            get { return _petTotal; }
            set { _petTotal = value; }
        }
        public float petExp
        {
            get { return _petExp; }
            set { _petExp = value; }
        }
        public int slot
        {
            get { return _slot; }
            set { _slot = value; }
        }

        /// <summary>
        /// The constructor calls this reset too, so new and reused instances start alike.
        /// </summary>
        public void initInfo()
        {
            _score = 0;
            _coin = 0;
            _gem = 0;
            _getGoldPig = 0;
            _getGemDuck = 0;
            _getTorch = 0;
            _elevator = 0;
            // This is the only field that starts true after a reset; every other flag starts false
            // and every number starts at zero.
            _isEmptyPet = true;
            _isWinPvp = false;
            _isBonusPlay = false;

            _petTotal = 0;
            _petExp = 0f;
            _slot = 0;
        }
    }
    /// <summary>
    /// Runtime state for a chasing entity: a stairs counter, current and default speed, a catch
    /// flag, a timer, a turn flag and a list of speed values. Everything is reset together by
    /// initInfo.
    /// </summary>
    public class VirginghostInfo
    {
        private int _stairsCount;
        private float _speed;
        private float _defSpeed;
        private bool _isCatch;
        private float _time;
        private bool _isTurn;
        /// <summary>
        /// Unlike DungeonInfo's reward list, this list can be replaced through the setter, so after
        /// an assignment the instance holds the caller's list object.
        /// </summary>
        private List<float> _speedList = new List<float>();

        public VirginghostInfo()
        {
            initInfo();
        }
        public int stairsCount
        {
            get { return _stairsCount; }
            set { _stairsCount = value; }
        }
        public float speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
        public float defSpeed
        {
            get { return _defSpeed; }
            set { _defSpeed = value; }
        }
        public bool isCatch
        {
            get { return _isCatch; }
            set { _isCatch = value; }
        }
        public float time
        {
            get { return _time; }
            set { _time = value; }
        }
        public bool isTurn
        {
            get { return _isTurn; }
            set { _isTurn = value; }
        }
        public List<float> speedList
        {
            get { return _speedList; }
            set { _speedList = value; }
        }
        /// <summary>
        /// Clears whatever list speedList currently refers to. If a caller assigned its own list
        /// through the setter, that caller's list is emptied as well.
        /// </summary>
        public void initInfo()
        {
            _stairsCount = 0;
            _speed = 0f;
            _defSpeed = 0f;
            _isCatch = false;
            _time = 0f;
            _isTurn = false;
            _speedList.Clear();
        }
    }
    /// <summary>
    /// Shop entry for a furniture item keyed by a string ID. Currency, price and sale are fixed at
    /// construction, while sequence stays settable for ordering.
    /// </summary>
    public class FurnitureInfo
    {
        private string _furnitureID;
        private int _sequence;
        private MONEY_TYPE _moneyType;
        private int _price;
        private int _sale;

        /// <summary>
        /// sale defaults to 0 when omitted. This class stores it but applies no discount itself;
        /// unlike ButtonSkinInfo and StairsInfo, it has no getSalePrice.
        /// </summary>
        public FurnitureInfo(string furnitureID, MONEY_TYPE moneyType, int price, int sale = 0)
        {
            _furnitureID = furnitureID;
            _moneyType = moneyType;
            _price = price;
            _sale = sale;
        }

        public string furnitureID
        {
            get { return _furnitureID; }
        }
        public MONEY_TYPE moneyType
        {
            get { return _moneyType; }
        }
        public int price
        {
            get { return _price; }
        }
        public int sale
        {
            get { return _sale; }
        }
        public int sequence
        {
            get { return _sequence; }
            set { _sequence = value; }
        }
    }
    /// <summary>
    /// Immutable configuration for one stage-mode level. The constructor derives two more
    /// thresholds from condition2, so condition3 and condition4 are not independent inputs. As a
    /// struct it is copied on assignment, and default(StageModeInfo) bypasses the constructor and
    /// leaves all thresholds at zero.
    /// </summary>
    public struct StageModeInfo
    {
        private int _level;
        private CHAR_ID _charID;
        private MODE_STAGE_TYPE _type;
        private int _condition1;
        private float _condition2;
        private float _condition3;
        private float _condition4;
        private float _upSpeed;

        /// <summary>
        /// Argument order differs from field order: type comes before charID. diffSpeed is only
        /// used to build the band around condition2 and is not stored.
        /// </summary>
        public StageModeInfo(int level, MODE_STAGE_TYPE type, CHAR_ID charID, int condition1, float condition2, float diffSpeed = 0.005f, float upSpeed = 0.001f)
        {
            _level = level;
            _charID = charID;
            _type = type;
            _condition1 = condition1;
            _condition2 = condition2;
            // Forms a symmetric band around condition2. With condition2 = 0.05 and the default
            // diffSpeed 0.005, condition3 = 0.045 and condition4 = 0.055. With diffSpeed 0 all
            // three values are equal.
            _condition3 = condition2 - diffSpeed;
            _condition4 = condition2 + diffSpeed;
            _upSpeed = upSpeed;
        }

        public int level
        {
            get { return _level; }
        }
        public CHAR_ID charID
        {
            get { return _charID; }
        }
        public MODE_STAGE_TYPE type
        {
            get { return _type; }
        }

        public int condition1
        {
            get { return _condition1; }
        }
        public float condition2
        {
            get { return _condition2; }
        }
        public float condition3
        {
            get { return _condition3; }
        }
        public float condition4
        {
            get { return _condition4; }
        }
        public float upSpeed
        {
            get { return _upSpeed; }
        }
    }
    /// <summary>
    /// Pairs a currency type with an amount. As a struct with public fields it is copied on
    /// assignment, so changing count on a copy does not affect the original.
    /// </summary>
    public struct RewardInfo
    {
        public MONEY_TYPE type;
        public int count;
        public RewardInfo(MONEY_TYPE _type, int _count)
        {
            type = _type;
            count = _count;
        }
    }
    /// <summary>
    /// Pairs an amount with an icon name. The constructor takes count first and the icon name
    /// second, the reverse of the field order.
    /// </summary>
    public struct EvolutionInfo
    {
        public string iconName;
        public int count;
        public EvolutionInfo(int _count, string _iconName)
        {
            count = _count;
            iconName = _iconName;
        }
    }
    /// <summary>
    /// Mutable level record with public fields for the level number, a remaining count and a
    /// maximum. The constructor does not check that restCount stays within maxCount.
    /// </summary>
    public class LevelInfo
    {
        public int level;
        public int restCount;
        public int maxCount;
        public LevelInfo(int _level, int _restCount, int _maxCount)
        {
            level = _level;
            restCount = _restCount;
            maxCount = _maxCount;
        }
    }
    /// <summary>
    /// Immutable currency/amount pair, used as the element type of DungeonInfo's reward list.
    /// </summary>
    public class GameItemInfo
    {
        private MONEY_TYPE _moneyType;
        private int _price;

        public GameItemInfo(MONEY_TYPE moneyType, int price)
        {
            _moneyType = moneyType;
            _price = price;
        }

        public MONEY_TYPE moneyType
        {
            get { return _moneyType; }
        }
        public int price
        {
            get { return _price; }
        }
    }
    /// <summary>
    /// Catalogue entry for a pet experience item: its ID, internal name, hidden flag and unlock
    /// threshold, plus a reward target that is set afterwards through the set*Reward methods. Its
    /// structure matches ItemInfo member for member, but it resolves display text through the
    /// pet-exp lookups of LanguageMgr.
    /// </summary>
    public class PetExpItemInfo
    {
        public PET_EXP_ITEM_ID petExpItemID;
        public string name;
        public int condition;
        public ITEM_REWARD_TYPE rewardType;
        public CHAR_ID charReward;
        public int skinRewardIndex;
        public MAP_ID mapReward;
        public bool isHidden;
        public int conditionCount;
        public List<string> nameTextList = new List<string>();
        public List<string> lockTextList = new List<string>();

        /// <summary>
        /// condition and rewardType are not set here and stay at their default values unless
        /// assigned directly.
        /// </summary>
        public PetExpItemInfo(PET_EXP_ITEM_ID _petExpItemID, string _name, bool _isHidden = false, int _conditionCount = 0)
        {
            petExpItemID = _petExpItemID;
            name = _name;
            isHidden = _isHidden;
            conditionCount = _conditionCount;
        }
        /// <summary>
        /// Appends to nameTextList without clearing it, so calling this twice accumulates both sets
        /// of names. getNameText does not read this list.
        /// </summary>
        public void setNameText(params string[] names)
        {
            for (int i = 0; i < names.Length; i++)
            {
                nameTextList.Add(names[i]);
            }
        }
        /// <summary>
        /// Appends to lockTextList in the same way; getLockNameText does not read this list either.
        /// </summary>
        public void setLockNameText(params string[] names)
        {
            for (int i = 0; i < names.Length; i++)
            {
                lockTextList.Add(names[i]);
            }
        }
        /// <summary>
        /// Sets only the target character. rewardType is left as it was, so the caller has to set
        /// it separately for the reward to be classified.
        /// </summary>
        public void setCharacterReward(CHAR_ID charID)
        {
            charReward = charID;
        }
        /// <summary>
        /// Overwrites charReward as well, so a skin reward also replaces any character set earlier
        /// by setCharacterReward.
        /// </summary>
        public void setSkinReward(CHAR_ID charID, int skinIndex)
        {
            charReward = charID;
            skinRewardIndex = skinIndex;
        }
        public void setMapReward(MAP_ID mapID)
        {
            mapReward = mapID;
        }
        /// <summary>
        /// Resolved by petExpItemID through LanguageMgr on every call, so the text follows the
        /// current language, not the name passed to the constructor.
        /// </summary>
        public string getNameText()
        {
            return LanguageMgr.Instance.getPetExpItemName(petExpItemID);
        }
        public string getLockNameText()
        {
            return LanguageMgr.Instance.getPetExpItemLockName(petExpItemID);
        }
    }
    /// <summary>
    /// Public counters for an event score breakdown. The constructor calls initInfo, so all
    /// counters start at zero, and initInfo zeroes every one of them when an instance is reused.
    /// </summary>
    public class EventScoreInfo
    {
        public int total;
        public int bigCoin;
        public int getGoldPig;
        public int pet;
        public int bonus;
        public int getGemDuck;
        public int slot;

        public EventScoreInfo()
        {
            initInfo();
        }

        public void initInfo()
        {
            total = 0;
            bigCoin = 0;
            getGoldPig = 0;
            pet = 0;
            bonus = 0;
            getGemDuck = 0;
            slot = 0;
        }
    }
    /// <summary>
    /// Pairs a mission type with its target count. Both are public and mutable after construction.
    /// </summary>
    public class EventMissionInfo
    {
        public EVENT_MISSION_TYPE missionType;
        public int count;

        public EventMissionInfo(EVENT_MISSION_TYPE _missionType, int _count)
        {
            missionType = _missionType;
            count = _count;
        }
    }
    /// <summary>
    /// Catalogue entry for an item, shaped like PetExpItemInfo but keyed by ITEM_ID and named
    /// through LanguageMgr.getItemName and getItemLockName. The same rules apply: text setters
    /// append, set*Reward leaves rewardType alone, and condition and rewardType start at their
    /// default values.
    /// </summary>
    public class ItemInfo
    {
        public ITEM_ID itemID;
        public string name;
        public int condition;
        public ITEM_REWARD_TYPE rewardType;
        public CHAR_ID charReward;
        public int skinRewardIndex;
        public MAP_ID mapReward;
        public bool isHidden;
        public int conditionCount;
        public List<string> nameTextList = new List<string>();
        public List<string> lockTextList = new List<string>();

        public ItemInfo(ITEM_ID _itemID, string _name, bool _isHidden = false, int _conditionCount = 0)
        {
            itemID = _itemID;
            name = _name;
            isHidden = _isHidden;
            conditionCount = _conditionCount;
        }
        public void setNameText(params string[] names)
        {
            for (int i = 0; i < names.Length; i++)
            {
                nameTextList.Add(names[i]);
            }
        }
        public void setLockNameText(params string[] names)
        {
            for (int i = 0; i < names.Length; i++)
            {
                lockTextList.Add(names[i]);
            }
        }
        public void setCharacterReward(CHAR_ID charID)
        {
            charReward = charID;
        }
        public void setSkinReward(CHAR_ID charID, int skinIndex)
        {
            charReward = charID;
            skinRewardIndex = skinIndex;
        }
        public void setMapReward(MAP_ID mapID)
        {
            mapReward = mapID;
        }
        public string getNameText()
        {
            return LanguageMgr.Instance.getItemName(itemID);
        }
        public string getLockNameText()
        {
            return LanguageMgr.Instance.getItemLockName(itemID);
        }
    }
    /// <summary>
    /// Shop entry for a button skin with a currency, a price, an associated sound name and a
    /// percentage sale. It starts active and uses LanguageMgr for its display name.
    /// </summary>
    public class ButtonSkinInfo
    {
        public BUTTON_SKIN_ID buttonSkinID;
        public string name;
        public MONEY_TYPE moneyType;
        public int price;
        public string soundName;
        public int sale;
        public bool isActive;
        public List<string> nameTextList = new List<string>();

        public ButtonSkinInfo(BUTTON_SKIN_ID _buttonSkinID, string _name, MONEY_TYPE _moneyType, int _price, string _soundName, int _sale = 0)
        {
            buttonSkinID = _buttonSkinID;
            name = _name;
            moneyType = _moneyType;
            price = _price;
            soundName = _soundName;
            sale = _sale;

            isActive = true;
        }

        /// <summary>
        /// Takes sale percent off price and truncates the final result toward zero. For price 1000
        /// and sale 15: 1000/100*15 = 150, giving 850. For price 999 and sale 15: 999 - 149.85 =
        /// 849.15, which truncates to 849. A sale of 0 or below returns price unchanged.
        /// </summary>
        public int getSalePrice()
        {
            if (sale > 0)
            {
                return (int)((float)price - ((float)price / 100.0f * (float)sale));
            }
            return price;
        }
        public void setNameText(params string[] names)
        {
            for (int i = 0; i < names.Length; i++)
            {
                nameTextList.Add(names[i]);
            }
        }
        public string getNameText()
        {
            return LanguageMgr.Instance.getButtonSkinName(buttonSkinID);
        }
    }
    /// <summary>
    /// Shop entry for a stairs style. It has no currency field, only a price and a percentage sale,
    /// and it starts active.
    /// </summary>
    public class StairsInfo
    {
        public STAIRS_ID stairsID;
        public string name;
        public int price;
        public int sale;
        public bool isActive;
        public List<string> nameTextList = new List<string>();

        public StairsInfo(STAIRS_ID _stairsID, string _name, int _price, int _sale = 0)
        {
            stairsID = _stairsID;
            name = _name;
            price = _price;
            sale = _sale;

            isActive = true;
        }

        /// <summary>
        /// Same discount as ButtonSkinInfo.getSalePrice: the result is truncated after subtraction,
        /// so fractional prices round down (999 at 15% gives 849).
        /// </summary>
        public int getSalePrice()
        {
            if (sale > 0)
            {
                return (int)((float)price - ((float)price / 100.0f * (float)sale));
            }
            return price;
        }
        public void setNameText(params string[] names)
        {
            for (int i = 0; i < names.Length; i++)
            {
                nameTextList.Add(names[i]);
            }
        }
        public string getNameText()
        {
            return LanguageMgr.Instance.getStairsName(stairsID);
        }
    }
    /// <summary>
    /// Describes a game mode: its ID, name, the unlock rule that gates it and a threshold count. It
    /// starts active.
    /// </summary>
    public class ModeInfo
    {
        public MODE_ID modeID;
        public string name;
        public MODE_UNLOCK_ID modeUnlockID;
        public int conditionCount;
        public bool isActive;

        /// <summary>
        /// When omitted, modeUnlockID falls back to the enum's zero value and conditionCount to 0.
        /// </summary>
        public ModeInfo(MODE_ID _modeID, string _name, MODE_UNLOCK_ID _modeUnlockID = 0, int _conditionCount = 0)
        {
            modeID = _modeID;
            name = _name;
            modeUnlockID = _modeUnlockID;
            conditionCount = _conditionCount;

            isActive = true;
        }
        public string getNameText()
        {
            return LanguageMgr.Instance.getModeName(modeID);
        }
    }
    /// <summary>
    /// Describes a pet. Resource keys are all derived from one base name in the constructor, and
    /// the idle, left and right animation keys are chosen at read time from the player's selected
    /// pet skin or pet level, so they depend on the UserData singleton.
    /// </summary>
    public class PetAniInfo
    {
        public PET_ID petID;
        public string aniLock;
        public CHAR_ID combineCharID;
        public string petPopupTitle;
        int _nowPetLevel;

        string _idle;
        string _left;
        string _right;

        public string petName;
        public string petPopup;
        public string sprDrop;
        public string iconName;
        public string iconNameOff;
        public string name;
        public PET_UNLOCK_TYPE unlockType;
        public int condition;
        public int price;
        public List<int> evolutionList;
        public int sequence;
        public bool isActive;
        public List<string> nameTextList = new List<string>();

        /// <summary>
        /// Every key is built from _name. For a name of "Dog", the base keys are "Pet_Dog_idle",
        /// "Pet_Dog_left" and "Pet_Dog_right", the lock key is "Pet_Dog_lock", and the icons are
        /// "ui_icon_pet_Dog" and "ui_icon_pet_off_Dog". The evolution list is stored as the passed
        /// reference, not copied.
        /// </summary>
        public PetAniInfo(PET_ID _petID, string _name, int _price, List<int> _evolutionList, PET_UNLOCK_TYPE _unlockType = 0, int _condition = 0)
        {
            petID = _petID;

            // use pet
            aniLock = "Pet_" + _name + "_lock";
            _idle = "Pet_" + _name + "_idle";
            _left = "Pet_" + _name + "_left";
            _right = "Pet_" + _name + "_right";
            petName = "Pet_" + _name + "_name";
            petPopup = "Pet_" + _name + "_popup";
            sprDrop = "Pet_" + _name + "_drop";
            // The popup title key uses the lowercase "pet_" prefix, unlike the other pet keys.
            petPopupTitle = "pet_" + _name + "_title";

            price = _price;
            evolutionList = _evolutionList;

            iconName = "ui_icon_pet_" + _name;
            iconNameOff = "ui_icon_pet_off_" + _name;
            name = _name;

            isActive = true;

            unlockType = _unlockType;
            condition = _condition;
        }

        /// <summary>
        /// Uses the selected skin index for this pet. When that index is 0, the pet's level is used
        /// instead. Any value of 2 or more is appended to the base key: skin 0 at level 3 gives
        /// "Pet_Dog_idle3", and level 1 gives plain "Pet_Dog_idle".
        /// </summary>
        public string aniIdle
        {
            get
            {
                // Read on every access, so the result follows skin changes without rebuilding this
                // object.
                int skinIndex = Singleton<UserData>.Instance.petSkinSelectDictionary[petID];
                if (skinIndex == 0)
                {
                    skinIndex = Singleton<UserData>.Instance.getPetLevel(petID);
                }
                if (skinIndex >= 2)
                {
                    return _idle + skinIndex;
                }
                return _idle;
            }
        }

        public string aniLeft
        {
            get
            {
                int skinIndex = Singleton<UserData>.Instance.petSkinSelectDictionary[petID];
                if (skinIndex == 0)
                {
                    skinIndex = Singleton<UserData>.Instance.getPetLevel(petID);
                }
                if (skinIndex >= 2)
                {
                    return _left + skinIndex;
                }
                return _left;
            }
            // Replaces the stored base key, but the getter still appends the skin or level suffix
            // to the new value. aniIdle has no setter, so its base key cannot be changed this way.
            set
            {
                _left = value;
            }
        }

        public string aniRight
        {
            get
            {
                int skinIndex = Singleton<UserData>.Instance.petSkinSelectDictionary[petID];
                if (skinIndex == 0)
                {
                    skinIndex = Singleton<UserData>.Instance.getPetLevel(petID);
                }

                if (skinIndex >= 2)
                {
                    return _right + skinIndex;
                }
                return _right;
            }
            set
            {
                _right = value;
            }
        }

        /// <summary>
        /// Builds the key for an explicit level without reading UserData, which is useful for
        /// previews. Levels below 2, including 0 and negative values, return the unsuffixed key.
        /// </summary>
        public string getAniIdle(int level)
        {
            if (level >= 2)
            {
                return _idle + level;
            }
            return _idle;
        }

        public string getAniLeft(int level)
        {
            if (level >= 2)
            {
                return _left + level;
            }
            return _left;
        }
        public string getAniRight(int level)
        {
            if (level >= 2)
            {
                return _right + level;
            }
            return _right;
        }
        public void setNameText(params string[] names)
        {
            for (int i = 0; i < names.Length; i++)
            {
                nameTextList.Add(names[i]);
            }
        }
        public string getNameText()
        {
            return LanguageMgr.Instance.getPetName(petID);
        }
    }
    /// <summary>
    /// Defines the condition and reward for a character title: a title type, a condition kind with
    /// three integer parameters, a currency reward and an optional special character name.
    /// </summary>
    public class CharacterTitleConditionInfo
    {
        private CHARACTER_TITLE_TYPE _type;
        private CHARACTER_TITLE_CONDITION_TYPE _conditionType;
        private int _condition1;
        private int _condition2;
        private int _condition3;
        private MONEY_TYPE _rewardType;
        private int _rewardCount;
        private string _specialCharName;

        public CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE type, CHARACTER_TITLE_CONDITION_TYPE conditionType, int condition1, int condition2, int condition3, MONEY_TYPE rewardType, int rewardCount, string specialCharName = "")
        {
            _type = type;
            _conditionType = conditionType;
            _condition1 = condition1;
            _condition2 = condition2;
            _condition3 = condition3;
            _rewardType = rewardType;
            _rewardCount = rewardCount;
            _specialCharName = specialCharName;
        }

        public CHARACTER_TITLE_TYPE type
        {
            get { return _type; }
        }
        public CHARACTER_TITLE_CONDITION_TYPE conditionType
        {
            get { return _conditionType; }
        }
        public int condition1
        {
            get { return _condition1; }
        }
        public int condition2
        {
            get { return _condition2; }
        }
        /// <summary>
        /// condition3 is the only member that can be changed after construction; every other value
        /// is fixed by the constructor.
        /// </summary>
        public int condition3
        {
            get { return _condition3; }
            set { _condition3 = value; }
        }
        public MONEY_TYPE rewardType
        {
            get { return _rewardType; }
        }
        public int rewardCount
        {
            get { return _rewardCount; }
        }
        public string specialCharName
        {
            get { return _specialCharName; }
        }
    }
    /// <summary>
    /// Holds a minimum-time setting and an active flag. A new instance starts with minTime 120 and
    /// inactive.
    /// </summary>
    public class VideoInfo
    {
        private float _minTime;
        private bool _isActive;

        public VideoInfo()
        {
            _minTime = 120f;
            _isActive = false;
        }

        public float minTime
        {
            get { return _minTime; }
            set { _minTime = value; }
        }
        public bool isActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }
    }
    /// <summary>
    /// Immutable mission definition: level, condition, target count and reward amount, optionally
    /// tied to a mode. modeID falls back to the enum's zero value when omitted.
    /// </summary>
    public class MissionInfo
    {
        private int _level;
        private int _condition;
        private int _count;
        private int _rewardCount;
        private MODE_ID _modeID;

        public MissionInfo(int level, int condition, int count, int rewardCount, MODE_ID modeID = 0)
        {
            _level = level;
            _condition = condition;
            _count = count;
            _rewardCount = rewardCount;
            _modeID = modeID;
        }

        public int level
        {
            get { return _level; }
        }
        public int condition
        {
            get { return _condition; }
        }
        public int count
        {
            get { return _count; }
        }
        public int rewardCount
        {
            get { return _rewardCount; }
        }
        public MODE_ID modeID
        {
            get { return _modeID; }
        }
    }
    /// <summary>
    /// Immutable per-character entry: order, character and skin, plus an update time and a decrease
    /// value. As a struct it is copied on assignment.
    /// </summary>
    public struct RelayCharacterInfo
    {
        private CHAR_ID _charID;
        private int _skinIndex;
        private float _updateTime;
        private float _decreaseUpdateTime;
        private int _sequence; 

        public RelayCharacterInfo(int sequence, CHAR_ID charID, int skinIndex, float updateTime, float decreaseUpdateTime)
        {
            _sequence = sequence;
            _charID = charID;
            _skinIndex = skinIndex;
            _updateTime = updateTime;
            // In debug mode the given updateTime is ignored and replaced by 0.3;
            // decreaseUpdateTime is kept either way. The GameData singleton must be reachable when
            // this constructor runs.
            if (Singleton<GameData>.Instance.isDebugMode)
            {
                _updateTime = 0.3f;
            }
            _decreaseUpdateTime = decreaseUpdateTime;
        }

        public CHAR_ID charID
        {
            get { return _charID; }
        }
        public int skinIndex
        {
            get { return _skinIndex; }
        }
        public float updateTime
        {
            get { return _updateTime; }
        }
        public float decreaseUpdateTime
        {
            get { return _decreaseUpdateTime; }
        }
        public int sequence
        {
            get { return _sequence; }
        }
    }
    /// <summary>
    /// One selectable skin for a character: its generated resource names, how it is unlocked and
    /// the required count. It starts active.
    /// </summary>
    public class CharacterSkinInfo
    {
        public CharacterAniName aniName;
        public UNLOCK_TYPE unlockType;
        public int unlockCount;
        public bool isActive;

        public CharacterSkinInfo(CHAR_ID charID, int _skinIndex, string _skinName, UNLOCK_TYPE _unlockType, int _unlockCount, bool isNewEffect = false)
        {
            // Builds the full set of resource keys for this skin from the skin name, so each skin
            // carries its own CharacterAniName.
            aniName = new CharacterAniName(charID, _skinIndex, _skinName, isNewEffect);
            unlockType = _unlockType;
            unlockCount = _unlockCount;

            isActive = true;
        }
    }
    /// <summary>
    /// Immutable unlock rule linking a character and skin index to an unlock type and threshold.
    /// </summary>
    public class CharacterSkinUnlockInfo
    {
        private CHAR_ID _charID;
        private int _skinIndex;
        private SKIN_UNLOCK_TYPE _unlockType;
        private int _unlockCondition;

        public CharacterSkinUnlockInfo(CHAR_ID charID, int skinIndex, SKIN_UNLOCK_TYPE unlockType, int unlockCondition)
        {
            _charID = charID;
            _skinIndex = skinIndex;
            _unlockType = unlockType;
            _unlockCondition = unlockCondition;
        }

        public CHAR_ID charID
        {
            get { return _charID; }
        }
        public int skinIndex
        {
            get { return _skinIndex; }
        }
        public SKIN_UNLOCK_TYPE unlockType
        {
            get { return _unlockType; }
        }
        public int unlockCondition
        {
            get { return _unlockCondition; }
        }
    }
    /// <summary>
    /// Derives every sprite, icon and effect key for one character skin from a base name. The idle
    /// animation and icon getters swap in special keys for the random character and for the
    /// groom/bride pair, based on current player data.
    /// </summary>
    public class CharacterAniName
    {
        public string aniLock;
        public string aniDrop;
        public string aniLeft;
        public string aniRight;
        public string charName;
        public string charPopup;
        public string charPopupTitle;
        public string sprDrop;
        public string bestName;
        public string turnEffectName;
        public string moveEffectName;
        public string speedEffectName;
        public string name;

        /// <summary>
        /// Kept private because the aniIdle, iconName and iconNameOff getters return them only for
        /// characters without special handling.
        /// </summary>
        CHAR_ID _charID;
        string _aniIdle;
        string _iconName;
        string _iconNameOff;

        public List<string> nameTextList = new List<string>();
        int _skinIndex;

        /// <summary>
        /// For a name "hero" the keys are "hero_idle", "hero_left" and "hero_drop_hp"; the popup is
        /// "character_hero_idle_1"; the icons are "ui_icon_hero" and "ui_icon_off_hero"; and the
        /// best key is "ui_best_hero".
        /// </summary>
        public CharacterAniName(CHAR_ID charID, int skinIndex, string _name, bool isNewEffect = false)
        {
            _charID = charID;
            _skinIndex = skinIndex;
            // use character
            aniLock = _name + "_lock";
            _aniIdle = _name + "_idle";
            aniDrop = _name + "_drop";
            aniLeft = _name + "_left";
            aniRight = _name + "_right";
            charName = _name;
            charPopup = "character_" + _name + "_idle_1";
            charPopupTitle = "character_" + _name + "_title";
            sprDrop = _name + "_drop_hp";
            
            // common
            _iconName = "ui_icon_" + _name;
            _iconNameOff = "ui_icon_off_" + _name;
            bestName = "ui_best_" + _name;

            // With isNewEffect set, all three effect keys are specific to this character.
            // Otherwise turn and move use shared effects, and the speed effect is chosen by
            // character ID below.
            if (isNewEffect)
            {
                turnEffectName = "effect_" + _name + "_turn";
                moveEffectName = "effect_" + _name + "_move";
                speedEffectName = "effect_" + _name + "_speed";
            }
            else
            {
                turnEffectName = "effect_full_turn";
                moveEffectName = "effect_full_move";
                // Only these seven character IDs keep a per-character speed effect without the
                // new-effect flag. Every other character falls back to the shared base speed
                // effect.
                if(charID == CHAR_ID.CHAR_NUTCRACKER || charID == CHAR_ID.CHAR_ELF || charID == CHAR_ID.CHAR_RUNNER || 
                    charID == CHAR_ID.CHAR_SPACE || charID == CHAR_ID.CHAR_SPECIAL || charID == CHAR_ID.CHAR_TAEKWONDO ||
                    charID == CHAR_ID.CHAR_MAGICIAN)
                {
                    speedEffectName = "effect_" + _name + "_speed";
                }
                else
                {
                    speedEffectName = "effect_base_speed";
                }
            }

            name = _name;
        }

        /// <summary>
        /// For the random character, the key depends on how many entries the player's random
        /// character list holds: 0–9 gives "random_idle", 10–49 "random1_idle", 50–99
        /// "random2_idle", 100–199 "random3_idle" and 200 or more "random4_idle". So 75 entries
        /// give "random2_idle".
        /// </summary>
        public string aniIdle
        {
            get
            {

                if (_charID == CHAR_ID.CHAR_RANDOM)
                {
                    string resultIdle = string.Empty;
                    int randomCount = Singleton<UserData>.Instance.randomCharacterList.Count;
                    if (randomCount >= 200)
                    {
                        resultIdle = "random4_idle";
                    }
                    else if (randomCount >= 100)
                    {
                        resultIdle = "random3_idle";
                    }
                    else if (randomCount >= 50)
                    {
                        resultIdle = "random2_idle";
                    }
                    else if (randomCount >= 10)
                    {
                        resultIdle = "random1_idle";
                    }
                    else
                    {
                        resultIdle = "random_idle";
                    }
                    return resultIdle;
                }
                else if (_charID == CHAR_ID.CHAR_GROOM)
                {
                    string resultIdle = string.Empty;
                    // Groom and bride each check whether the other is unlocked, and show the
                    // couple animation when it is and the single animation when it is not.
                    if (Singleton<GameData>.Instance.getIsUnlockCharacter(CHAR_ID.CHAR_BRIDE))
                    {
                        resultIdle = "groom_couple_idle";
                    }
                    else
                    {
                        resultIdle = "groom_single_idle";
                    }

                    return resultIdle;
                }
                else if (_charID == CHAR_ID.CHAR_BRIDE)
                {
                    string resultIdle = string.Empty;
                    if (Singleton<GameData>.Instance.getIsUnlockCharacter(CHAR_ID.CHAR_GROOM))
                    {
                        resultIdle = "bride_couple_idle";
                    }
                    else
                    {
                        resultIdle = "bride_single_idle";
                    }

                    return resultIdle;
                }
                else
                {
                    return _aniIdle;
                }
            }
            // Overrides the stored key, but the random, groom and bride characters still ignore it
            // because their branches return computed keys.
            set
            {
                _aniIdle = value;
            }
        }

        /// <summary>
        /// Uses the same thresholds as aniIdle for the random character; 120 entries, for example,
        /// give "ui_icon_random_3". All other characters return the key built in the constructor or
        /// the value set here.
        /// </summary>
        public string iconName
        {
            get
            {
                if (_charID == CHAR_ID.CHAR_RANDOM)
                {
                    string resultName = string.Empty;
                    int randomCount = Singleton<UserData>.Instance.randomCharacterList.Count;
                    if (randomCount >= 200)
                    {
                        resultName = "ui_icon_random_4";
                    }
                    else if (randomCount >= 100)
                    {
                        resultName = "ui_icon_random_3";
                    }
                    else if (randomCount >= 50)
                    {
                        resultName = "ui_icon_random_2";
                    }
                    else if (randomCount >= 10)
                    {
                        resultName = "ui_icon_random_1";
                    }
                    else
                    {
                        resultName = "ui_icon_random";
                    }

                    return resultName;
                }
                else
                {
                    return _iconName;
                }
            }
            set
            {
                _iconName = value;
            }
        }
        /// <summary>
        /// Same thresholds as iconName but with "off" keys. Below 10 entries it returns
        /// "ui_icon_random".
        /// </summary>
        public string iconNameOff
        {
            get
            {
                if (_charID == CHAR_ID.CHAR_RANDOM)
                {
                    string resultName = string.Empty;
                    int randomCount = Singleton<UserData>.Instance.randomCharacterList.Count;
                    if (randomCount >= 200)
                    {
                        resultName = "ui_icon_off_random_4";
                    }
                    else if (randomCount >= 100)
                    {
                        resultName = "ui_icon_off_random_3";
                    }
                    else if (randomCount >= 50)
                    {
                        resultName = "ui_icon_off_random_2";
                    }
                    else if (randomCount >= 10)
                    {
                        resultName = "ui_icon_off_random_1";
                    }
                    else
                    {
                        resultName = "ui_icon_random";
                    }

                    return resultName;
                }
                else
                {
                    return _iconNameOff;
                }
            }
            set
            {
                _iconNameOff = value;
            }
        }


        /// <summary>
        /// Looks the name up by character and skin index, so each skin can have its own localized
        /// name.
        /// </summary>
        public string getNameText()
        {
            return LanguageMgr.Instance.getCharacterName(_charID, _skinIndex);
        }
    }
    public partial class CharacterAniInfo
    {
        /// <summary>
        /// Describes a selectable character: counts and threshold for unlocking, unlock type, price
        /// with an optional sale, special type, the skin list and per-pet evolution requirements.
        /// </summary>
        public string name;
        public CHAR_ID charID;
        public CharacterAniName aniName;
        public int BestCount;
        public int TotalCount;
        public int ConditionCount;
        public int sequence;
        public UNLOCK_TYPE unlockType;
        public int price;
        public CHAR_SPECIAL_TYPE specialType;
        public float sale;
        public bool isActive;
        public int selectedSkinIndex;
        /// <summary>
        /// Index 0 is the base skin, added by setCharacterName during construction; any extra skins
        /// follow it.
        /// </summary>
        public List<CharacterSkinInfo> skinList = new List<CharacterSkinInfo>();
        /// <summary>
        /// Maps a pet to the evolution count the character requires. Entries are added only through
        /// addPetCondition.
        /// </summary>
        Dictionary<PET_ID, int> _petConditionList = new Dictionary<PET_ID, int>();

        /// <summary>
        /// The sale is applied once here and the discounted value replaces price, so the
        /// undiscounted price is not kept.
        /// </summary>
        public CharacterAniInfo(CHAR_ID _charID, string _name, int _best, int _total, int _conditionCount, UNLOCK_TYPE _unlockType, bool isNewEffect, int _price = 0, CHAR_SPECIAL_TYPE _specialType = 0, float _sale = 0)
        {
            setCharacterName(_charID, _name, isNewEffect);

            BestCount = _best;
            TotalCount = _total;
            ConditionCount = _conditionCount;

            unlockType = _unlockType;
            price = _price;
            specialType = _specialType;

            selectedSkinIndex = 0;

            sale = _sale;
            if(_sale > 0f)
            {
                // Truncates the discount rather than the result, so fractional prices round up:
                // price 999 at sale 15 gives (int)149.85 = 149 off, so 850. ButtonSkinInfo gives
                // 849 for the same inputs. At price 1000 both give 850.
                price = price - (int)(price * (sale / 100f));
            }
            isActive = true;
        }

        /// <summary>
        /// Resets the ID, the key set and the name, and appends a new base skin entry. Calling it
        /// again after construction adds a second skin-0 entry instead of replacing the first.
        /// </summary>
        public void setCharacterName(CHAR_ID _charID, string _name, bool isNewEffect)
        {
            charID = _charID;
            aniName = new CharacterAniName(_charID, 0, _name, isNewEffect);
            skinList.Add(new CharacterSkinInfo(_charID, 0, _name, UNLOCK_TYPE.GEM, 0, isNewEffect));

            name = _name;
        }
        /// <summary>
        /// Uses Dictionary.Add, so each pet can be registered once; adding the same petID again
        /// throws ArgumentException.
        /// </summary>
        public void addPetCondition(PET_ID petID, int evolutionCount)
        {
            _petConditionList.Add(petID, evolutionCount);
        }
    }
}
