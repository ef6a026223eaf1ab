/*
 * Builds the zigzag staircase a player climbs, places coins and special pickups on its blocks, and
 * awards them when the player stands on them. initStage resets run state, picks the block prefab
 * and sprite name for the mode, loads run-length tables into _stageBlock, fills object pools and
 * finally calls CreateStage; NextBlock destroys old blocks and appends more runs. _stairsCount
 * counts blocks built, while GameData.StaircaseCount is the player's block index. Every item
 * remembers the 1-based block number it sits on, so getCoin can match it against StaircaseCount+1.
 * Most cross-run state lives in the GameData and UserData singletons.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;

/// <summary>
/// Objects created with this transform as parent (blocks, markers, pickups) go away with it; pooled
/// coins and gold-stairs effects are parented to the GameMgr transform instead and outlive it.
/// </summary>
public class StageMgr : MonoBehaviour {
	#region InSpector Property
	/// <summary>
	/// Clips played through _playSound, so each one is silent when GameData.Sound is off.
	/// </summary>
	public AudioClip	soundCoin;
	public AudioClip	soundBigCoin;
	public AudioClip	soundBonus;
	public AudioClip	soundDust;
	public AudioClip	soundKick;
	public AudioClip	soundTorch;
	
	/// <summary>
	/// prefabBlock is also the size reference: initStage reads fWidth and fHeight from its sprite
	/// bounds whatever prefab _blockPrefab ends up being, so skins do not change the stair spacing.
	/// </summary>
	public GameObject	prefabBlock;
	public GameObject	prefabBlockSkin;
	public GameObject	prefabBlockGlass;
	public GameObject	prefabCoin;
	public GameObject	prefabBonusItem;
	public GameObject	prefabBigCoin;
	public GameObject	prefabBigCoin2;
	public GameObject	prefabGoldPig;
	public GameObject	prefabEffectGoldStairs;
	public GameObject	prefabTimeFinish;
	public GameObject	prefabDust;
	public GameObject	prefabKick;
	public GameObject	prefabBest;
	public GameObject	prefabWave;
	public GameObject	prefabVolt;
	public GameObject	prefabVoltWarning;
	public GameObject	prefabVoltMark;
	public GameObject	prefabVoltCharacter;
	public GameObject	prefabWeeklyItem;
	public GameObject	prefabDragonEgg;
	public GameObject	prefabTorch;
	public GameObject	prefabRevive;
	public GameObject	prefabEventItem;
	public GameObject	prefabLittleDemon;
	public GameObject	prefabStar;
	public GameObject	prefabMissile;
	public GameObject	prefabLimitedItem;
	public GameObject	prefabRicecake;
	public GameObject	prefabLuckybag;
	#endregion

	/// <summary>
	/// One placed coin. stairsCount is the 1-based number of the block it sits on (the value of
	/// _stairsCount right after that block was counted), which getCoin compares with
	/// StaircaseCount+1; count is the value awarded: 1, 5 or 10.
	/// </summary>
	public struct CoinInfo {
		public CoinInfo(int _stairsCount, int _count, GameObject _coin, CoinManager _coinManager) {
			stairsCount = _stairsCount;
			count = _count;
			coin = _coin;
			coinManager = _coinManager;
		}
		public int			stairsCount;
		public int			count;
		public GameObject	coin;
		public CoinManager	coinManager;
	}

	/// <summary>
	/// State of the single reused bonus-letter pickup. increaseBonusCount is the block period at
	/// which the placement chance grows; initStage sets it to 40 and each collected letter doubles
	/// it.
	/// </summary>
	public struct BonusInfo {
		public BonusInfo(int _stairsCount, GameObject _bonusItem) {
			stairsCount = _stairsCount;
			bonusItem = _bonusItem;
			isActiveBonusItem = false;
			increaseBonusCount = 0;
			bonusManager = null;
		}
		public int 				stairsCount;
		public GameObject		bonusItem;
		public bool				isActiveBonusItem;
		public int				increaseBonusCount;
		public BonusManager		bonusManager;
	}
    /// <summary>
    /// Progress through STAGE mode's fixed layout: stageBlockList holds the run lengths,
    /// nowStageIndex the next run to build, nowStageCreateCount the blocks built by the current
    /// CreateStage call, and nowStageIsLeftBlock the direction of the run just started.
    /// </summary>
    public class StageModeInfo {
        public int stageMaxCount;
        public int nowStageIndex;
        public int nowStageCreateCount;
        public bool nowStageIsLeftBlock;

        public List<int> stageBlockList = new List<int>();

        public StageModeInfo() {
            initInfo();
        }

        /// <summary>
        /// Clears the run list too, so _initStageMode can refill it without duplicates;
        /// stageMaxCount restarts at zero because _initStageMode sums into it.
        /// </summary>
        public void initInfo() {
            nowStageIndex = 0;
            nowStageCreateCount = 0;
            nowStageIsLeftBlock = false;
            stageMaxCount = 0;
            stageBlockList.Clear();
        }
    }

	/// <summary>
	/// Record for the single reused weekly-mission pickup; the dragon egg, ricecake, limited item
	/// and lucky bag records below have the same shape. stairsCount is the 1-based block number the
	/// item was placed on.
	/// </summary>
	public struct WeeklyItemInfo {
		public WeeklyItemInfo(GameObject _item, int _stairsCount, string _aniName, WeeklyItemManager _itemManager) {
			item = _item;
			stairsCount = _stairsCount;
			aniName = _aniName;
			itemManager = _itemManager;
		}
		public GameObject			item;
		public int					stairsCount;
		public string				aniName;
		public WeeklyItemManager	itemManager;
	}

	public struct DragonEggInfo {
		public DragonEggInfo(GameObject _item, int _stairsCount, string _aniName, DragonEggManager _itemManager) {
			item = _item;
			stairsCount = _stairsCount;
			aniName = _aniName;
			itemManager = _itemManager;
		}
		public GameObject item;
		public int stairsCount;
		public string aniName;
		public DragonEggManager itemManager;
	}

	public struct RicecakeInfo {
		public RicecakeInfo(GameObject _item, int _stairsCount, string _aniName, RicecakeManager _itemManager) {
			item = _item;
			stairsCount = _stairsCount;
			aniName = _aniName;
			itemManager = _itemManager;
		}
		public GameObject item;
		public int stairsCount;
		public string aniName;
		public RicecakeManager itemManager;
	}

    public struct LimitedItemInfo {
        public LimitedItemInfo(GameObject _item, int _stairsCount, string _aniName, LimitedItemManager _itemManager) {
            item = _item;
            stairsCount = _stairsCount;
            aniName = _aniName;
            itemManager = _itemManager;
        }
        public GameObject item;
        public int stairsCount;
        public string aniName;
        public LimitedItemManager itemManager;
    }

	public struct LuckybagInfo {
		public LuckybagInfo(GameObject _item, int _stairsCount, string _aniName, LuckybagManager _itemManager) {
			item = _item;
			stairsCount = _stairsCount;
			aniName = _aniName;
			itemManager = _itemManager;
		}
		public GameObject item;
		public int stairsCount;
		public string aniName;
		public LuckybagManager itemManager;
	}

    /// <summary>
    /// A class rather than a struct, so list entries can be changed in place as _createTorchItem
    /// does with _torchItemList[i].stairsCount; a struct read from a List indexer cannot have its
    /// field assigned.
    /// </summary>
    public class TorchItemInfo {
        public GameObject item;
        public int stairsCount;
        public string aniName;
        public TorchItemManager itemManager;

        public TorchItemInfo() {
            item = null;
            stairsCount = 0;
            aniName = string.Empty;
            itemManager = null;
        }
    }

    /// <summary>
    /// Kind of reward the gold pig turns into: GEM makes gem stairs and gem coins, GOLD makes gold
    /// stairs and gold coins.
    /// </summary>
    public enum GOLDPIG_TYPE {
        GOLD,
        GEM,
        IDLE,
    }

    /// <summary>
    /// type stays set after pickup and is read by _createBlock, _existCoin, _createGoldStairsCoin
    /// and _createEffectGoldStairs while a gold streak is still being laid.
    /// </summary>
    public struct GoldPigInfo {
        public GoldPigInfo(GameObject _item, GOLDPIG_TYPE _type, int _stairsCount, GoldPigItemManager _goldPigItemManager) {
            item = _item;
            type = _type;
            stairsCount = _stairsCount;
            goldPigItemManager = _goldPigItemManager;
        }
        public GameObject item;
        public GOLDPIG_TYPE type;
        public int stairsCount;
        public GoldPigItemManager goldPigItemManager;
    }

	public class BlockObjectInfo {
		public BlockObjectInfo(GameObject _block) {
			isUse = false;
			block = _block;
		}
		public bool			isUse;
		public GameObject	block;
	}
	
	/// <summary>
	/// Number of blocks built in this run. _createBlock checks mode caps and finish positions
	/// against it before incrementing, so the coin and item helpers it calls afterwards see the
	/// 1-based number of the block just built.
	/// </summary>
	private int			_stairsCount;
	
	/// <summary>
	/// Sprites painted onto upcoming blocks by _createGoldStairs.
	/// </summary>
	private readonly string	GOLDSTAIRS_NAME = "staircase_goldbar";
	private readonly string	GEMSTAIRS_NAME = "staircase_gembar";
	
	/// <summary>
	/// Every placed coin by block number; getCoin and _existCoin scan it linearly, and removeBlock
	/// drops entries more than 10 blocks behind the player.
	/// </summary>
	private List<CoinInfo>			_coinList = new List<CoinInfo>();
	private List<LimitedItemInfo>	_limitedItemList = new List<LimitedItemInfo>();

	private GameObject				_blockPrefab;

	private GameObject						_bestObject;
	private GameObject						_dropObject;
	private GameObject						_dropEnemyObject;
	private GameObject						_kickEffectObject;
	private GameObject						_dustEffectObject;
	private GameObject						_voltCharacter;
	private GameObject						_reviveObject;
    private GameObject						_finishObject;
	private GameObject						_spurtCoachObject;
	/// <summary>
	/// Per bonus letter, whether it is already collected or placed. Seeded from
	/// UserData.bonusDictionary in initStage and set true when a letter is placed, so
	/// _getRandomBonusType never offers the same letter twice in a run.
	/// </summary>
	private Dictionary<GameData.BONUS_TYPE , bool>	_isCreateBonusItemList = new Dictionary<GameData.BONUS_TYPE, bool>();

	/// <summary>
	/// Block period at which the gold pig chance grows; 40 at each initStage, doubled on every pig
	/// pickup.
	/// </summary>
	private int				_increaseGoldPigItemCount;
	/// <summary>
	/// One roll in 0..999 made per block in _createCoin and shared by every placement check for
	/// that block, each item using its own window (100-110 weekly, 200-203 lucky bag, from 500 gold
	/// pig, from 700 glass). When _createCoin does not reach the roll for a block (gold streak,
	/// finish block, coin-free mode) the previous value is reused.
	/// </summary>
	private int				_randomRange;
	private WeeklyItemInfo	_weeklyItemInfo = new WeeklyItemInfo(null, 0, string.Empty, null);
	private RicecakeInfo	_ricecakeInfo = new RicecakeInfo();
	private DragonEggInfo	_dragonEggInfo = new DragonEggInfo(null, 0, string.Empty, null);
	/// <summary>
	/// Two torch pickups created once and reused, so at most two torches can be out at a time.
	/// </summary>
	private List<TorchItemInfo>	_torchItemList = new List<TorchItemInfo>();
	private LuckybagInfo	_luckybagInfo = new LuckybagInfo(null, 0, string.Empty, null);
    private LimitedItemInfo _limitedItemInfo = new LimitedItemInfo(null, 0, string.Empty, null);
	private BonusInfo		_bonusItemInfo = new BonusInfo();
	private GoldPigInfo		_goldPigInfo = new GoldPigInfo(null, GOLDPIG_TYPE.GEM, 0, null);
	private StageModeInfo	_stageModeInfo = new StageModeInfo();
	private bool			_isCompleteWeeklyMission;
	private bool			_isCompleteEvent;
	/// <summary>
	/// Blocks still to be turned into gold or gem stairs. getCoin sets it to 5 or 20 on a pig
	/// pickup; _createGoldStairs spends it on blocks already built and _createBlock on blocks built
	/// afterwards.
	/// </summary>
	private int				_makeGoldStairsCount;
	private bool			_isBonusStage;
	/// <summary>
	/// False in REALTIME, the dungeon modes and EVENT_MODE; _createCoin then returns at once, which
	/// suppresses items as well as coins.
	/// </summary>
	private bool			_isCreateCoin;

	private List<GameObject>	_littleDemonList = new List<GameObject>();
    private List<GameObject>	_missileList = new List<GameObject>();

	public GameObject					spurtCoachObject {
		get { return _spurtCoachObject; }
	}

	/// <summary>
	/// Pool of plain block objects; _getBlock hands out the first inactive one or grows the pool.
	/// </summary>
	private List<BlockManager> _blockObjList = new List<BlockManager>();
	private int _blockObjIndex;

	public List<BlockInfo>	listStageBlock {
		get { return _stageBlock.listBlockInfo; }
	}
	/// <summary>
	/// listBlock holds the run lengths CreateStage builds next; listBlockInfo holds every block
	/// built this run in order, so its index is the stair index used with GameData.StaircaseCount.
	/// removeBlock destroys old objects but leaves their entries, keeping that alignment.
	/// </summary>
	public StageBlock _stageBlock = new StageBlock();

	public List<GameObject> littleDemonList {
		get { return _littleDemonList; }
	}

	public List<GameObject> missileList {
		get { return _missileList; }
	}

	/// <summary>
	/// One flag per built block in MEGAVOLT mode, appended by _addStageBlockList in step with
	/// listBlockInfo; true marks a volt block.
	/// </summary>
	public List<bool> isOnVoltList = new List<bool>();
	private int				_createCitizenCount;
	private int				_nowCitizenCount;
	int StageNumber = 0;
	/// <summary>
	/// Layout origin; initStage sets startY to 100 so the first block sits at that height.
	/// </summary>
	float startX = 0;
	float startY = 0;
	public float fWidth = 0;
	public float fHeight = 0;
	/// <summary>
	/// Total blocks laid so far, i.e. the row the next run starts on; each block sits one row
	/// (fHeight) above the previous one.
	/// </summary>
	public int nextHeightCount = 0;
	/// <summary>
	/// X offset where the next run's first block goes; CreateStage moves it after each run so the
	/// new run starts diagonally next to the last turn block.
	/// </summary>
	float nextWidthSize = 0;
	bool _isBlockSkin;
	string _blockSkinAniName;
	public string blockName = "Staircase_main";
	bool _isCompleteStarSlot = false;
	/// <summary>
	/// Block number at which the next torch is placed; _addTorchItemStair is an extra gap that
	/// grows after each torch so torches come further apart.
	/// </summary>
	private int				_nextTorchItemStair;
	private int				_addTorchItemStair;

	/// <summary>
	/// Builds the STAGE-mode layout from the user's selected level. Worked case: lengths {10, 8,
	/// 12} become {11, 8, 12}, summing to 31 blocks, and stageMaxCount is then 30. _createBlock
	/// compares the pre-increment _stairsCount with stageMaxCount, which equals 30 on the 31st
	/// block, so the finish lands on the last block, and timeModeCount equals the sum of the
	/// unchanged lengths.
	/// </summary>
	private void _initStageMode() {
        _stageModeInfo.initInfo();
		Singleton<GameData>.Instance.isClearStage = false;

        int[] stageStairsList = Singleton<UserData>.Instance.getStageStairsList(Singleton<UserData>.Instance.selectedStageLevel);
        stageStairsList[0]++;
        for (int i = 0 ; i < stageStairsList.Length ; ++i) {
            int stageCount = stageStairsList[i];
            _stageModeInfo.stageBlockList.Add(stageCount);
            _stageModeInfo.stageMaxCount += stageCount;
        }
        _stageModeInfo.stageMaxCount -= 1;
		Singleton<GameData>.Instance.timeModeCount = _stageModeInfo.stageMaxCount;
    }

	/// <summary>
	/// Resets everything for a new run and builds the first blocks. Order matters: _removeBlockList
	/// must empty listBlockInfo before anything is appended, the block tables must be loaded before
	/// AddStartRandomBlockType fills listBlock, and _initStageMode must run before CreateStage
	/// because the STAGE branch reads stageBlockList.
	/// </summary>
	public void initStage() {
		StageNumber = 0;
		startX = 0;
		startY = 0;
		fWidth = 0;
		fHeight = 0;
		nextHeightCount = 0;
		nextWidthSize = 0;
		_blockObjIndex = 0;

		// GLASS uses the glass prefab with a glass animation, MEGAVOLT or the default stairs (ID
		// 0) use the plain prefab with no skin animation, and any other selected stairs use the
		// skin prefab whose animation name is built from that stairs entry.
		if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS) {
			_isBlockSkin = true;
			_blockPrefab = prefabBlockGlass;
			_blockSkinAniName = "block_glass";
		}
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT || Singleton<UserData>.Instance.selectedStairsID == 0) {
			_isBlockSkin = false;
			_blockPrefab = prefabBlock;
		}
		else {
			_isBlockSkin = true;
			_blockPrefab = prefabBlockSkin;
			_blockSkinAniName = "block_"+Singleton<GameData>.Instance.StairsPath[Singleton<UserData>.Instance.selectedStairsID].name;
		}

		// Destroys last run's blocks and volt objects and empties listBlockInfo and isOnVoltList,
		// so the new run starts at index 0.
		_removeBlockList();
		_updateBlockName();

		Singleton<GameData>.Instance.StaircaseCount = 0;
		fWidth = prefabBlock.GetComponent<tk2dSprite>().GetBounds().size.x;
		fHeight = prefabBlock.GetComponent<tk2dSprite>().GetBounds().size.y;

		_coinList.Clear();
        _limitedItemList.Clear();
		_isCreateBonusItemList.Clear();

		_stairsCount = 0;

		startX = 0;
		startY = 100;

		// Each pool is filled only when empty, so repeated runs do not grow it; removeStage trims
		// coins back to 25 and big coins back to 2. The 20 gold-stairs effects match the longest
		// gold streak.
		_setCoinObjectList(25);
		_setBigCoinObjectList(2);
		_setEffectGoldStairs();

		// These helpers create their objects once and afterwards only reset and hide them, so they
		// can be called on every run.
		_createBestObject();
		_createKickEffectObject();
		_createDropObject();
		_createDustEffectObject();

		// Start pairs combine 3-5 with 3-9; repeated entries in the main list make those pairs
		// more frequent. HARD gets a list without pairs ending in 8 or 9 and without the 7-9 rows;
		// every other mode gets the full list.
		_stageBlock.listBlock.Clear();
        _stageBlock.setStartBlockTypeList(
			blockType3_3,
			blockType3_4,
			blockType3_5,
			blockType3_6,
			blockType3_7,
			blockType3_8,
			blockType3_9,
			blockType4_3,
			blockType4_4,
			blockType4_5,
			blockType4_6,
			blockType4_7,
			blockType4_8,
			blockType4_9,
			blockType5_3,
			blockType5_4,
			blockType5_5,
			blockType5_6,
			blockType5_7,
			blockType5_8,
			blockType5_9
		);

		if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD) {
			_stageBlock.setBlockTypeList(
                blockType1_1,
                blockType1_2, blockType1_2,	blockType1_2,
                blockType1_3, blockType1_3,	blockType1_3, blockType1_3,	blockType1_3,
                blockType1_4, blockType1_4,	blockType1_4, blockType1_4,	blockType1_4,
                blockType1_5, blockType1_5,	blockType1_5, blockType1_5,	blockType1_5,
                blockType1_6, blockType1_6,	blockType1_6,

                blockType1_7,
                blockType2_1, blockType2_1,	blockType2_1,
                blockType2_2, blockType2_2,	blockType2_2,
                blockType2_3, blockType2_3,	blockType2_3, blockType2_3,	blockType2_3,
                blockType2_4, blockType2_4,	blockType2_4, blockType2_4,	blockType2_4,
                blockType2_5, blockType2_5,	blockType2_5, blockType2_5,	blockType2_5,
                blockType2_6, blockType2_6,	blockType2_6,

                blockType2_7,
                blockType3_1, blockType3_1,	blockType3_1,
                blockType3_2, blockType3_2,	blockType3_2,
                blockType3_3, blockType3_3,	blockType3_3, blockType3_3,	blockType3_3,
                blockType3_4, blockType3_4,	blockType3_4, blockType3_4,	blockType3_4,
                blockType3_5, blockType3_5,	blockType3_5, blockType3_5,	blockType3_5,
                blockType3_6, blockType3_6,	blockType3_6,

                blockType3_7,
                blockType4_1, blockType4_1,	blockType4_1,
                blockType4_2, blockType4_2,	blockType4_2,
                blockType4_3, blockType4_3,	blockType4_3, blockType4_3,	blockType4_3,
                blockType4_4, blockType4_4,	blockType4_4, blockType4_4,	blockType4_4,
                blockType4_5, blockType4_5,	blockType4_5, blockType4_5,	blockType4_5,
                blockType4_6, blockType4_6,	blockType4_6,

                blockType4_7,
                blockType5_1, blockType5_1,	blockType5_1,
                blockType5_2, blockType5_2,	blockType5_2,
                blockType5_3, blockType5_3,	blockType5_3, blockType5_3,	blockType5_3,
                blockType5_4, blockType5_4,	blockType5_4, blockType5_4,	blockType5_4,
                blockType5_5, blockType5_5,	blockType5_5, blockType5_5,	blockType5_5,
                blockType5_6, blockType5_6,	blockType5_6,

                blockType5_7,
                blockType6_1, blockType6_1,	blockType6_1,
                blockType6_2, blockType6_2,	blockType6_2,
                blockType6_3, blockType6_3,	blockType6_3,
                blockType6_4, blockType6_4,	blockType6_4,
                blockType6_5, blockType6_5,	blockType6_5,
                blockType6_6, blockType6_7
			);
		}
		else {
            _stageBlock.setBlockTypeList(
                blockType1_1,
                blockType1_2, blockType1_2,	blockType1_2,
                blockType1_3, blockType1_3,	blockType1_3, blockType1_3,	blockType1_3,
                blockType1_4, blockType1_4,	blockType1_4, blockType1_4,	blockType1_4,
                blockType1_5, blockType1_5,	blockType1_5, blockType1_5,	blockType1_5,
                blockType1_6, blockType1_6,	blockType1_6,

                blockType1_7, blockType1_8, blockType1_9,
                blockType2_1, blockType2_1,	blockType2_1,
                blockType2_2, blockType2_2,	blockType2_2,
                blockType2_3, blockType2_3,	blockType2_3, blockType2_3,	blockType2_3,
                blockType2_4, blockType2_4,	blockType2_4, blockType2_4,	blockType2_4,
                blockType2_5, blockType2_5,	blockType2_5, blockType2_5,	blockType2_5,
                blockType2_6, blockType2_6,	blockType2_6,

                blockType2_7, blockType2_8, blockType2_9,
                blockType3_1, blockType3_1,	blockType3_1,
                blockType3_2, blockType3_2,	blockType3_2,
                blockType3_3, blockType3_3,	blockType3_3, blockType3_3,	blockType3_3,
                blockType3_4, blockType3_4,	blockType3_4, blockType3_4,	blockType3_4,
                blockType3_5, blockType3_5,	blockType3_5, blockType3_5,	blockType3_5,
                blockType3_6, blockType3_6,	blockType3_6,

                blockType3_7, blockType3_8, blockType3_9,
                blockType4_1, blockType4_1,	blockType4_1,
                blockType4_2, blockType4_2,	blockType4_2,
                blockType4_3, blockType4_3,	blockType4_3, blockType4_3,	blockType4_3,
                blockType4_4, blockType4_4,	blockType4_4, blockType4_4,	blockType4_4,
                blockType4_5, blockType4_5,	blockType4_5, blockType4_5,	blockType4_5,
                blockType4_6, blockType4_6,	blockType4_6,

                blockType4_7, blockType4_8, blockType4_9,
                blockType5_1, blockType5_1,	blockType5_1,
                blockType5_2, blockType5_2,	blockType5_2,
                blockType5_3, blockType5_3,	blockType5_3, blockType5_3,	blockType5_3,
                blockType5_4, blockType5_4,	blockType5_4, blockType5_4,	blockType5_4,
                blockType5_5, blockType5_5,	blockType5_5, blockType5_5,	blockType5_5,
                blockType5_6, blockType5_6,	blockType5_6,

                blockType5_7, blockType5_8, blockType5_9,
                blockType6_1, blockType6_1,	blockType6_1,
                blockType6_2, blockType6_2,	blockType6_2,
                blockType6_3, blockType6_3,	blockType6_3,
                blockType6_4, blockType6_4,	blockType6_4,
                blockType6_5, blockType6_5,	blockType6_5,
                blockType6_6, blockType6_7, blockType6_8, blockType6_9,

                blockType7_1, blockType7_2, blockType7_3, blockType7_4, blockType7_5, blockType7_6, blockType7_7, blockType7_8, blockType7_9,
                blockType8_1, blockType8_2, blockType8_3, blockType8_4, blockType8_5, blockType8_6, blockType8_7, blockType8_8, blockType8_9,
                blockType9_1, blockType9_2, blockType9_3, blockType9_4, blockType9_5, blockType9_6, blockType9_7, blockType9_8, blockType9_9
			);
		}

        // Fills _stageBlock.listBlock, whose entries CreateStage reads as run lengths.
        _stageBlock.AddStartRandomBlockType(2);

		// The volt character is rebuilt only for MEGAVOLT, so one left from an earlier run is
		// removed first.
		if (_voltCharacter != null) {
			Destroy(_voltCharacter);
			_voltCharacter = null;
		}

        _initLittleDemon();
        _initMissileList();

        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT) {
			// Volt countdowns are drawn from 2..4; the integer Random.Range excludes its upper
			// bound, hence the +1 in _setVoltStairs.
			Singleton<GameData>.Instance.voltRandomMinStairs = 2;
            Singleton<GameData>.Instance.voltRandomMaxStairs = 4;
			GameObject voltCharacterObject = Instantiate(prefabVoltCharacter, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
			_voltCharacter = voltCharacterObject;
			_setVoltStairs();
		}
		else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS) {
		}
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.STAGE || Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TIME_ATTACK || Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.BATTLE || Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.SPURT) {
			_createFinishObject();
        }
		else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_HELLCITY) {
			_createLittleDemon();
		}
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SPACECITY) {
            _createMissile();
        }
		
		if (Singleton<GameData>.Instance.SelectMap == GameData.MAP_ID.MAP_BONUS) {
			_isBonusStage = true;
		}
		else {
			_isBonusStage = false;
		}
		_isCreateCoin = true;
		if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.REALTIME || 
			Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SOILEDCITY || 
            Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_HELLCITY ||
            Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SPACECITY ||
            Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.EVENT_MODE) {
			_isCreateCoin = false;
		}

		_initWeeklyMissionItem();
		_initLuckybagItem();
		_initBonusItem();
		_initDragonEggItem();
		_initTorchItem();
		_initGoldPig();
		_initTimeFinish();

		// Both periods restart at 40 each run and double on every pickup of their item, so the
		// chance climbs more slowly later in the run.
		_bonusItemInfo.increaseBonusCount = 40;
		_increaseGoldPigItemCount = 40;

		// Copies the collected letters; UserData.bonusDictionary must hold every BONUS_TYPE key or
		// the indexer throws KeyNotFoundException.
		foreach (GameData.BONUS_TYPE key in Enum.GetValues(typeof(GameData.BONUS_TYPE))) {
			_isCreateBonusItemList[key] = Singleton<UserData>.Instance.bonusDictionary[key];
		}
		// True while at least one letter is still uncollected; only then does _createCoin try a
		// bonus item.
		_bonusItemInfo.isActiveBonusItem = _getIsActiveBonusStage();

		if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.STAGE) {
			_initStageMode();
        }
        // Limited challenge needs its own item pool; in other runs any leftover limited items are
        // removed.
        if (Singleton<GameData>.Instance.isLimitedChallenge) {
            _setLimitedItemObjectList(25);
        }
        else {
            _removeLimitedItemObjectList();
        }

		// Must come last: it uses the prefab, block name, tables, flags and counters set above.
		CreateStage();
	}

    /// <summary>
    /// Destroys the demons from an earlier run; _createLittleDemon refills the list only for
    /// DUNGEON_HELLCITY.
    /// </summary>
    private void _initLittleDemon() {
        for (int i = 0; i < _littleDemonList.Count; i++) {
            Destroy(_littleDemonList[i]);
        }
        _littleDemonList.Clear();
    }

    private void _initMissileList() {
        for (int i = 0; i < _missileList.Count; i++) {
            Destroy(_missileList[i]);
        }
        _missileList.Clear();
    }

    /// <summary>
    /// Ten hidden demons act as a fixed pool: createLittleDemon takes the first inactive one and
    /// places nothing when all ten are active.
    /// </summary>
    private void _createLittleDemon() {
        for (int i = 0; i < 10; i++) {
            GameObject littleDemon = Instantiate(prefabLittleDemon);
            littleDemon.transform.parent = this.transform;
            littleDemon.transform.localScale = new Vector3(1f, 1f, 1f);
            littleDemon.SetActive(false);
            _littleDemonList.Add(littleDemon);
        }
    }

    /// <summary>
    /// Same fixed pool of ten for missiles, used by createMissile through _getMissile.
    /// </summary>
    private void _createMissile() {
        for (int i = 0; i < 10; i++) {
            GameObject missile = Instantiate(prefabMissile);
            missile.transform.parent = this.transform;
            missile.transform.localScale = new Vector3(1f, 1f, 1f);
            missile.SetActive(false);
            _missileList.Add(missile);
        }
    }

	/// <summary>
	/// The egg object is created once and reused across runs; only its character is refreshed.
	/// </summary>
	private void _initDragonEggItem() {
		if (_dragonEggInfo.item == null) {
			GameObject item = Instantiate(prefabDragonEgg);
			_dragonEggInfo.item = item;
			item.transform.parent = this.transform;
			_dragonEggInfo.itemManager = item.GetComponent<DragonEggManager>();
		}
		_dragonEggInfo.itemManager.setItemInfo(Singleton<UserData>.Instance.dragonCharacterID);
	}
	
    /// <summary>
    /// The two torches are created on the first run only; each run resets them and rolls the first
    /// torch stair.
    /// </summary>
    private void _initTorchItem() {
        if (_torchItemList.Count == 0) {
            for (int i = 0; i < 2; i++) {
                GameObject item = Instantiate(prefabTorch);
                item.transform.localScale = new Vector3(1f, 1f, 1f);
                item.transform.parent = this.transform;

                TorchItemInfo torchItemInfo = new TorchItemInfo();
                torchItemInfo.item = item;
                torchItemInfo.itemManager = item.GetComponent<TorchItemManager>();
                _torchItemList.Add(torchItemInfo);
            }
        }

        for (int i = 0; i < _torchItemList.Count; i++) {
            _torchItemList[i].itemManager.initItem();
        }

		_nextTorchItemStair = 0;
		_addTorchItemStair = 0;
		_updateNextTorchStair();
    }

	/// <summary>
	/// Next torch stair = previous stair + accumulated gap + 50..54. Worked case on a fresh run: 0
	/// + 0 + Range(50,55) gives e.g. 52, then the gap grows by 10..29, say 20; after that torch is
	/// collected the next is Range(122,127), so 122..126. Once more than 400 blocks are built the
	/// gap grows only by 5..9.
	/// </summary>
	private void _updateNextTorchStair() {
		_nextTorchItemStair = UnityEngine.Random.Range(_nextTorchItemStair + _addTorchItemStair + 50, _nextTorchItemStair + _addTorchItemStair + 55);
		if (_stairsCount > 400) {
			_addTorchItemStair += UnityEngine.Random.Range(5, 10);
		}
		else {
			_addTorchItemStair += UnityEngine.Random.Range(10, 30);
		}
    }

	/// <summary>
	/// Refreshes the egg's animation only when an egg object exists and dragonCharacterID is not
	/// -1.
	/// </summary>
	public void updateDragonEggItem() {
		if (_dragonEggInfo.item != null && Singleton<UserData>.Instance.dragonCharacterID != -1) {
			_dragonEggInfo.itemManager.updateAnimationName((GameData.CHAR_ID) Singleton<UserData>.Instance.dragonCharacterID);
		}
	}

	/// <summary>
	/// Plays the skin animation on the block at the given index; non-NORMAL blocks and unskinned
	/// stairs are left alone. In GLASS mode turn blocks and blocks marked isGlass get their
	/// breaking animations instead.
	/// </summary>
	public void playBlockSkinAnimation(int stairsCount) {
		if (_isBlockSkin && listStageBlock[stairsCount].objBlock.GetComponent<BlockManager>().blockType == BlockManager.BLOCK_TYPE.NORMAL) {
			if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS) {
				if (listStageBlock[stairsCount].turn) {
					listStageBlock[stairsCount].objBlock.GetComponent<tk2dSpriteAnimator>().Play("block_glass_turn_broken");
				}
				else if (listStageBlock[stairsCount].isGlass) {
					listStageBlock[stairsCount].objBlock.GetComponent<tk2dSpriteAnimator>().Play("block_glass_up_broken");
				}
                else {
                    listStageBlock[stairsCount].objBlock.GetComponent<tk2dSpriteAnimator>().Play(_blockSkinAniName);
                }
			}
			else {
				listStageBlock[stairsCount].objBlock.GetComponent<tk2dSpriteAnimator>().Play(_blockSkinAniName);
			}
		}
	}

	/// <summary>
	/// Created once and reused; initBonusItem resets it for the new run.
	/// </summary>
	private void _initBonusItem() {
		if (_bonusItemInfo.bonusItem == null) {
			GameObject bonusItem = Instantiate(prefabBonusItem);
			bonusItem.transform.parent = this.transform;
			_bonusItemInfo.bonusItem = bonusItem;
			_bonusItemInfo.bonusManager = bonusItem.GetComponent<BonusManager>();
		}
		_bonusItemInfo.bonusManager.initBonusItem();
	}

    /// <summary>
    /// Appends twenty limited items with block number 0 to _limitedItemList.
    /// </summary>
    private void _initLimitedItem() {
        for (int i = 0; i < 20; i++) {
            GameObject limitedItem = Instantiate(prefabLimitedItem);
            limitedItem.transform.parent = this.transform;
            _limitedItemList.Add(new LimitedItemInfo(limitedItem, 0, string.Empty, limitedItem.GetComponent<LimitedItemManager>()));
        }
    }

	/// <summary>
	/// The lucky bag runs only for the Korean language while the event is not complete; otherwise
	/// _isCompleteEvent is set, which also blocks _createRicecake.
	/// </summary>
	private void _initLuckybagItem() {
		if (LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN != Singleton<LanguageMgr>.Instance.LanguageType || Singleton<GameData>.Instance.getIsCompleteEvent()) {
			_isCompleteEvent = true;
			return;
		}

		if (_luckybagInfo.item == null) {
			GameObject item = Instantiate(prefabLuckybag);
			_luckybagInfo.item = item;
			item.transform.parent = this.transform;
			_luckybagInfo.itemManager = item.GetComponent<LuckybagManager>();
		}
		_luckybagInfo.itemManager.setItem();
		_isCompleteEvent = false;
	}

	/// <summary>
	/// Also marks the event complete once the gifts earned reach the maximum. Worked case: 12 items
	/// and 1 exchange give 12/5 + 1 = 3 with integer division, so with a maximum of 3 the ricecake
	/// is hidden and no longer placed.
	/// </summary>
	private void _initRicecakeItem() {
		int itemCount = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_ITEM_COUNT);
		int changeCount = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_COMPLETE_COUNT);
		if (LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN != Singleton<LanguageMgr>.Instance.LanguageType ||
			Singleton<GameData>.Instance.getIsCompleteEvent() ||
		    (int)(itemCount / 5) + changeCount >= Singleton<GameData>.Instance.EVENT_RICECAKE_MAX_GIFT) {
			_isCompleteEvent = true;
			if (_ricecakeInfo.item != null) {
				_ricecakeInfo.item.SetActive(false);
			}
			return;
		}

		if (_ricecakeInfo.item != null) {
			_ricecakeInfo.item.SetActive(false);
		}
		else {
			GameObject item = Instantiate(prefabRicecake);
			_ricecakeInfo.item = item;
			item.transform.parent = this.transform;
			_ricecakeInfo.itemManager = item.GetComponent<RicecakeManager>();
		}
		_ricecakeInfo.itemManager.setItem();
		_isCompleteEvent = false;
	}

	/// <summary>
	/// Hides any weekly item left from the last run, then uses the last mission in the list; with
	/// no missions, or when weeklyItemCount already meets its condition, the mission counts as
	/// complete and no item is placed.
	/// </summary>
	private void _initWeeklyMissionItem() {
		if (_weeklyItemInfo.item != null) {
			_weeklyItemInfo.item.SetActive(false);			
        }

        List<UserData.WeeklyMissionData> missionDatas = Singleton<UserData>.Instance.getWeeklyMissionData();
        if (missionDatas.Count == 0) {
            _isCompleteWeeklyMission = true;
            return;
        }

		UserData.WeeklyMissionData missionData = missionDatas[missionDatas.Count-1];
		int itemCount = missionData.condition;
		if (Singleton<UserData>.Instance.weeklyItemCount >= itemCount) {
			_isCompleteWeeklyMission = true;
			return;
		}

		if (_weeklyItemInfo.item == null) {
			GameObject item = Instantiate(prefabWeeklyItem);
			_weeklyItemInfo.item = item;
			item.transform.parent = this.transform;
			_weeklyItemInfo.itemManager = item.GetComponent<WeeklyItemManager>();
		}
		_weeklyItemInfo.itemManager.setItemInfo(missionData.characterType);
		_isCompleteWeeklyMission = false;
	}
	
	private void _initGoldPig() {
		if (_goldPigInfo.item == null) {
			GameObject item = Instantiate(prefabGoldPig);
			_goldPigInfo.item = item;
			item.transform.parent = this.transform;
			_goldPigInfo.goldPigItemManager = item.GetComponent<GoldPigItemManager>();
		}	
		_goldPigInfo.goldPigItemManager.setItem();
	}
	
	/// <summary>
	/// Hidden marker placed on the best-score block by _createBlock in NORMAL mode; scale and
	/// rotation are reset because kickBestObject spins and enlarges it.
	/// </summary>
	private void _createBestObject() {
		if (_bestObject == null) {
			GameObject bestObject = Instantiate(prefabBest, new Vector3(0, -0.3f, 0), Quaternion.identity) as GameObject;
			bestObject.GetComponent<tk2dSprite>().SetSprite("ui_best_Basic");
			bestObject.transform.parent = this.transform;
			_bestObject = bestObject;
		}
		_bestObject.transform.localScale = new Vector3(1f, 1f, 1f);
		_bestObject.transform.localRotation = new Quaternion(0, 0, 0, 0);
		_bestObject.SetActive(false);
	}

    private void _createKickEffectObject() {
        if (_kickEffectObject == null) {
            GameObject kickEffectObject = Instantiate(prefabKick, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            kickEffectObject.transform.parent = this.transform;
            _kickEffectObject = kickEffectObject;
        }
        _kickEffectObject.SetActive(false);
    }

    /// <summary>
    /// Re-reads the selected character and skin and re-sprites the drop marker.
    /// </summary>
    public void updateDropObject() {
        _createDropObject();
    }

	/// <summary>
	/// The revive effect is destroyed and recreated on every call rather than reused.
	/// </summary>
	private void _createReviveObject() {
		if (_reviveObject != null) {
			Destroy(_reviveObject);
			_reviveObject = null;
		}
		GameObject reviveObject = Instantiate(prefabRevive);
		reviveObject.transform.parent = this.transform;
		_reviveObject = reviveObject;
	}

    /// <summary>
    /// Marker for the opponent, using the enemy character's best-sprite name when
    /// UserData.existCharacter accepts that character; it is recreated on every call.
    /// </summary>
    private void _createDropEnemyObject() {
        if (_dropEnemyObject != null) {
            Destroy(_dropEnemyObject);
            _dropEnemyObject = null;
        }
        GameObject dropObject = Instantiate(prefabBest, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        string aniName = string.Empty;

        if (Singleton<UserData>.Instance.existCharacter(GPGSManager.getInstance().enemyInfo.charID)) {
            aniName = Singleton<GameData>.Instance.CharacterPath[GPGSManager.getInstance().enemyInfo.charID].aniName.bestName;
        }

        dropObject.GetComponent<tk2dSprite>().SetSprite(aniName);
		dropObject.transform.parent = this.transform;
        _dropEnemyObject = dropObject;
        _dropEnemyObject.SetActive(false);
    }

	/// <summary>
	/// Skin index 0 means the character's base sprite; any other index reads the sprite from that
	/// skin entry.
	/// </summary>
	private void _createDropObject() {
		if (_dropObject == null) {
            GameObject dropObject = Instantiate(prefabBest, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            dropObject.transform.parent = this.transform;
			_dropObject = dropObject;
		}

		string aniName;
		int selectedSkinIndex = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex;
		if (selectedSkinIndex == 0) {
			aniName = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].aniName.bestName;
		}
		else {
			aniName = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].skinList[selectedSkinIndex].aniName.bestName;
		}
		_dropObject.GetComponent<tk2dSprite>().SetSprite(aniName);
		_dropObject.SetActive(false);
	}

	private void _createDustEffectObject() {
		if (_dustEffectObject == null) {
            GameObject dustEffectObject = Instantiate(prefabDust, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            dustEffectObject.transform.parent = this.transform;
            _dustEffectObject = dustEffectObject;
		}
		_dustEffectObject.SetActive(false);
	}

	/// <summary>
	/// Picks the sprite for ordinary blocks. GLASS wins first, then a selected stairs skin (with an
	/// _off variant when locked), then the map; MEGAVOLT overrides all of them at the end. Maps not
	/// listed keep the previous name.
	/// </summary>
	private void _updateBlockName() {
		if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS) {
			blockName = "Staircase_glass1";
		}
        else if (Singleton<UserData>.Instance.selectedStairsID != 0) {
			if (Singleton<UserData>.Instance.getIsUnlockStairs(Singleton<UserData>.Instance.selectedStairsID)) {
				blockName = "Staircase_skin_"+Singleton<GameData>.Instance.StairsPath[Singleton<UserData>.Instance.selectedStairsID].name+"1";
			}
			else {
				blockName = "Staircase_skin_"+Singleton<GameData>.Instance.StairsPath[Singleton<UserData>.Instance.selectedStairsID].name+"_off";
			}
		}
		else {
            switch (Singleton<GameData>.Instance.SelectMap) {
                case GameData.MAP_ID.MAP_CITY:
                    blockName = "Staircase_main";
                    break;
                case GameData.MAP_ID.MAP_JUNGLE:
                    if (Singleton<GameData>.Instance.getIsUnlockMap(Singleton<GameData>.Instance.SelectMap)) {
                        blockName = "Staircase_jungle";
                    }
                    else {
                        blockName = "Staircase_jungle_off";
                    }
                    break;
                case GameData.MAP_ID.MAP_SPACECITY:
                    if (Singleton<GameData>.Instance.getIsUnlockMap(Singleton<GameData>.Instance.SelectMap)) {
                        blockName = "Staircase_future";
                    }
                    else {
                        blockName = "Staircase_future_off";
                    }
                    break;
                case GameData.MAP_ID.MAP_TOWER:
                    if (Singleton<GameData>.Instance.getIsUnlockMap(Singleton<GameData>.Instance.SelectMap)) {
                        blockName = "Staircase_tower";
                    }
                    else {
                        blockName = "Staircase_tower_off";
                    }
                    break;
                case GameData.MAP_ID.MAP_TREE:
                    if (Singleton<GameData>.Instance.getIsUnlockMap(Singleton<GameData>.Instance.SelectMap)) {
                        blockName = "Staircase_beanstalk";
                    }
                    else {
                        blockName = "Staircase_beanstalk_off";
                    }
                    break;
                case GameData.MAP_ID.MAP_CANDY:
                    if (Singleton<GameData>.Instance.getIsUnlockMap(Singleton<GameData>.Instance.SelectMap)) {
                        blockName = "Staircase_candy";
                    }
                    else {
                        blockName = "Staircase_candy_off";
                    }
                    break;
                case GameData.MAP_ID.MAP_CEMETERY:
                    if (Singleton<GameData>.Instance.getIsUnlockMap(Singleton<GameData>.Instance.SelectMap)) {
                        blockName = "Staircase_cemetery";
                    }
                    else {
                        blockName = "Staircase_cemetery_off";
                    }
                    break;
                case GameData.MAP_ID.MAP_CHINA:
                    if (Singleton<GameData>.Instance.getIsUnlockMap(Singleton<GameData>.Instance.SelectMap)) {
                        blockName = "Staircase_china";
                    }
                    else {
                        blockName = "Staircase_china_off";
                    }
                    break;
                case GameData.MAP_ID.MAP_ARCADE:
                    if (Singleton<GameData>.Instance.getIsUnlockMap(Singleton<GameData>.Instance.SelectMap)) {
                        blockName = "Staircase_arcade";
                    }
                    else {
                        blockName = "Staircase_arcade_off";
                    }
                    break;
                case GameData.MAP_ID.MAP_WINTER:
                    if (Singleton<GameData>.Instance.getIsUnlockMap(Singleton<GameData>.Instance.SelectMap)) {
                        blockName = "Staircase_winter";
                    }
                    else {
                        blockName = "Staircase_winter_off";
                    }
                    break;
                case GameData.MAP_ID.MAP_DESERT:
                    if (Singleton<GameData>.Instance.getIsUnlockMap(Singleton<GameData>.Instance.SelectMap)) {
                        blockName = "Staircase_desert";
                    }
                    else {
                        blockName = "Staircase_desert_off";
                    }
                    break;
                case GameData.MAP_ID.MAP_PARK:
                    if (Singleton<GameData>.Instance.getIsUnlockMap(Singleton<GameData>.Instance.SelectMap)) {
                        blockName = "Staircase_park";
                    }
                    else {
                        blockName = "Staircase_park_off";
                    }
                    break;
                case GameData.MAP_ID.MAP_BEACH:
                    if (Singleton<GameData>.Instance.getIsUnlockMap(Singleton<GameData>.Instance.SelectMap)) {
                        blockName = "Staircase_beach";
                    }
                    else {
                        blockName = "Staircase_beach_off";
                    }
                    break;
                case GameData.MAP_ID.MAP_SCHOOL:
                    // School, robot base and classroom count as unlocked during a limited
                    // challenge.
                    if (Singleton<GameData>.Instance.isLimitedChallenge || Singleton<GameData>.Instance.getIsUnlockMap(Singleton<GameData>.Instance.SelectMap)) {
                        blockName = "Staircase_school";
                    }
                    else {
                        blockName = "Staircase_school_off";
                    }
                    break;
                case GameData.MAP_ID.MAP_ROBOTBASE:
                    if (Singleton<GameData>.Instance.isLimitedChallenge || Singleton<GameData>.Instance.getIsUnlockMap(Singleton<GameData>.Instance.SelectMap)) {
                        blockName = "Staircase_robotbase";
                    }
                    else {
                        blockName = "Staircase_robotbase_off";
                    }
                    break;
				case GameData.MAP_ID.MAP_CLASSROOM:
					if (Singleton<GameData>.Instance.isLimitedChallenge || Singleton<GameData>.Instance.getIsUnlockMap(Singleton<GameData>.Instance.SelectMap)) {
						blockName = "Staircase_classroom";
					}
					else {
						blockName = "Staircase_classroom_off";
					}
					break;
                // Dungeon and bonus maps have no locked variant.
                case GameData.MAP_ID.MAP_SOILEDCITY:
                    blockName = "Staircase_zombie";
                    break;
                case GameData.MAP_ID.MAP_HELLCITY:
                    blockName = "Staircase_demon";
                    break;
                case GameData.MAP_ID.MAP_UFOCITY:
                    blockName = "Staircase_space";
                    break;
                case GameData.MAP_ID.MAP_BONUS:
                    blockName = "Staircase_bonus";
                    break;
			}
		}
		
		if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT) {
			blockName = "Staircase_megavolt";
		}
	}

	/// <summary>
	/// Appends blocks to listBlockInfo and advances nextWidthSize and nextHeightCount so the next
	/// call continues where this one ended. Trace with fWidth 1 from x 0: a left run of 3 puts
	/// blocks at 0, -1, -2, then nextWidthSize becomes -1, so the following right run starts at -1
	/// one row above the turn block at -2, a diagonal step that changes direction.
	/// </summary>
	public void CreateStage() {
		if (Singleton<GameData>.Instance.SelectMap == GameData.MAP_ID.MAP_BONUS) {
			
			// The bonus map lays one straight left run of 20 and shifts the start by 20 widths, so
			// the next 20 continue the same line; these blocks skip _addStageBlockList and get no
			// turn flag.
			for (int j = 0; j < 20; j++) {
				GameObject bBlock = _createBlock(j, true);
                _stageBlock.listBlockInfo.Add(new BlockInfo(bBlock, false, false));
			}
			nextWidthSize -= fWidth * 20;
			nextHeightCount += 20;		
		}
		else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.STAGE) {
			_updateBlockName();
			// Builds whole runs until the layout ends or at least 20 blocks were made in this
			// call; a started run is always finished, so runs of 15 and 12 give 27 blocks. The
			// direction flips before each run, so the first run goes left.
			while (_stageModeInfo.nowStageIndex < _stageModeInfo.stageBlockList.Count && _stageModeInfo.nowStageCreateCount < 20) {
				int stageCount = _stageModeInfo.stageBlockList[_stageModeInfo.nowStageIndex];
				_stageModeInfo.nowStageIsLeftBlock = !_stageModeInfo.nowStageIsLeftBlock;
				for (int i = 0; i < stageCount; i++) {
					GameObject block = _createBlock(i, _stageModeInfo.nowStageIsLeftBlock);
					if (block == null) {
						return;
					}
					BlockInfo blockInfo = new BlockInfo(block, _stageModeInfo.nowStageIsLeftBlock, false);
					_stageBlock.listBlockInfo.Add(blockInfo);
					_addStageBlockList(blockInfo, block);
					_stageModeInfo.nowStageCreateCount++;
				}
				// The last block of each run is the turn block, read by the GLASS-mode checks in
				// playBlockSkinAnimation, _createGlassBlock and _createGoldStairs.
				_stageBlock.listBlockInfo[_stageBlock.listBlockInfo.Count-1].turn = true;
				if (_stageModeInfo.nowStageIsLeftBlock) {
					// Shifting by length-2 places the next run's first block one column back from
					// the turn block, toward the side the next run heads.
					nextWidthSize -= fWidth * (stageCount-2);
				}
				else {
					nextWidthSize += fWidth * (stageCount-2);
				}
				nextHeightCount += stageCount;
				_stageModeInfo.nowStageIndex++;
			}
			// Reset so the next NextBlock call gets a fresh 20-block budget.
			_stageModeInfo.nowStageCreateCount = 0;
		}
		else {
			_updateBlockName();
			// Even entries of listBlock are left runs, odd entries right runs.
			for (int j = 0; j < _stageBlock.listBlock.Count; j++) {
				int blockCount = _stageBlock.listBlock[j];
				if (j % 2 == 0) {
					for (int i = 0; i < blockCount; i++) {
						GameObject block = _createBlock(i, true);
						// _createBlock returns null once the mode's block cap is reached; building
						// stops, and the unfinished run gets no turn flag.
						if (block == null) {
							return;
						}
						BlockInfo blockInfo = new BlockInfo(block, true, false);
						_stageBlock.listBlockInfo.Add(blockInfo);
						_addStageBlockList(blockInfo, block);
						// The glass chance is checked after the block is in listStageBlock, since
						// _createGlassBlock reads index _stairsCount-1.
						if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS) {
							_createGlassBlock();
						}
					}
					_stageBlock.listBlockInfo[_stageBlock.listBlockInfo.Count-1].turn = true;
					if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS) {
						// Turn blocks in GLASS mode get the glass turn sprite, replacing the one
						// set in _createBlock.
						_stageBlock.listBlockInfo[_stageBlock.listBlockInfo.Count - 1].objBlock.GetComponent<tk2dSprite>().SetSprite("Staircase_glassturn1");
					}
					nextWidthSize -= fWidth * (blockCount-2);
				}
				else {
					for (int i = 0; i < blockCount; i++) {
						GameObject block = _createBlock(i, false);
						if (block == null) {
							return;
						}
						BlockInfo blockInfo = new BlockInfo(block, false, false);
						_stageBlock.listBlockInfo.Add(blockInfo);
						_addStageBlockList(blockInfo, block);
                        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS) {
                            _createGlassBlock();
                        }
					}
					_stageBlock.listBlockInfo[_stageBlock.listBlockInfo.Count-1].turn = true;
					if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS) {
						_stageBlock.listBlockInfo[_stageBlock.listBlockInfo.Count - 1].objBlock.GetComponent<tk2dSprite>().SetSprite("Staircase_glassturn1");
					}
					nextWidthSize += fWidth * (blockCount-2);
				}
				nextHeightCount += _stageBlock.listBlock[j];
			}
		}
	}

	/// <summary>
	/// Stores how many volt blocks come before the next safe block; Range(2, 5) with ints yields 2,
	/// 3 or 4.
	/// </summary>
	private void _setVoltStairs() {
		int nextVoltStairs = UnityEngine.Random.Range(Singleton<GameData>.Instance.voltRandomMinStairs, Singleton<GameData>.Instance.voltRandomMaxStairs+1);
		Singleton<GameData>.Instance.voltNextStairs = nextVoltStairs;
	}

	/// <summary>
	/// MEGAVOLT only: gives each block hidden volt, warning and mark children and decides whether
	/// it is a volt block. With voltNextStairs 3 the next three blocks are volt blocks and the
	/// fourth is safe and rolls a new count. The first block built (count 1) is always safe.
	/// </summary>
	private void _addStageBlockList(BlockInfo blockInfo, GameObject block) {
		if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT) {
			bool isVolt = true;
			if (Singleton<GameData>.Instance.voltNextStairs <= 0) {
				isVolt = false;
				_setVoltStairs();
			}
            else {
				Singleton<GameData>.Instance.voltNextStairs--;
			}
			if (_stairsCount == 1) {
				isVolt = false;
			}
			GameObject voltObject = Instantiate(prefabVolt, block.transform.localPosition+new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;
			voltObject.transform.parent = block.transform;
			voltObject.SetActive(false);
			GameObject voltWarningObject = Instantiate(prefabVoltWarning, block.transform.localPosition+new Vector3(-0.0f, 0f, 0f), Quaternion.identity) as GameObject;
			voltWarningObject.transform.parent = block.transform;
			voltWarningObject.SetActive(false);
			GameObject voltMarkObject = Instantiate(prefabVoltMark, block.transform.localPosition+new Vector3(-0.0f, 0f, 0f), Quaternion.identity) as GameObject;
			voltMarkObject.transform.parent = block.transform;
			voltMarkObject.SetActive(false);
			blockInfo.voltAni = voltObject;
			blockInfo.voltWarning = voltWarningObject;
			blockInfo.voltMark = voltMarkObject;
			if (isVolt) {
				blockInfo.voltMark.SetActive(true);
			}
			// Appended for every block in MEGAVOLT, so index i here matches listBlockInfo[i].
			isOnVoltList.Add(isVolt);
		}
	}

	/// <summary>
	/// Marks the player's current block as a volt block and shows its mark; playVoltAnimation calls
	/// it last.
	/// </summary>
	private void _resetVoltStairs() {
		isOnVoltList[Singleton<GameData>.Instance.StaircaseCount] = true;
		_stageBlock.listBlockInfo[Singleton<GameData>.Instance.StaircaseCount].voltMark.SetActive(true);
	}

	/// <summary>
	/// Shows warnings on every volt block; it indexes isOnVoltList with listBlockInfo indices, so
	/// both lists must have grown together.
	/// </summary>
	public void activeVoltWarning() {
		for (int i = 0; i < _stageBlock.listBlockInfo.Count; i++) {
			if (_stageBlock.listBlockInfo[i].voltWarning != null && isOnVoltList[i]) {
				_stageBlock.listBlockInfo[i].voltWarning.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Hides all warnings, whether or not the block is a volt block.
	/// </summary>
	public void reActiveVoltWarning() {
		for (int i = 0; i < _stageBlock.listBlockInfo.Count; i++) {
			if (_stageBlock.listBlockInfo[i].voltWarning != null) {
				_stageBlock.listBlockInfo[i].voltWarning.SetActive(false);
			}
		}
	}

	/// <summary>
	/// If the player's block is a volt block, the volt character is parented to it, mirrored for
	/// right-hand blocks, placed 0.35 below the block, the player is hidden and the character
	/// drops. Every volt block then plays the strike effect, and finally the player's block is made
	/// a volt block.
	/// </summary>
	public void playVoltAnimation() {
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().PlayVoltSound();
		for (int i = 0; i < _stageBlock.listBlockInfo.Count; i++) {
			if (i == Singleton<GameData>.Instance.StaircaseCount && isOnVoltList[i]) {
				GameObject block = _stageBlock.listBlockInfo[i].objBlock;
				_voltCharacter.transform.parent = block.transform;
				if (!_stageBlock.listBlockInfo[i].isLeft) {
					_voltCharacter.transform.localScale = new Vector3(-1f, 1f, 1f);
				}
				_voltCharacter.transform.position = block.transform.position + new Vector3(0, -0.35f, 0);
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Player.SetActive(false);
				_voltCharacter.GetComponent<VoltCharacterMove>().DropCharacter();
			}
			if (_stageBlock.listBlockInfo[i].voltAni != null && isOnVoltList[i]) {
				_stageBlock.listBlockInfo[i].voltAni.SetActive(true);
				_stageBlock.listBlockInfo[i].voltAni.GetComponent<tk2dSpriteAnimator>().Play("effect_megavolt_stairs");
			}
		}
		_resetVoltStairs();
	}

    /// <summary>
    /// Creates the finish marker once and publishes it through GameData.timeFinishObject; in SPURT
    /// it also creates the coach when none exists.
    /// </summary>
    private void _createFinishObject() {
        if (_finishObject == null) {
            GameObject finishObject = Instantiate(prefabTimeFinish);
            finishObject.transform.parent = this.transform;
            _finishObject = finishObject;
            Singleton<GameData>.Instance.timeFinishObject = _finishObject;
        }
		if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.SPURT && _spurtCoachObject == null) {
			GameObject spurtCoach = Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("spurtCoachPrefab"));
			spurtCoach.transform.parent = this.transform;
			_spurtCoachObject = spurtCoach;
		}
        _finishObject.SetActive(false);
	}

    /// <summary>
    /// Destroys the spurt coach. initStage calls this after _createFinishObject, so in SPURT the
    /// coach is recreated by the _createFinishObject call inside _createTimeFinish when the finish
    /// block is built.
    /// </summary>
    private void _initTimeFinish() {
		if (_finishObject != null) {
			_finishObject.GetComponent<TimeFinishManager>().initFinishAni();
		}
		if (_spurtCoachObject != null) {
			Destroy(_spurtCoachObject);
			_spurtCoachObject = null;
		}
	}

	/// <summary>
	/// Puts the finish marker on the finish block, in front of it at z -1. In SPURT the coach joins
	/// it and is mirrored on right-hand runs.
	/// </summary>
	private void _createTimeFinish(GameObject block, bool isLeft) {
		_createFinishObject();
		_finishObject.SetActive(true);
		_finishObject.transform.localPosition = block.transform.localPosition + new Vector3(0, -0.35f, -1f);
		if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.SPURT) {
			_finishObject.GetComponent<tk2dSpriteAnimator>().Play("spurt_finish_idle");
			_spurtCoachObject.SetActive(true);
			_spurtCoachObject.GetComponent<tk2dSpriteAnimator>().Play("spurt_coach_idle");
			if (!isLeft) {
				_spurtCoachObject.transform.localScale = new Vector3(-5, 5, 0);
			}
			_spurtCoachObject.transform.localPosition = block.transform.localPosition + new Vector3(0, -0.35f, -1f);
		}
	}

	/// <summary>
	/// Places a fresh revive effect just under the player's current block.
	/// </summary>
	public void playReviveEffect() {
		_createReviveObject();
		GameObject targetBlock = _stageBlock.listBlockInfo[Singleton<GameData>.Instance.StaircaseCount].objBlock;
		_reviveObject.transform.localPosition = targetBlock.transform.localPosition+new Vector3(0, -0.65f, 0);
		_reviveObject.GetComponent<DustManager>().playAnimation();
	}

    /// <summary>
    /// Only the best marker can be kicked; with isBest false nothing happens. The kick effect goes
    /// one unit below the player's block, a further unit lower and mirrored when kicking left, and
    /// the marker then flies off for one second.
    /// </summary>
    public void kickBestObject(bool isBest, bool isLeft) {
		GameObject kickObject = null;
		if (isBest) {
			kickObject = _bestObject;
		}
		
        if (kickObject != null) {
			GameObject targetBlock = _stageBlock.listBlockInfo[Singleton<GameData>.Instance.StaircaseCount].objBlock;
            _kickEffectObject.SetActive(true);
            _kickEffectObject.transform.localPosition = targetBlock.transform.localPosition+new Vector3(0, -1f, 0);
            int posX = 1;
            if (isLeft) {
                posX = -1;
                _kickEffectObject.transform.localPosition = _kickEffectObject.transform.localPosition + new Vector3(0, -1f, 0);
            }
            _kickEffectObject.transform.localScale = new Vector3(posX, 1f, 1f);
            _kickEffectObject.GetComponent<KickManager>().playAnimation();
            _playSound(soundKick);

            StartCoroutine(KickBestObjectAnimation(1f, isLeft, kickObject));
        }
    }

    public void kickLittleDemonObject(bool isLeft, GameObject kickObject) {
        GameObject targetBlock = _stageBlock.listBlockInfo[Singleton<GameData>.Instance.StaircaseCount].objBlock;
        kickObject.GetComponent<LittleDemonManager>().kickLittleDemon(isLeft);
    }

    /// <summary>
    /// Each fixed-update step moves the object 20 units/s sideways (right when isLeft, else left)
    /// and 10 up, spins it 360 degrees per second and grows it, so it is 4.5 times its size after
    /// the full second, then hides it.
    /// </summary>
    private IEnumerator KickBestObjectAnimation(float maxTime, bool isLeft, GameObject kickObject) {
        float nowTime = 0;
        while (true) {
            if (nowTime >= maxTime) {
                kickObject.SetActive(false);
                break;
            }
            int posX = 1;
            if (!isLeft) {
                posX = -1;
            }
            kickObject.transform.Translate(new Vector3(Time.deltaTime*20*posX, Time.deltaTime*10, 0), Space.World);
            kickObject.transform.Rotate(new Vector3(0f, 0f, Time.deltaTime*360*posX));
            kickObject.transform.localScale = new Vector3(1+nowTime*3.5f, 1+nowTime*3.5f, 1f);
            nowTime += Time.deltaTime;
            yield return new WaitForFixedUpdate();
        }
    }

    /// <summary>
    /// Drops the opponent marker on the enemy's current block, starting one unit above its rest
    /// height; skipped when the enemy's index is past the built blocks.
    /// </summary>
    public void dropEnemyObject() {
        int enemyCount = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().PlayerEnemy.GetComponent<PlayerEnemyMove>().stairsCount;
        if (enemyCount < _stageBlock.listBlockInfo.Count && _stageBlock.listBlockInfo[enemyCount].objBlock.gameObject != null) {
            GameObject targetBlock = _stageBlock.listBlockInfo[enemyCount].objBlock;
            _dropEnemyObject.SetActive(true);
            _dropEnemyObject.transform.localPosition = targetBlock.transform.localPosition + new Vector3(0, -0.3f, 0);

            float maxPosY = _dropEnemyObject.transform.localPosition.y;
            _dropEnemyObject.transform.localPosition = _dropEnemyObject.transform.localPosition + new Vector3(0, 1f, 0);
            StartCoroutine(DropBestObjectAnimation(maxPosY, _dropEnemyObject, targetBlock));
        }
    }

    public void hideBestObject() {
        if (_dropObject != null) {
            _dropObject.SetActive(false);
        }
    }

	/// <summary>
	/// Not at the first block or on the bonus map. When the count beats the saved best, outside
	/// REALTIME, the marker switches to the best sprite. It starts one unit above its rest height
	/// and falls.
	/// </summary>
	public void dropBestObject() {
        if (Singleton<GameData>.Instance.StaircaseCount > 0 && Singleton<GameData>.Instance.SelectMap != GameData.MAP_ID.MAP_BONUS) {
			GameObject targetBlock = _stageBlock.listBlockInfo[Singleton<GameData>.Instance.StaircaseCount].objBlock;
			_dropObject.SetActive(true);
			_dropObject.transform.localPosition = targetBlock.transform.localPosition + new Vector3(0, -0.3f, 0);
			
			if (Singleton<GameData>.Instance.StaircaseCount > Singleton<UserData>.Instance.BestScore && Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.REALTIME) {
				_dropObject.GetComponent<tk2dSprite>().SetSprite("ui_best_Basic");
			}
			
			float maxPosY = _dropObject.transform.localPosition.y;
			_dropObject.transform.localPosition = _dropObject.transform.localPosition + new Vector3(0, 1f, 0);
			StartCoroutine(DropBestObjectAnimation(maxPosY, _dropObject, targetBlock));
		}
	}	
	
    /// <summary>
    /// Falls at 10 units per second until at or below maxPosY, so a one-unit drop takes about 0.1
    /// seconds; it is then snapped to maxPosY and the dust effect and sound play under the block.
    /// </summary>
    private IEnumerator DropBestObjectAnimation(float maxPosY, GameObject bestObject, GameObject block) {
		float nowTime = 0;
        while (true) {
			if (bestObject.transform.localPosition.y <= maxPosY) {
				bestObject.transform.localPosition = new Vector3(bestObject.transform.localPosition.x, maxPosY, bestObject.transform.localPosition.z);
                _dustEffectObject.SetActive(true);
                _dustEffectObject.transform.localPosition = block.transform.localPosition + new Vector3(0, -0.3f, 0);
                _dustEffectObject.GetComponent<DustManager>().playAnimation();
                _playSound(soundDust);
                break;
            }
            bestObject.transform.Translate(new Vector3(0, -Time.deltaTime*10, 0), Space.World);
            nowTime += Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}

	/// <summary>
	/// Returns true while any letter is still missing and false once all are collected.
	/// </summary>
	private bool _getIsActiveBonusStage() {
		bool result = true;
		foreach (GameData.BONUS_TYPE key in Enum.GetValues(typeof(GameData.BONUS_TYPE))) {
			if (!_isCreateBonusItemList[key]) {
				result = false;
				break;
			}
		}
		if (!result) {
			return true;
		}
		return false;
	}
	
    /// <summary>
    /// Builds one block at column index within the current run. Caps: TIME_ATTACK stops after 201
    /// blocks (counts 0..200), BATTLE and SPURT after stageCondition+1; past the cap it returns
    /// null so CreateStage stops. Every branch of the BATTLE check reads the same stageCondition.
    /// </summary>
    private GameObject _createBlock(int index, bool isLeft) {
        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TIME_ATTACK && _stairsCount > 200) {
            return null;
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.BATTLE) {
            int maxCount = 0;
            if (Singleton<GameData>.Instance.stageModeType == GameData.MODE_STAGE_TYPE.TIME) {
                maxCount = Singleton<GameData>.Instance.stageCondition;
            }
            else if (Singleton<GameData>.Instance.stageModeType == GameData.MODE_STAGE_TYPE.BATTLE) {
                maxCount = Singleton<GameData>.Instance.stageCondition;
            }
            else {
                maxCount = Singleton<GameData>.Instance.stageCondition;
            }

            if (_stairsCount > maxCount) {
                return null;
            }
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.SPURT) {
            if (_stairsCount > Singleton<GameData>.Instance.stageCondition) {
                return null;
            }
        }
		
		int posX = 1;
		if (isLeft) {
			posX = -1;
		}
		
        bool isFinish = false;
		// x = index*±fWidth + nextWidthSize + startX and y = (index + nextHeightCount)*fHeight +
		// startY: left runs step one width left, right runs one width right, and every block is
		// one row above the last.
		GameObject block = Instantiate(_blockPrefab, new Vector3(index * posX*fWidth + nextWidthSize + startX, (index + nextHeightCount) * fHeight + startY, 0), Quaternion.identity) as GameObject;
        block.transform.parent = this.transform;
        // Finish checks use the count before it is incremented, so the finish sits on the last
        // block the cap allows.
        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TIME_ATTACK) {
			if (_stairsCount == 200) {
                _createTimeFinish(block, isLeft);
			}
		}
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.SPURT) {
			if (_stairsCount == Singleton<GameData>.Instance.stageCondition) {
                isFinish = true;
				_createTimeFinish(block, isLeft);
			}
		}
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.STAGE) {
            if (_stairsCount == _stageModeInfo.stageMaxCount) {
                isFinish = true;
                _createTimeFinish(block, isLeft);
			}
		}
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.BATTLE) {
            int maxCount = 0;
            if (Singleton<GameData>.Instance.stageModeType == GameData.MODE_STAGE_TYPE.TIME) {
                maxCount = Singleton<GameData>.Instance.stageCondition;
            }
            else if (Singleton<GameData>.Instance.stageModeType == GameData.MODE_STAGE_TYPE.BATTLE) {
                maxCount = Singleton<GameData>.Instance.stageCondition;
            }
            else {
                maxCount = Singleton<GameData>.Instance.stageCondition;
            }

            if (_stairsCount == maxCount) {
                isFinish = true;
                _createTimeFinish(block, isLeft);
            }
        }
		else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL && Singleton<GameData>.Instance.SelectMap != GameData.MAP_ID.MAP_BONUS) {
			// The best marker goes on the block whose pre-increment count equals BestScore, i.e.
			// listBlockInfo index BestScore; a zero best score shows no marker.
			if (Singleton<UserData>.Instance.BestScore != 0 && Singleton<UserData>.Instance.BestScore == _stairsCount) {
				_bestObject.SetActive(true);
				_bestObject.transform.localPosition = block.transform.localPosition + new Vector3(0, -0.3f, 0);
				_bestObject.GetComponent<tk2dSprite>().SetSprite("ui_best_Basic");
			}
		}
		
		_stairsCount++;
		
		// During a gold streak new blocks become gold or gem blocks with a 1-value coin and skip
		// the normal sprite and _createCoin, so no item is placed on them either.
		if (_makeGoldStairsCount > 0) {
			if (_goldPigInfo.type == GOLDPIG_TYPE.GEM) {
				block.GetComponent<BlockManager>().setBlockType(BlockManager.BLOCK_TYPE.GEM);
			}
			else {
				block.GetComponent<BlockManager>().setBlockType(BlockManager.BLOCK_TYPE.GOLD);
			}
			_createGoldStairsCoin(block, _stairsCount);
            _makeGoldStairsCount--;
		}
		else {
			block.GetComponent<tk2dSprite>().SetSprite(blockName);
            // The finish block gets no coin or item.
            if (!isFinish) {
                _createCoin(block, isLeft);
            }
		}
		
		return block;
	}

    /// <summary>
    /// Places the first inactive demon on the given block index; with all ten in use nothing is
    /// placed.
    /// </summary>
    public void createLittleDemon(int stairsCount) {
        GameObject targetBlock = listStageBlock[stairsCount].objBlock;
        GameObject littleDemon = _getLittleDemon();
        if (littleDemon != null) {
            littleDemon.GetComponent<LittleDemonManager>().setLittleDemon(stairsCount);
            littleDemon.transform.localPosition = targetBlock.transform.localPosition + new Vector3(0, -0.3f, 0);
        }
    }

    /// <summary>
    /// Like createLittleDemon, but ignores block indices not yet built.
    /// </summary>
    public void createMissile(int stairsCount) {
        if (listStageBlock.Count <= stairsCount) {
            return;
        }
        GameObject targetBlock = listStageBlock[stairsCount].objBlock;
        GameObject missile = _getMissile();
        if (missile != null) {
            missile.GetComponent<SpaceMissileManager>().setMissile(stairsCount);
            missile.transform.localPosition = targetBlock.transform.localPosition + new Vector3(0, -0.3f, 0);
        }
    }

    private GameObject _getLittleDemon() {
        for (int i = 0; i < _littleDemonList.Count; i++) {
            if (!_littleDemonList[i].GetComponent<LittleDemonManager>().isActive) {
                return _littleDemonList[i];
            }
        }
        return null;
    }

    private GameObject _getMissile() {
        for (int i = 0; i < _missileList.Count; i++) {
            if (!_missileList[i].GetComponent<SpaceMissileManager>().isActive) {
                return _missileList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Tries to place a bonus letter. Each call during the cooldown only counts itemCount down.
    /// Otherwise a roll below itemPer out of 1000 succeeds: itemPer 1 means only roll 0. On success
    /// the cooldown becomes 185 and itemPer returns to 1; on blocks whose number divides by
    /// increaseBonusCount (40 at first) itemPer grows by 1.
    /// </summary>
    private bool _createBonusItem(GameObject block) {
		if (_stairsCount < 10 || _bonusItemInfo.bonusManager.isActiveItem || Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.REALTIME) {
			return false;
		}

		if (Singleton<GameData>.Instance.bonusInfo.itemCount > 0) {
			Singleton<GameData>.Instance.bonusInfo.itemCount--;
			return false;
		}

		bool result = false;
		int rand = _randomRange;
		if (rand < Singleton<GameData>.Instance.bonusInfo.itemPer) {
			GameData.BONUS_TYPE type = _getRandomBonusType();
			_bonusItemInfo.bonusItem.transform.localPosition = block.transform.localPosition+new Vector3(0, -0.8f, 0);
			_bonusItemInfo.bonusItem.GetComponent<BonusManager>().bonusType = type;
			_bonusItemInfo.bonusItem.GetComponent<BonusManager>().playAnimation();
			_bonusItemInfo.stairsCount = _stairsCount;
			_isCreateBonusItemList[type] = true;
			_bonusItemInfo.isActiveBonusItem = _getIsActiveBonusStage();
			Singleton<GameData>.Instance.bonusInfo.itemPer = 1;
			Singleton<GameData>.Instance.bonusInfo.itemCount = 185;
			result = true;
		}

		if (_stairsCount % _bonusItemInfo.increaseBonusCount == 0) {
			Singleton<GameData>.Instance.bonusInfo.itemPer++;
		}
		
		return result;
	}
	
	/// <summary>
	/// Picks uniformly among letters not yet marked; callers reach this only while
	/// isActiveBonusItem is true, so at least one letter is left.
	/// </summary>
	private GameData.BONUS_TYPE _getRandomBonusType() {
		List<GameData.BONUS_TYPE>  createBonusTypeList = new List<GameData.BONUS_TYPE>();
		foreach (GameData.BONUS_TYPE key in Enum.GetValues(typeof(GameData.BONUS_TYPE))) {
			if (!_isCreateBonusItemList[key]) {
				createBonusTypeList.Add(key);
			}
		}
		GameData.BONUS_TYPE type = createBonusTypeList[UnityEngine.Random.Range(0, createBonusTypeList.Count)];
		return type;
	}

	/// <summary>
	/// DRAGON mode only: the egg appears exactly on block number
	/// getDragonEggMaxStairs(dragonModeIndex)+1.
	/// </summary>
	private bool _createDragonEgg(GameObject block) {
		if (Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.DRAGON) {
			return false;
		}
		bool result = false;
		if (_stairsCount == GameLevelData.getInstance().getDragonEggMaxStairs(Singleton<GameData>.Instance.dragonModeIndex) + 1) {
			result = true;
		}
		if (result) {
			_dragonEggInfo.item.transform.localPosition = block.transform.localPosition + new Vector3(0, -0.6f, -1f);
			_dragonEggInfo.item.GetComponent<DragonEggManager>().turnItem();
			_dragonEggInfo.stairsCount = _stairsCount;
		}
		return result;
	}
	
	/// <summary>
	/// From block 20, while the mission is open and no weekly item is showing, rolls 100..110 place
	/// it: 11 of 1000 outcomes per block.
	/// </summary>
	private bool _createWeeklyItem(GameObject block) {
		if (_isCompleteWeeklyMission || _stairsCount < 20 || _weeklyItemInfo.itemManager.isActiveItem) {
			return false;
		}
		int minStage = 100; // 100
		int maxStage = 110; // 110
		
		if (_randomRange >= minStage && _randomRange <= maxStage) {
			_weeklyItemInfo.item.transform.localPosition = block.transform.localPosition + new Vector3(0, -0.35f, -1f);
			_weeklyItemInfo.itemManager.turnItem();
			_weeklyItemInfo.stairsCount = _stairsCount;		
			return true;
		}
		return false;
	}

	/// <summary>
	/// Same scheme with rolls 200..203, 4 of 1000 outcomes, blocked while _isCompleteEvent is set.
	/// </summary>
	private bool _createLuckybag(GameObject block) {
		if (_isCompleteEvent || _stairsCount < 20 || _luckybagInfo.itemManager.isActiveItem) {
			return false;
		}
		int minStage = 200; 
		int maxStage = 203;
		
		if (_randomRange >= minStage && _randomRange <= maxStage) {
			_luckybagInfo.item.transform.localPosition = block.transform.localPosition + new Vector3(0, -0.6f, -1f);
			_luckybagInfo.itemManager.turnItem();
			_luckybagInfo.stairsCount = _stairsCount;		
			return true;
		}
		return false;
	}

	/// <summary>
	/// Same window as the lucky bag; the item must have been created by _initRicecakeItem first.
	/// </summary>
	private bool _createRicecake(GameObject block) {
		if (_isCompleteEvent || _stairsCount < 20 || _ricecakeInfo.itemManager.isActiveItem) {
			return false;
		}
		int minStage = 200; 
		int maxStage = 203;
		
		if (_randomRange >= minStage && _randomRange <= maxStage) {
			_ricecakeInfo.item.transform.localPosition = block.transform.localPosition + new Vector3(0, -0.6f, -1f);
			_ricecakeInfo.itemManager.turnItem();
			_ricecakeInfo.stairsCount = _stairsCount;		
			return true;
		}
		return false;
	}

	/// <summary>
	/// TORCH mode only: on exactly block _nextTorchItemStair the first idle torch is placed.
	/// _nextTorchItemStair moves only when a torch is collected in getCoin.
	/// </summary>
	private bool _createTorchItem(GameObject block) {
		if (Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.TORCH) {
			return false;
		}
        bool ret = false;
		if (_stairsCount == _nextTorchItemStair) {
            for (int i = 0; i < _torchItemList.Count; i++) {
                if (!_torchItemList[i].itemManager.isActiveItem) {
                    _torchItemList[i].item.transform.localPosition = block.transform.localPosition + new Vector3(0, -0.6f, -1f);
                    _torchItemList[i].itemManager.turnItem();
                    _torchItemList[i].stairsCount = _stairsCount;
                    ret = true;
                    break;
                }
            }
		}
		return ret;
	}

    /// <summary>
    /// Past 500 blocks, non-turn blocks may become breakable glass: rolls 700..720 (21 of 1000),
    /// widened to 730 past 700 blocks and 750 past 1000. Index _stairsCount-1 is the block just
    /// added.
    /// </summary>
    private void _createGlassBlock() {
		if (_stairsCount > 500) {
	        int minStage = 700;
	        int maxStage = 720;
	        if (_stairsCount > 1000) {
	            maxStage = 750;
	        }
	        else if (_stairsCount > 700) {
	            maxStage = 730;
	        }
	
	        if (_randomRange >= minStage && _randomRange <= maxStage && 
	            listStageBlock[_stairsCount-1].turn == false) {
	            listStageBlock[_stairsCount-1].objBlock.GetComponent<tk2dSpriteAnimator>().Play("block_glass_up");
	            listStageBlock[_stairsCount - 1].isGlass = true;
	        }
		}
    }

    /// <summary>
    /// The gold pig needs block 10 or later, an active coin buff, no streak running and no pig
    /// showing, and is never placed in MEGAVOLT, TIME_ATTACK or SPURT. After a placement the next
    /// 350 eligible calls only count down; then rolls 500..500+itemPer succeed, itemPer+1 outcomes.
    /// </summary>
    private bool _createGoldPigItem(GameObject block) {
		if (_stairsCount < 10 || !Singleton<GameData>.Instance.isActiveCoinBuff || _makeGoldStairsCount > 0 || _goldPigInfo.goldPigItemManager.isActiveItem) {
			return false;
		}
		
		if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT || Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TIME_ATTACK || Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.SPURT) {
			return false;
		}
		
		if (Singleton<GameData>.Instance.goldPigItemInfo.itemCount > 0) {
			Singleton<GameData>.Instance.goldPigItemInfo.itemCount--;
			return false;
		}
	
		int minStage = 500;
		int maxStage = 500 + Singleton<GameData>.Instance.goldPigItemInfo.itemPer;
		
		if (_randomRange >= minStage && _randomRange <= maxStage) {
			_goldPigInfo.item.transform.localPosition = block.transform.localPosition + new Vector3(0, -0.6f, -1f);
			_goldPigInfo.stairsCount = _stairsCount;
			// A roll divisible by 3 gives a gem: 501 gives GEM, 500 and 502 give GOLD.
			if (_randomRange % 3 == 0) {
				_goldPigInfo.type = GOLDPIG_TYPE.GEM;
			}
			else {
				_goldPigInfo.type = GOLDPIG_TYPE.GOLD;
			}
			Singleton<GameData>.Instance.goldPigItemInfo.itemCount = 350;
			Singleton<GameData>.Instance.goldPigItemInfo.itemPer = 1;
			
			_goldPigInfo.goldPigItemManager.turnItem(_goldPigInfo.type);
			return true;
		}

		// itemPer grows only on calls past the cooldown that did not place a pig.
		if (_stairsCount % _increaseGoldPigItemCount == 0) {
			Singleton<GameData>.Instance.goldPigItemInfo.itemPer++;
		}
		return false;
	}
	
	/// <summary>
	/// Drops the reference without destroying the object; the next _initWeeklyMissionItem then
	/// creates a new one.
	/// </summary>
	private void _completeGetWeeklyItem() {
		_weeklyItemInfo.item = null;
	}

	/// <summary>
	/// Reports whether a coin is already on that block; during a gem streak it also switches that
	/// coin's animation to a gem.
	/// </summary>
	private bool _existCoin(int stairsCount) {
		for (int i = 0; i < _coinList.Count; i++) {
			if (_coinList[i].stairsCount == stairsCount) {
				if (_goldPigInfo.type == GOLDPIG_TYPE.GEM) {
					_coinList[i].coinManager.playAnimation("gem_turn", GOLDPIG_TYPE.GEM);
				}
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Puts a 1-value coin on a gold or gem block unless one is already there; it pulls from the
	/// coin pool and creates a new pooled coin when none is free. The pig type is passed along with
	/// the animation.
	/// </summary>
	private void _createGoldStairsCoin(GameObject block, int stairsCount) {
		if (_existCoin(stairsCount)) {
			return;
		}
	 
		GameObject coin = MemoryPoolManager.getInstance().getObject(MemoryPoolManager.OBJECT_TYPE.COIN);
		if (coin == null) {
			coin = _setCoinObject();
		}
		coin.transform.localScale = new Vector3(1, 1, 1);
		coin.transform.localPosition = block.transform.localPosition + new Vector3(1.05f, -0.2f, 1f);
		if (_goldPigInfo.type == GOLDPIG_TYPE.GEM) {
			coin.GetComponent<CoinManager>().playAnimation("gem_turn", GOLDPIG_TYPE.GEM);
		}
		else {
			coin.GetComponent<CoinManager>().playAnimation("coin_turn", GOLDPIG_TYPE.GOLD);
		}
		_coinList.Add(new CoinInfo(stairsCount, 1, coin, coin.GetComponent<CoinManager>()));
	}

    /// <summary>
    /// No limited item on blocks 1 to 4; otherwise one from the pool, or a new pooled one, is shown
    /// on this block and recorded with its block number.
    /// </summary>
    private void _createLimitedItem(GameObject block) {
        if (_stairsCount < 5) {
            return;
        }

        GameObject coin = MemoryPoolManager.getInstance().getObject(MemoryPoolManager.OBJECT_TYPE.LIMITED_ITEM);
        if (coin == null) {
            coin = _setLimitedItemObject();
        }
        coin.transform.localScale = new Vector3(1, 1, 1);
        coin.transform.localPosition = block.transform.localPosition + new Vector3(1.05f, -0.4f, -1f);
        coin.GetComponent<LimitedItemManager>().turnItem();
        _limitedItemList.Add(new LimitedItemInfo(coin, _stairsCount, string.Empty, coin.GetComponent<LimitedItemManager>()));
    }

	/// <summary>
	/// Decides what, if anything, sits on this block; the roll stored in _randomRange is also read
	/// by _createGlassBlock right after.
	/// </summary>
	private void _createCoin(GameObject block, bool isLeft) {
		if (!_isCreateCoin) {
			return;
		}
		
		int maxRate = 150;
        _randomRange = UnityEngine.Random.Range(0 , 1000);

		// Bonus map, with rand = roll/10 in 0..99: below 3 a 10-value great coin, below 9 a
		// 5-value big coin, below 90 a coin, else nothing. Past 90 blocks the cut is 50, past 100
		// only plain coins, past 300 only 5 in 100. The first block gets nothing.
		if (Singleton<GameData>.Instance.SelectMap == GameData.MAP_ID.MAP_BONUS) {
            if (_stairsCount <= 1) {
                return;
            }
			maxRate = 90;
			int rate3 = 3;
			int rate2 = 9;
			if (_stairsCount > 100) {
				rate2 = 0;
				rate3 = 0;
			}
			if (_stairsCount > 90) {
				maxRate = 50;
			}
			if (_stairsCount > 300) {
				maxRate = 5;
			}
			int rand = _randomRange / 10;
			
			if (rand < maxRate) {
				if (rand < rate3) {
					GameObject greateCoin = MemoryPoolManager.getInstance().getObject(MemoryPoolManager.OBJECT_TYPE.GREATE_COIN);
					if (greateCoin == null) {
						greateCoin = _setGreateCoinObject();
					}
					greateCoin.transform.localScale = new Vector3(1.2f, 1.2f, 1);
					greateCoin.transform.localPosition = block.transform.localPosition + new Vector3(1.05f, -0.6f, -1f);
					greateCoin.GetComponent<CoinManager>().playAnimation("coin_turn3", GOLDPIG_TYPE.GOLD);
					_coinList.Add(new CoinInfo(_stairsCount, 10, greateCoin, greateCoin.GetComponent<CoinManager>()));
				}
				else if (rand < rate2) {
					GameObject bigCoin = MemoryPoolManager.getInstance().getObject(MemoryPoolManager.OBJECT_TYPE.BIG_COIN);
					if (bigCoin == null) {
						bigCoin = _setBigCoinObject();
					}
					bigCoin.transform.localScale = new Vector3(1.2f, 1.2f, 1);
					bigCoin.transform.localPosition = block.transform.localPosition + new Vector3(1.05f, -0.6f, -1f);
					bigCoin.GetComponent<CoinManager>().playAnimation("coin_turn2", GOLDPIG_TYPE.GOLD);
					_coinList.Add(new CoinInfo(_stairsCount, 5, bigCoin, bigCoin.GetComponent<CoinManager>()));
				}
				else {
					GameObject coin = MemoryPoolManager.getInstance().getObject(MemoryPoolManager.OBJECT_TYPE.COIN);
					if (coin == null) {
						coin = _setCoinObject();
					}
					coin.transform.localScale = new Vector3(1, 1, 1);
					coin.transform.localPosition = block.transform.localPosition + new Vector3(1.05f, -0.2f, -1f);
					coin.GetComponent<CoinManager>().playAnimation("coin_turn", GOLDPIG_TYPE.GOLD);
					_coinList.Add(new CoinInfo(_stairsCount, 1, coin, coin.GetComponent<CoinManager>()));
				}
			}
		}
        else if (Singleton<GameData>.Instance.isLimitedChallenge) {
            int rate = 25;
            if (_stairsCount > 1000) {
                rate = 9;
            }
            else if (_stairsCount > 700) {
                rate = 12;
            }
            else if (_stairsCount > 500) {
                rate = 16;
            }
            else if (_stairsCount > 300) {
                rate = 22;
            }
            int rand = _randomRange / 10;
            if (rand < rate) {
                _createLimitedItem(block);
            }
        }
		else {
            // Other modes: nothing on the first nine blocks, then items are tried in fixed order
            // and the first one placed takes the block instead of a coin.
            if (_stairsCount < 10) {
				return;
			}

            int rand = _randomRange;
			// Item Create
			if (_createDragonEgg(block)) {
			}
			else if (_createTorchItem(block)) {
            }
            else if (_bonusItemInfo.isActiveBonusItem && _createBonusItem(block)) {
			}
			else if (_createWeeklyItem(block)) {
			}
			else if (_createLuckybag(block)) {
			}
			else if (_createGoldPigItem(block)) {
            }
			
			else {
				// Coins use the raw 0..999 roll. Before block 200: below 15 a 5-value big coin,
				// below 150 a coin; 200..499: 10 and 100; from 500: 20 and 100.
				if (_stairsCount >= 200) {
					maxRate = 100;
				}
				int rate3 = 20;
				if (_stairsCount < 200) {
					rate3 = 15;
				}
				else if (_stairsCount < 500) {
					rate3 = 10;
				}
				
				if (rand < rate3) {
					GameObject bigCoin = MemoryPoolManager.getInstance().getObject(MemoryPoolManager.OBJECT_TYPE.BIG_COIN);
					if (bigCoin == null) {
						bigCoin = _setBigCoinObject();
					}
					bigCoin.transform.localScale = new Vector3(1.2f, 1.2f, 1);
					bigCoin.transform.localPosition = block.transform.localPosition + new Vector3(1.05f, -0.6f, 1f);
					bigCoin.GetComponent<CoinManager>().playAnimation("coin_turn2", GOLDPIG_TYPE.GOLD);
					_coinList.Add(new CoinInfo(_stairsCount, 5, bigCoin, bigCoin.GetComponent<CoinManager>()));
				}
				else if (rand < maxRate) {
					GameObject coin = MemoryPoolManager.getInstance().getObject(MemoryPoolManager.OBJECT_TYPE.COIN);
					if (coin == null) {
						coin = _setCoinObject();
					}
					coin.transform.localScale = new Vector3(1, 1, 1);
					coin.transform.localPosition = block.transform.localPosition + new Vector3(1.05f, -0.2f, 1f);
					coin.GetComponent<CoinManager>().playAnimation("coin_turn", GOLDPIG_TYPE.GOLD);
					_coinList.Add(new CoinInfo(_stairsCount, 1, coin, coin.GetComponent<CoinManager>()));
				}
			}
		}
	}

	/// <summary>
	/// Cleanup of pooled objects: great coins are removed entirely, coins trimmed back to 25 and
	/// big coins to 2 (the counts initStage pre-fills), then each pool's list is reset.
	/// </summary>
	public void removeStage() {
		MemoryPoolManager.getInstance().removeObject(MemoryPoolManager.OBJECT_TYPE.GREATE_COIN);
		int coinCount = MemoryPoolManager.getInstance().getObjectList(MemoryPoolManager.OBJECT_TYPE.COIN).Count;
		if (coinCount > 25) {
			MemoryPoolManager.getInstance().removeObject(MemoryPoolManager.OBJECT_TYPE.COIN, coinCount-25);
		}
		int bigCoinCount = MemoryPoolManager.getInstance().getObjectList(MemoryPoolManager.OBJECT_TYPE.BIG_COIN).Count;
		if (bigCoinCount > 2) {
			MemoryPoolManager.getInstance().removeObject(MemoryPoolManager.OBJECT_TYPE.BIG_COIN, bigCoinCount-2);
		}
		
		MemoryPoolManager.getInstance().resetObjectList(MemoryPoolManager.OBJECT_TYPE.EFFECT_GOLDSTAIRS);
		MemoryPoolManager.getInstance().resetObjectList(MemoryPoolManager.OBJECT_TYPE.COIN);
		MemoryPoolManager.getInstance().resetObjectList(MemoryPoolManager.OBJECT_TYPE.BIG_COIN);
        if (Singleton<GameData>.Instance.isLimitedChallenge) {
            MemoryPoolManager.getInstance().resetObjectList(MemoryPoolManager.OBJECT_TYPE.LIMITED_ITEM);
        }
	}

	/// <summary>
	/// Destroys this object along with every child this class parented to it.
	/// </summary>
	public void Reset() {
		Destroy(this.gameObject);
	}

	/// <summary>
	/// Routes sounds through the player's PlayerMove, only when sound is on.
	/// </summary>
	private void _playSound(AudioClip audioClip) {
		if (Singleton<GameData>.Instance.Sound) {
			Singleton<GameData>.Instance.GameManager.playerMove.playSound(audioClip);
		}
	}

	/// <summary>
	/// Awards whatever sits on the player's block: items store 1-based block numbers, so
	/// StaircaseCount+1 matches listBlockInfo index StaircaseCount. REALTIME awards nothing here.
	/// </summary>
	public void getCoin() {
		if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.REALTIME) {
			return;
		}
        if (Singleton<GameData>.Instance.isLimitedChallenge) {
            // Every limited item recorded for this block is collected; this loop has no break.
            for (int i = 0; i < _limitedItemList.Count; i++) {
                if (_limitedItemList[i].stairsCount == Singleton<GameData>.Instance.StaircaseCount + 1) {
                    _playSound(soundCoin);
                    _limitedItemList[i].itemManager.getItem();
                    Singleton<GameData>.Instance.GameManager.gameUIManager.getLimitedModeUI().playIconEffect();
                    Singleton<GameData>.Instance.limitedItemCount++;
                }
            }
        }
		// Only the first coin recorded for this block is awarded, then the loop stops.
		for (int i = 0; i < _coinList.Count; i++) {
			CoinInfo coinInfo = _coinList[i];
			if (coinInfo.stairsCount == Singleton<GameData>.Instance.StaircaseCount+1) {
				if (coinInfo.coinManager.type == GameData.COIN_TYPE.COIN) {
					_playSound(soundCoin);
				}
				else if (coinInfo.coinManager.type == GameData.COIN_TYPE.BIGCOIN) {
					_playSound(soundBigCoin);
				}
				else {
					_playSound(soundBonus);
				}
				_coinList[i].coinManager.getAnimation();
				
				if (coinInfo.coinManager.coinType == GOLDPIG_TYPE.GEM) {
					Singleton<UserData>.Instance.gemCount++;
					Singleton<GameData>.Instance.gameScore.gem++;
				}
				else {
					// With the coin buff and a multiplier above 1, fractions are banked in
					// multipleDecimalCoin. At 1.5: a 1-coin pays 1 and banks 0.5; the next 1-coin
					// brings the bank to 1.0, so it pays 2 and the bank drops to 0. A 5-coin gives
					// 7.5, paying 7 and banking 0.5.
					int count = coinInfo.count;
					if (Singleton<GameData>.Instance.isActiveCoinBuff) {
						if (Singleton<UserData>.Instance.multipleCoin > 1f) {
							if (count == 1) {
								int value = (int) Singleton<UserData>.Instance.multipleCoin;
								count = count * value;
								Singleton<UserData>.Instance.multipleDecimalCoin = Singleton<UserData>.Instance.multipleDecimalCoin + (Singleton<UserData>.Instance.multipleCoin-value);
							}
							else {
								float result = (float)(count) * Singleton<UserData>.Instance.multipleCoin;
								count = (int)result;
								Singleton<UserData>.Instance.multipleDecimalCoin = Singleton<UserData>.Instance.multipleDecimalCoin + (result-(int)result);
							}
							if (Singleton<UserData>.Instance.multipleDecimalCoin >= 1f) {
								count++;
								Singleton<UserData>.Instance.multipleDecimalCoin--;
							}
						}
					}
					Singleton<UserData>.Instance.coinCount = Singleton<UserData>.Instance.coinCount + count;
					Singleton<GameData>.Instance.bonusInfo.coinCount += count;
					
					Singleton<GameData>.Instance.gameScore.coin += count;
					
					Singleton<GameData>.Instance.spriteMgr.GameUICoinUI.updateUI();
				}
				break;
			}
		}

		// The letter is collected only while its pickup is active; the collected flag is saved in
		// UserData and the bonus period doubles (40, 80, 160).
		if (_bonusItemInfo.stairsCount == Singleton<GameData>.Instance.StaircaseCount+1 && _bonusItemInfo.bonusItem != null && _bonusItemInfo.bonusManager.isActiveItem) {
			GameData.BONUS_TYPE bonusType = _bonusItemInfo.bonusManager.bonusType;
			switch (bonusType) {
				case GameData.BONUS_TYPE.B :
						Singleton<GameData>.Instance.GameManager.bonusTextB.SetActive(true);
					break;
				case GameData.BONUS_TYPE.O :
						Singleton<GameData>.Instance.GameManager.bonusTextO.SetActive(true);
					break;
				case GameData.BONUS_TYPE.N :
						Singleton<GameData>.Instance.GameManager.bonusTextN.SetActive(true);
					break;
				case GameData.BONUS_TYPE.U :
						Singleton<GameData>.Instance.GameManager.bonusTextU.SetActive(true);
					break;
				case GameData.BONUS_TYPE.S :
						Singleton<GameData>.Instance.GameManager.bonusTextS.SetActive(true);
					break;
			}
		
			Singleton<GameData>.Instance.GameManager.bonusBg.SetActive(true);
			Singleton<GameData>.Instance.GameManager.bonusBgManager.showBonusBg();
			_bonusItemInfo.bonusManager.getAnimation();
			_playSound(soundBonus);
			Singleton<UserData>.Instance.bonusDictionary[bonusType] = true;
			_bonusItemInfo.increaseBonusCount = _bonusItemInfo.increaseBonusCount * 2;
		}

		if (_weeklyItemInfo.stairsCount == Singleton<GameData>.Instance.StaircaseCount+1 && _weeklyItemInfo.item != null && _weeklyItemInfo.itemManager.isActiveItem) {
			_weeklyItemInfo.itemManager.getItem();
			_playSound(soundBonus);
			Singleton<UserData>.Instance.weeklyItemCount++;
		}
		if (_luckybagInfo.stairsCount == Singleton<GameData>.Instance.StaircaseCount+1 && _luckybagInfo.item != null && _luckybagInfo.itemManager.isActiveItem) {
			_luckybagInfo.itemManager.getItem();
			_playSound(soundBonus);
			Singleton<UserData>.Instance.addEventData(GameData.EVENT_ID.EVENT_NEWYEAR_ITEM_COUNT, 1);
		}
		// A gem duck lays 5 gem stairs, a gold pig 20 gold stairs; _createGoldStairs paints the
		// blocks already built ahead of the player and the rest are painted as they are built. The
		// pig period doubles.
		if (_goldPigInfo.stairsCount == Singleton<GameData>.Instance.StaircaseCount+1 && _goldPigInfo.item != null && _goldPigInfo.goldPigItemManager.isActiveItem) {
			_goldPigInfo.goldPigItemManager.getItem(_goldPigInfo.type);
			_playSound(soundBonus);
			if (_goldPigInfo.type == GOLDPIG_TYPE.GEM) {
				_makeGoldStairsCount = 5;
				Singleton<GameData>.Instance.gameScore.getGemDuck++;
			}
			else {
				_makeGoldStairsCount = 20;
				Singleton<GameData>.Instance.gameScore.getGoldPig++;
			}
			_createGoldStairs();
			_increaseGoldPigItemCount = _increaseGoldPigItemCount * 2;
		}
		
		// The egg check has no isActiveItem test, only the mode, the object and the block number.
		if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DRAGON && _dragonEggInfo.item != null && _dragonEggInfo.stairsCount == Singleton<GameData>.Instance.StaircaseCount+1) {
			_dragonEggInfo.itemManager.getItem();
			_playSound(soundBonus);
			Singleton<UserData>.Instance.dragonEgg++;
			Singleton<GameData>.Instance.dragonEggCount++;
		}

        // A collected torch moves the next torch stair on and counts toward the score.
        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TORCH) {
            if (_isGetTorchItem()) {
                Singleton<GameData>.Instance.GameManager.gameUIManager.getTorchModeUI().getTorchItem();
				_updateNextTorchStair();
				Singleton<GameData>.Instance.gameScore.getTorch++;
            }
        }
	}

	/// <summary>
	/// Collects the first active torch on the player's block.
	/// </summary>
	private bool _isGetTorchItem() {
		for (int i = 0; i < _torchItemList.Count; i++) {
			if (_torchItemList[i].itemManager.isActiveItem &&_torchItemList[i].stairsCount == Singleton<GameData>.Instance.StaircaseCount+1) {
				_torchItemList[i].itemManager.getItem();
				_playSound(soundTorch);
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Returns the first inactive pooled block, or creates and pools a new one; _blockObjIndex is
	/// set one past the returned slot only when a free one is found.
	/// </summary>
	private BlockManager _getBlock() {
		for (int i = 0; i < _blockObjList.Count; i++) {
			if (!((BlockManager)_blockObjList[i]).GetComponent<BlockManager>().isActive) {
				_blockObjIndex = i+1;
				return _blockObjList[i];
			}
		}
		GameObject block = _createBlockObject();
		_blockObjList.Add(block.GetComponent<BlockManager>());
		return block.GetComponent<BlockManager>();
	}

	private GameObject _createBlockObject() {
		GameObject block = Instantiate(prefabBlock) as GameObject;
		block.transform.parent = this.transform;
		block.GetComponent<BlockManager>().setIsActive(true);
		return block;
	}

	/// <summary>
	/// Fills the pool only when empty, keeps at most 100 entries (RemoveAt drops references; the
	/// objects are not destroyed here) and marks all as inactive.
	/// </summary>
	private void _setBlockObjectList(int count) {
		if (_blockObjList.Count == 0) {
			for (int i = 0; i < count; i++) {
				GameObject block = _createBlockObject();
				_blockObjList.Add(block.GetComponent<BlockManager>());
			}
		}
		if (_blockObjList.Count > 100) {
			int objCount = _blockObjList.Count;
			for (int i = objCount-1; i >= 100; i--) {
				_blockObjList.RemoveAt(i);
			}
		}
		for (int i = 0; i < _blockObjList.Count; i++) {
			_blockObjList[i].GetComponent<BlockManager>().setIsActive(false);
		}
	}

	/// <summary>
	/// Creates a block parented to GameMgr, registers it in the BLOCK pool and marks it in use.
	/// </summary>
	private GameObject _setBlockObject() {
		GameObject block = Instantiate(prefabBlock) as GameObject;
		block.transform.parent = Singleton<GameData>.Instance.GameMgr.transform;
		MemoryPoolManager.getInstance().setObject(MemoryPoolManager.OBJECT_TYPE.BLOCK, block);
		block.GetComponent<MemoryPoolObject>().setUse(true);
		return block;
	}

    /// <summary>
    /// Filled only when the pool is empty, like the coin pools.
    /// </summary>
    private void _setLimitedItemObjectList(int count) {
        if (MemoryPoolManager.getInstance().getObjectList(MemoryPoolManager.OBJECT_TYPE.LIMITED_ITEM).Count > 0) {
            return;
        }
        
        for (int i = 0; i < count; i++) {
            _setLimitedItemObject();
        }
    }

    private GameObject _setLimitedItemObject() {
        GameObject block = Instantiate(prefabLimitedItem) as GameObject;
        block.transform.parent = Singleton<GameData>.Instance.GameMgr.transform;
        MemoryPoolManager.getInstance().setObject(MemoryPoolManager.OBJECT_TYPE.LIMITED_ITEM, block);
        return block;
    }

    private void _removeLimitedItemObjectList() {
        MemoryPoolManager.getInstance().removeObject(MemoryPoolManager.OBJECT_TYPE.LIMITED_ITEM);
    }

	/// <summary>
	/// Filled only when empty; new coins are parented to GameMgr, so they survive Reset.
	/// </summary>
	private void _setCoinObjectList(int count) {
		if (MemoryPoolManager.getInstance().getObjectList(MemoryPoolManager.OBJECT_TYPE.COIN).Count > 0) {
			return;
		}
		
		for (int i = 0; i < count; i++) {
			_setCoinObject();
		}
	}
	
	private GameObject _setCoinObject() {
		GameObject coin = Instantiate(prefabCoin) as GameObject;
		coin.transform.parent = Singleton<GameData>.Instance.GameMgr.transform;
		MemoryPoolManager.getInstance().setObject(MemoryPoolManager.OBJECT_TYPE.COIN, coin);
		return coin;
	}
	
	private void _setBigCoinObjectList(int count) {
		if (MemoryPoolManager.getInstance().getObjectList(MemoryPoolManager.OBJECT_TYPE.BIG_COIN).Count > 0) {
			return;
		}
		for (int i = 0; i < count; i++) {
			_setBigCoinObject();
		}
	}
	
	private GameObject _setBigCoinObject() {
		GameObject bigCoin = Instantiate(prefabBigCoin) as GameObject;
		bigCoin.transform.parent = Singleton<GameData>.Instance.GameMgr.transform;
		MemoryPoolManager.getInstance().setObject(MemoryPoolManager.OBJECT_TYPE.BIG_COIN, bigCoin);
		return bigCoin;
	}

	private GameObject _setGreateCoinObject() {
		GameObject greateCoin = Instantiate(prefabBigCoin2) as GameObject;
		greateCoin.transform.parent = Singleton<GameData>.Instance.GameMgr.transform;
		MemoryPoolManager.getInstance().setObject(MemoryPoolManager.OBJECT_TYPE.GREATE_COIN, greateCoin);
		return greateCoin;
	}
	
	/// <summary>
	/// Twenty effects, one per block of the longest streak; filled only when empty.
	/// </summary>
	private void _setEffectGoldStairs() {
		if (MemoryPoolManager.getInstance().getObjectList(MemoryPoolManager.OBJECT_TYPE.EFFECT_GOLDSTAIRS).Count > 0) {
			return;
		}
		
		for (int i = 0; i < 20; i++) {
			GameObject effectGoldStairs = Instantiate(prefabEffectGoldStairs) as GameObject;
			effectGoldStairs.transform.parent = Singleton<GameData>.Instance.GameMgr.transform;
			MemoryPoolManager.getInstance().setObject(MemoryPoolManager.OBJECT_TYPE.EFFECT_GOLDSTAIRS, effectGoldStairs);
		}
	}
	
	/// <summary>
	/// Skipped when the pool has no free effect.
	/// </summary>
	private void _createEffectGoldStairs(GameObject block) {
		GameObject effectGoldStairs = MemoryPoolManager.getInstance().getObject(MemoryPoolManager.OBJECT_TYPE.EFFECT_GOLDSTAIRS);
		if (effectGoldStairs != null) {
			effectGoldStairs.transform.localScale = new Vector3(1.1f, 1.1f, 1f);
			effectGoldStairs.transform.localPosition = block.transform.localPosition + new Vector3(1.1f, -0.6f, 0f);
			effectGoldStairs.GetComponent<GoldStairsEffectManager>().playAnimation(_goldPigInfo.type);
		}
	}

	/// <summary>
	/// Paints gold or gem stairs from the block after the player's up to the last built block, each
	/// with a coin and an effect, until _makeGoldStairsCount reaches 0. Worked case: 20 to make,
	/// player at index 30, blocks 0..44 built: indices 31..44 are painted (14), leaving 6 for
	/// _createBlock.
	/// </summary>
	private void _createGoldStairs() {
		// Create GoldStiars
        for (int i = Singleton<GameData>.Instance.StaircaseCount+1; i < _stageBlock.listBlockInfo.Count; i++) {
			if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS) {
				// In GLASS mode, if the last remaining gold stair would be a turn block, the
				// streak ends there instead.
				if (_makeGoldStairsCount == 1 && _stageBlock.listBlockInfo[i].turn) {
					_makeGoldStairsCount = 0;
					break;
				}
                if (_goldPigInfo.type == GOLDPIG_TYPE.GEM) {
					_stageBlock.listBlockInfo[i].objBlock.GetComponent<tk2dSprite>().SetSprite(GEMSTAIRS_NAME);
				}
				else {
					_stageBlock.listBlockInfo[i].objBlock.GetComponent<tk2dSprite>().SetSprite(GOLDSTAIRS_NAME);
				}
                // i+1 converts the index to the 1-based block number coins use.
                _createGoldStairsCoin(_stageBlock.listBlockInfo[i].objBlock, i+1);
                _createEffectGoldStairs(_stageBlock.listBlockInfo[i].objBlock);
			}
			else {
				if (_goldPigInfo.type == GOLDPIG_TYPE.GEM) {
					_stageBlock.listBlockInfo[i].objBlock.GetComponent<tk2dSprite>().SetSprite(GEMSTAIRS_NAME);
				}
				else {
					_stageBlock.listBlockInfo[i].objBlock.GetComponent<tk2dSprite>().SetSprite(GOLDSTAIRS_NAME);
				}
                _createGoldStairsCoin(_stageBlock.listBlockInfo[i].objBlock, i+1);
                _createEffectGoldStairs(_stageBlock.listBlockInfo[i].objBlock);
			}
			_makeGoldStairsCount--;
			if (_makeGoldStairsCount <= 0) {
				_makeGoldStairsCount = 0;
                break;
            }
		}
	}

	/// <summary>
	/// Destroys every block and its volt objects and empties both lists; initStage calls it before
	/// a new run.
	/// </summary>
	private void _removeBlockList() {
		for (int i = 0; i < _stageBlock.listBlockInfo.Count; i++) {
			if (_stageBlock.listBlockInfo[i].objBlock != null) {
	            Destroy(_stageBlock.listBlockInfo[i].objBlock);
			}
			if (_stageBlock.listBlockInfo[i].voltAni != null) {
				Destroy(_stageBlock.listBlockInfo[i].voltAni);
			}
			if (_stageBlock.listBlockInfo[i].voltMark != null) {
				Destroy(_stageBlock.listBlockInfo[i].voltMark);
			}
			if (_stageBlock.listBlockInfo[i].voltWarning != null) {
				Destroy(_stageBlock.listBlockInfo[i].voltWarning);
			}
        }
	
        _stageBlock.listBlockInfo.Clear();
		isOnVoltList.Clear();
	}

    /// <summary>
    /// Destroys block objects at indices below nextHeightCount-35, keeping the 35 most recently
    /// built; entries stay in listBlockInfo so indices keep matching stair numbers. Coin and
    /// limited-item records more than 10 blocks behind the player are dropped from the lists.
    /// </summary>
    public void removeBlock() {
        for (int i = 0; i < nextHeightCount - 35; i++) {
            Destroy(_stageBlock.listBlockInfo[i].objBlock);
            if (_stageBlock.listBlockInfo[i].voltAni != null) {
                Destroy(_stageBlock.listBlockInfo[i].voltAni);
            }
            if (_stageBlock.listBlockInfo[i].voltMark != null) {
                Destroy(_stageBlock.listBlockInfo[i].voltMark);
            }
            if (_stageBlock.listBlockInfo[i].voltWarning != null) {
                Destroy(_stageBlock.listBlockInfo[i].voltWarning);
            }
        }
        for (int i = _coinList.Count - 1; i >= 0; i--) {
            if (_coinList[i].stairsCount < Singleton<GameData>.Instance.StaircaseCount - 10) {
                _coinList.RemoveAt(i);
            }
        }
        if (Singleton<GameData>.Instance.isLimitedChallenge) {
            for (int i = _limitedItemList.Count - 1; i >= 0; i--) {
                if (_limitedItemList[i].stairsCount < Singleton<GameData>.Instance.StaircaseCount - 10) {
                    _limitedItemList.RemoveAt(i);
                }
            }
        }
    }

	/// <summary>
	/// STAGE mode continues its fixed layout; other modes clear listBlock, refill it through
	/// AddRandomBlcokType(4) and build the new runs.
	/// </summary>
	public void NextBlock() {
        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.STAGE) {
            removeBlock();
            CreateStage();
        }
        else {
            removeBlock();
            _stageBlock.listBlock.Clear();
            _stageBlock.AddRandomBlcokType(4);

            CreateStage();
        }
	}
	
    /// <summary>
    /// Pairs handed to _stageBlock in initStage; how each pair turns into run lengths is decided by
    /// StageBlock.
    /// </summary>
    private int[] blockType1_1 = new int[] { 1, 1 };

    private int[] blockType1_2 = new int[] { 1, 2 };
    private int[] blockType1_3 = new int[] { 1, 3 };
    private int[] blockType1_4 = new int[] { 1, 4 };
    private int[] blockType1_5 = new int[] { 1, 5 };
    private int[] blockType1_6 = new int[] { 1, 6 };
    private int[] blockType1_7 = new int[] { 1, 7 };
    private int[] blockType1_8 = new int[] { 1, 8 };
    private int[] blockType1_9 = new int[] { 1, 9 };

    private int[] blockType2_1 = new int[] { 2, 1 };
    private int[] blockType2_2 = new int[] { 2, 2 };
    private int[] blockType2_3 = new int[] { 2, 3 };
    private int[] blockType2_4 = new int[] { 2, 4 };
    private int[] blockType2_5 = new int[] { 2, 5 };
    private int[] blockType2_6 = new int[] { 2, 6 };
    private int[] blockType2_7 = new int[] { 2, 7 };
    private int[] blockType2_8 = new int[] { 2, 8 };
    private int[] blockType2_9 = new int[] { 2, 9 };

    private int[] blockType3_1 = new int[] { 3, 1 };
    private int[] blockType3_2 = new int[] { 3, 2 };
    private int[] blockType3_3 = new int[] { 3, 3 };
    private int[] blockType3_4 = new int[] { 3, 4 };
    private int[] blockType3_5 = new int[] { 3, 5 };
    private int[] blockType3_6 = new int[] { 3, 6 };
    private int[] blockType3_7 = new int[] { 3, 7 };
    private int[] blockType3_8 = new int[] { 3, 8 };
    private int[] blockType3_9 = new int[] { 3, 9 };

    private int[] blockType4_1 = new int[] { 4, 1 };
    private int[] blockType4_2 = new int[] { 4, 2 };
    private int[] blockType4_3 = new int[] { 4, 3 };
    private int[] blockType4_4 = new int[] { 4, 4 };
    private int[] blockType4_5 = new int[] { 4, 5 };
    private int[] blockType4_6 = new int[] { 4, 6 };
    private int[] blockType4_7 = new int[] { 4, 7 };
    private int[] blockType4_8 = new int[] { 4, 8 };
    private int[] blockType4_9 = new int[] { 4, 9 };

    private int[] blockType5_1 = new int[] { 5, 1 };
    private int[] blockType5_2 = new int[] { 5, 2 };
    private int[] blockType5_3 = new int[] { 5, 3 };
    private int[] blockType5_4 = new int[] { 5, 4 };
    private int[] blockType5_5 = new int[] { 5, 5 };
    private int[] blockType5_6 = new int[] { 5, 6 };
    private int[] blockType5_7 = new int[] { 5, 7 };
    private int[] blockType5_8 = new int[] { 5, 8 };
    private int[] blockType5_9 = new int[] { 5, 9 };

    private int[] blockType6_1 = new int[] { 6, 1 };
    private int[] blockType6_2 = new int[] { 6, 2 };
    private int[] blockType6_3 = new int[] { 6, 3 };
    private int[] blockType6_4 = new int[] { 6, 4 };
    private int[] blockType6_5 = new int[] { 6, 5 };
    private int[] blockType6_6 = new int[] { 6, 6 };
    private int[] blockType6_7 = new int[] { 6, 7 };
    private int[] blockType6_8 = new int[] { 6, 8 };
    private int[] blockType6_9 = new int[] { 6, 9 };

    private int[] blockType7_1 = new int[] { 7, 1 };
    private int[] blockType7_2 = new int[] { 7, 2 };
    private int[] blockType7_3 = new int[] { 7, 3 };
    private int[] blockType7_4 = new int[] { 7, 4 };
    private int[] blockType7_5 = new int[] { 7, 5 };
    private int[] blockType7_6 = new int[] { 7, 6 };
    private int[] blockType7_7 = new int[] { 7, 7 };
    private int[] blockType7_8 = new int[] { 7, 8 };
    private int[] blockType7_9 = new int[] { 7, 9 };

    private int[] blockType8_1 = new int[] { 8, 1 };
    private int[] blockType8_2 = new int[] { 8, 2 };
    private int[] blockType8_3 = new int[] { 8, 3 };
    private int[] blockType8_4 = new int[] { 8, 4 };
    private int[] blockType8_5 = new int[] { 8, 5 };
    private int[] blockType8_6 = new int[] { 8, 6 };
    private int[] blockType8_7 = new int[] { 8, 7 };
    private int[] blockType8_8 = new int[] { 8, 8 };
    private int[] blockType8_9 = new int[] { 8, 9 };

    private int[] blockType9_1 = new int[] { 9, 1 };
    private int[] blockType9_2 = new int[] { 9, 2 };
    private int[] blockType9_3 = new int[] { 9, 3 };
    private int[] blockType9_4 = new int[] { 9, 4 };
    private int[] blockType9_5 = new int[] { 9, 5 };
    private int[] blockType9_6 = new int[] { 9, 6 };
    private int[] blockType9_7 = new int[] { 9, 7 };
    private int[] blockType9_8 = new int[] { 9, 8 };
    private int[] blockType9_9 = new int[] { 9, 9 };
    private int[] blockTypeTest1000 = new int[] { 2000, 1 };
}
