/*
 * Runs a popup where the player spends one shared event item count on one of three reward cells:
 * coins, gems, or a fixed run of character, pet and crystal rewards. initEventNewyear reads the
 * saved claim counters and per-player table seeds, creates and saves any missing seed, and builds
 * the three reward sequences. It then sets up each cell with _selectCell as its tap callback.
 * Selecting a cell enables the get button only when enough items are held. Pressing the button
 * plays the open animation, whose completion callback deducts the cost, advances that cell's
 * counter, shows the reward and destroys the popup.
 */
using System.Collections.Generic;
using UnityEngine;

public class EventNewyearManager : MonoBehaviour, IPopupUI
{
	/// <summary>
	/// Reward kinds a cell can show; the third cell switches among CHARACTER, PET and CRYSTAL
	/// according to its next sequence entry.
	/// </summary>
	public enum EVENT_NEWYEAR_REWARD
	{
		COIN = 0,
		GEM,
		CRYSTAL,
		CHARACTER,
		PET,
	}

	/// <summary>
	/// Coin amount per claim: the payout maps COIN_500 to 500, COIN_1000 to 1000 and anything else
	/// to 200.
	/// </summary>
	public enum EVENT_NEWYEAR_COIN_TYPE
	{
		COIN_200 = 0,
		COIN_500,
		COIN_1000
	}

	//재화별 최대 보상 횟수
	public static readonly int EVENT_NEWYEAR_MAX_COIN = 20;
	/// <summary>
	/// Each maximum is also the number of entries the matching reward sequence must hold, because
	/// the claim counter indexes it and a cell counts as complete once the counter reaches it.
	/// </summary>
	public static readonly int EVENT_NEWYEAR_MAX_GEM = 10;
	public static readonly int EVENT_NEWYEAR_MAX_CHARACTER = 5;

	//재화 보상에 필요한 수량
	public static readonly int EVENT_NEWYEAR_COIN_COUNT = 10;
	/// <summary>
	/// Every cost comes out of the single EVENT_NEWYEAR_ITEM_COUNT pool, so the cells compete for
	/// the same items; for example 40 items buy one character-cell claim or four coin claims.
	/// </summary>
	public static readonly int EVENT_NEWYEAR_GEM_COUNT = 20;
	public static readonly int EVENT_NEWYEAR_CHARACTER_COUNT = 40;

	public GameObject luckybagOpenPanel;
	public GameObject luckybagOpenAnimation;
	public UILabel luckybagLabel;

	public List<EventNewyearCellManager> cellList = new List<EventNewyearCellManager>();

	public GameObject getButton;
	public GameObject getButtonOn;
	/// <summary>
	/// Mirrors the button's on/off look and is the only check onSelectGetButton makes before
	/// starting the animation.
	/// </summary>
	private bool _isActiveGetButton;

	/// <summary>
	/// Index of the chosen cell, or -1 when none is chosen; with -1 the animation callback does
	/// nothing.
	/// </summary>
	private int _selectedCell;

	/// <summary>
	/// Reward sequences indexed by how many times each cell has been claimed, so claim n pays entry
	/// n.
	/// </summary>
	private List<EVENT_NEWYEAR_COIN_TYPE> _coinTypeList = new List<EVENT_NEWYEAR_COIN_TYPE>();
	private List<EVENT_NEWYEAR_GEM_TYPE> _gemTypeList = new List<EVENT_NEWYEAR_GEM_TYPE>();
	private List<EVENT_NEWYEAR_CHARACTER_TYPE> _characterTypeList = new List<EVENT_NEWYEAR_CHARACTER_TYPE>();

	/// <summary>
	/// While true, onSelectClose refuses to destroy the popup, so the animation callback can finish
	/// paying out first.
	/// </summary>
	private bool _isRunLuckybagOpenAnimation;

	void OnEnable()
	{
		// Added on enable and removed on disable, so the shared list holds the popup only while it
		// is active.
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable()
	{
		// The null check covers a disable that runs after the GameData singleton is already gone.
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
		{
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}

	/// <summary>
	/// Gem amount per claim: GEM_50 pays 50, GEM_100 pays 100 and anything else 20.
	/// </summary>
	public enum EVENT_NEWYEAR_GEM_TYPE
	{
		GEM_20 = 0,
		GEM_50,
		GEM_100,
	}

	/// <summary>
	/// Entries of the third cell's sequence: GILDONG, NEWBRIDE and KID pay characters, TOTEM the
	/// totem pet, CRYSTAL crystals.
	/// </summary>
	public enum EVENT_NEWYEAR_CHARACTER_TYPE
	{
		GILDONG = 0,
		TOTEM,
		NEWBRIDE,
		KID,
		CRYSTAL,
	}

	/// <summary>
	/// Must run before the popup is used, since it fills the sequences that both the cell setup
	/// here and the later payout index by claim count.
	/// </summary>
	public void initEventNewyear()
	{
		//이벤트 진행 정보 가져옴
		int rewardCoinCount = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_NEWYEAR_COIN);
		int rewardGemCount = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_NEWYEAR_GEM);
		int rewardCharacterCount = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_NEWYEAR_CHARACTER);

		//이벤트 랜덤값 가져옴
		int randomCoin = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_NEWYEAR_RANDOM_COIN);
		int randomGem = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_NEWYEAR_RANDOM_GEM);
		int randomCharacter = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_NEWYEAR_RANDOM_CHARACTER);

		// Assigned rather than added, so the animator calls back only into this popup's completion
		// handler.
		luckybagOpenAnimation.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeOpenLuckybagAnimation;

		_selectedCell = -1;
		_activeGetButton(false);

		bool isChangeRandom = false;

		//랜덤값이 저장되어 있지 않다면 새로 가져옴
		if (randomCoin == 0)
		{
			// The integer overload of Random.Range excludes the max, so this gives 1..5. Taken
			// modulo 5, values 0..3 pick a table and 4 falls to the default table.
			randomCoin = Random.Range(1, 6);
			// Storing the seed makes every later init rebuild the same coin table, keeping the
			// sequence stable across sessions.
			Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.EVENT_NEWYEAR_RANDOM_COIN, randomCoin);
			isChangeRandom = true;
		}

		// The gem seed follows the same 1..5 rule; for example a stored 5 gives 5 % 5 = 0 and the
		// first gem table.
		if (randomGem == 0)
		{
			randomGem = Random.Range(1, 6);
			Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.EVENT_NEWYEAR_RANDOM_GEM, randomGem);
			isChangeRandom = true;
		}

		// The character seed is not random: _getCharacterRandom returns 0..3 from which characters
		// are still locked. A stored 0 reads as unset, so when both are unlocked the value is
		// recomputed and saved on every init.
		if (randomCharacter == 0)
		{
			randomCharacter = _getCharacterRandom();
			Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.EVENT_NEWYEAR_RANDOM_CHARACTER, randomCharacter);
			isChangeRandom = true;
		}

		_setCoinRandomList(randomCoin % 5);
		_setGemRandomList(randomGem % 5);
		// The character seed is used as is, without the modulo applied to the other two.
		_setCharacterRandomList(randomCharacter);
		_updateLuckybagLabel();

		// Cell 0 is coins, cell 1 gems, and every later index is treated as the character cell.
		for (int i = 0; i < cellList.Count; ++i)
		{
			EVENT_NEWYEAR_REWARD rewardType = EVENT_NEWYEAR_REWARD.COIN;
			int useCount = 10;
			bool isCompleteCell = false;

			if (i == 0)
			{
				useCount = EVENT_NEWYEAR_COIN_COUNT;
				rewardType = EVENT_NEWYEAR_REWARD.COIN;
				if (rewardCoinCount >= EVENT_NEWYEAR_MAX_COIN)
				{
					isCompleteCell = true;
				}
			}
			else if (i == 1)
			{
				useCount = EVENT_NEWYEAR_GEM_COUNT;
				rewardType = EVENT_NEWYEAR_REWARD.GEM;
				if (rewardGemCount >= EVENT_NEWYEAR_MAX_GEM)
				{
					isCompleteCell = true;
				}
			}
			else
			{
				useCount = EVENT_NEWYEAR_CHARACTER_COUNT;

				Debug.Log("CHARACTER COUNT = " + rewardCharacterCount + "   MAX COUNT = " + EVENT_NEWYEAR_MAX_CHARACTER);
				if (rewardCharacterCount >= EVENT_NEWYEAR_MAX_CHARACTER)
				{
					isCompleteCell = true;
				}
				else
				{
					// Below the maximum the counter is a valid index into the five-entry sequence,
					// so the cell shows the kind of the next unclaimed entry; with a counter of 1
					// every table yields TOTEM and the cell shows PET.
					EVENT_NEWYEAR_CHARACTER_TYPE checkGoodsType = _characterTypeList[rewardCharacterCount];
					if (checkGoodsType == EVENT_NEWYEAR_CHARACTER_TYPE.GILDONG
						|| checkGoodsType == EVENT_NEWYEAR_CHARACTER_TYPE.NEWBRIDE
						|| checkGoodsType == EVENT_NEWYEAR_CHARACTER_TYPE.KID)
					{
						rewardType = EVENT_NEWYEAR_REWARD.CHARACTER;
					}
					else if (checkGoodsType == EVENT_NEWYEAR_CHARACTER_TYPE.TOTEM)
					{
						rewardType = EVENT_NEWYEAR_REWARD.PET;
					}
					else
					{
						rewardType = EVENT_NEWYEAR_REWARD.CRYSTAL;
					}
				}
			}

			// Passing _selectCell lets each cell report taps back with its own index.
			cellList[i].initEventNewyearCell(rewardType, i, useCount, isCompleteCell, _selectCell);
		}

		//랜덤 재화에 대해서 변경이 발생함 저장을 함
		if (isChangeRandom == true)
		{
			// Saving happens only when a seed was created, since otherwise nothing read here has
			// changed.
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	private void _runOpenLuckybagAnimation()
	{
		// Set before the animation starts so a close request during it is ignored until the payout
		// finishes.
		_isRunLuckybagOpenAnimation = true;

		if (Singleton<GameData>.Instance.Sound == true)
		{
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().MysteryBoxSound.GetComponent<AudioSource>().Play();
		}

		luckybagOpenPanel.SetActive(true);
		// When the clip ends, _completeOpenLuckybagAnimation runs through the handler bound in
		// initEventNewyear.
		luckybagOpenAnimation.GetComponent<tk2dSpriteAnimator>().Play("event_newyear_open");
	}

	private void _completeOpenLuckybagAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip)
	{
		luckybagOpenPanel.SetActive(false);

		// The item count is read fresh and the cost checked again here; if it falls short nothing
		// is paid, but the popup still closes.
		if (_selectedCell != -1)
		{
			int useCount = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_NEWYEAR_ITEM_COUNT);

			if (_selectedCell == 0)
			{
				if (useCount >= EVENT_NEWYEAR_COIN_COUNT)
				{
					// _selectCell ignores cells marked complete, so this counter stays below
					// EVENT_NEWYEAR_MAX_COIN and indexes within the 20-entry table.
					int rewardCount = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_NEWYEAR_COIN);

					// 200 is the default; for example a counter of 13 with coin table 0 reads
					// COIN_1000 and pays 1000.
					int rewardCoin = 200;
					EVENT_NEWYEAR_COIN_TYPE rewardType = _coinTypeList[rewardCount];

					switch (rewardType)
					{
						case EVENT_NEWYEAR_COIN_TYPE.COIN_500: { rewardCoin = 500; } break;
						case EVENT_NEWYEAR_COIN_TYPE.COIN_1000: { rewardCoin = 1000; } break;
					}

					// The counter was read before this increment, so this claim used entry
					// rewardCount and the next claim uses the following entry.
					Singleton<UserData>.Instance.subEventData(GameData.EVENT_ID.EVENT_NEWYEAR_ITEM_COUNT, EVENT_NEWYEAR_COIN_COUNT);
					Singleton<UserData>.Instance.addEventData(GameData.EVENT_ID.EVENT_NEWYEAR_COIN, 1);
					Singleton<GameData>.Instance.spriteMgr.showRewardPanel(GameData.MYSTERY_ITEM_TYPE.GOLD, null, 0, null, null, rewardCoin);
				}
			}
			else if (_selectedCell == 1)
			{
				if (useCount >= EVENT_NEWYEAR_GEM_COUNT)
				{
					int rewardCount = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_NEWYEAR_GEM);

					// 20 is the default; for example a counter of 9 with gem table 2 reads GEM_100
					// and pays 100.
					int rewardGem = 20;
					EVENT_NEWYEAR_GEM_TYPE rewardType = _gemTypeList[rewardCount];

					switch (rewardType)
					{
						case EVENT_NEWYEAR_GEM_TYPE.GEM_50: { rewardGem = 50; } break;
						case EVENT_NEWYEAR_GEM_TYPE.GEM_100: { rewardGem = 100; } break;
					}

					Singleton<UserData>.Instance.subEventData(GameData.EVENT_ID.EVENT_NEWYEAR_ITEM_COUNT, EVENT_NEWYEAR_GEM_COUNT);
					Singleton<UserData>.Instance.addEventData(GameData.EVENT_ID.EVENT_NEWYEAR_GEM, 1);
					Singleton<GameData>.Instance.spriteMgr.showRewardPanel(GameData.MYSTERY_ITEM_TYPE.GEM, null, 0, null, null, rewardGem);
				}
			}
			else if (_selectedCell == 2)
			{
				if (useCount >= EVENT_NEWYEAR_CHARACTER_COUNT)
				{
					int rewardCount = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_NEWYEAR_CHARACTER);
					EVENT_NEWYEAR_CHARACTER_TYPE rewardType = _characterTypeList[rewardCount];

					// The entry is read before the counter advances, the same order as the coin
					// and gem branches.
					Singleton<UserData>.Instance.subEventData(GameData.EVENT_ID.EVENT_NEWYEAR_ITEM_COUNT, EVENT_NEWYEAR_CHARACTER_COUNT);
					Singleton<UserData>.Instance.addEventData(GameData.EVENT_ID.EVENT_NEWYEAR_CHARACTER, 1);

					if (rewardType == EVENT_NEWYEAR_CHARACTER_TYPE.GILDONG
						|| rewardType == EVENT_NEWYEAR_CHARACTER_TYPE.NEWBRIDE
						|| rewardType == EVENT_NEWYEAR_CHARACTER_TYPE.KID)
					{
						// GILDONG is the default, and the switch overrides it for NEWBRIDE and
						// KID.
						var charId = GameData.CHAR_ID.CHAR_GILDONG;
						switch (rewardType)
						{
							case EVENT_NEWYEAR_CHARACTER_TYPE.NEWBRIDE: { charId = GameData.CHAR_ID.CHAR_NEWBRIDE; } break;
							case EVENT_NEWYEAR_CHARACTER_TYPE.KID: { charId = GameData.CHAR_ID.CHAR_KID; } break;
						}

						Singleton<GameData>.Instance.spriteMgr.showRewardPanel(GameData.MYSTERY_ITEM_TYPE.CHARACTER, charId, 0, null, null, 0);
					}
					else if (rewardType == EVENT_NEWYEAR_CHARACTER_TYPE.TOTEM)
					{
						Singleton<GameData>.Instance.spriteMgr.showRewardPanel(GameData.MYSTERY_ITEM_TYPE.PET, null, 0, null, GameData.PET_ID.PET_TOTEM, 0);
					}
					else
					{
						// The remaining entry kind, CRYSTAL, pays crystals with 40 passed as the
						// amount argument.
						Singleton<GameData>.Instance.spriteMgr.showRewardPanel(GameData.MYSTERY_ITEM_TYPE.CRYSTAL, null, 0, null, null, 40);
					}
				}
			}

			// Cleared before onSelectClose, which would otherwise return early and leave the popup
			// open.
			_isRunLuckybagOpenAnimation = false;

			onSelectClose();
		}
	}

	public void onSelectGetButton()
	{
		// Ignores taps until _selectCell has enabled the button for an affordable cell.
		if (_isActiveGetButton == false)
			return;

		_runOpenLuckybagAnimation();
	}

	/// <summary>
	/// Appends the coin table chosen by index (0..3, anything else the default table), then pads
	/// with COIN_500 up to EVENT_NEWYEAR_MAX_COIN; each table shown already holds 20 entries, so
	/// the padding adds nothing to them.
	/// </summary>
	private void _setCoinRandomList(int index)
	{
		EVENT_NEWYEAR_COIN_TYPE[] list;

		switch (index)
		{
			case 0:
			{
				list = new EVENT_NEWYEAR_COIN_TYPE[]
				{
					EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500,
					EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_1000,
					EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_1000
				};
			}
			break;

			case 1:
			{
				list = new EVENT_NEWYEAR_COIN_TYPE[]
				{
					EVENT_NEWYEAR_COIN_TYPE.COIN_1000, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200,
					EVENT_NEWYEAR_COIN_TYPE.COIN_1000, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200,
					EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_500
				};
			}
			break;

			case 2:
			{
				list = new EVENT_NEWYEAR_COIN_TYPE[]
				{
					EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200,
					EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_500,
					EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_1000, EVENT_NEWYEAR_COIN_TYPE.COIN_1000
				};
			}
			break;

			case 3:
			{
				list = new EVENT_NEWYEAR_COIN_TYPE[]
				{
					EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_1000, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_200,
					EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_1000, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_200,
					EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500
				};
			}
			break;

			default:
			{
				list = new EVENT_NEWYEAR_COIN_TYPE[]
				{
					EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_1000, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_500,
					EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_1000, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200,
					EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500, EVENT_NEWYEAR_COIN_TYPE.COIN_200, EVENT_NEWYEAR_COIN_TYPE.COIN_500
				};
			}
			break;
		}

		for (int i = 0; i < list.Length; ++i)
		{
			_coinTypeList.Add(list[i]);
		}

		if (_coinTypeList.Count < EVENT_NEWYEAR_MAX_COIN)
		{
			for (int i = _coinTypeList.Count; i < EVENT_NEWYEAR_MAX_COIN; ++i)
			{
				_coinTypeList.Add(EVENT_NEWYEAR_COIN_TYPE.COIN_500);
			}
		}
	}

	/// <summary>
	/// Works like the coin version: appends a ten-entry gem table, then pads with GEM_50 up to
	/// EVENT_NEWYEAR_MAX_GEM.
	/// </summary>
	private void _setGemRandomList(int index)
	{
		EVENT_NEWYEAR_GEM_TYPE[] list;
		switch (index)
		{
			case 0:
			{
				list = new EVENT_NEWYEAR_GEM_TYPE[]
				{
					EVENT_NEWYEAR_GEM_TYPE.GEM_50, EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_100, EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_50,
					EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_50, EVENT_NEWYEAR_GEM_TYPE.GEM_50
				};
			}
			break;

			case 1:
			{
				list = new EVENT_NEWYEAR_GEM_TYPE[]
				{
					EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_100, EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_50, EVENT_NEWYEAR_GEM_TYPE.GEM_50, EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_20,
					EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_50, EVENT_NEWYEAR_GEM_TYPE.GEM_50
				};
			}
			break;

			case 2:
			{
				list = new EVENT_NEWYEAR_GEM_TYPE[]
				{
					EVENT_NEWYEAR_GEM_TYPE.GEM_50, EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_50, EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_50, EVENT_NEWYEAR_GEM_TYPE.GEM_20,
					EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_50, EVENT_NEWYEAR_GEM_TYPE.GEM_100
				};
			}
			break;

			case 3:
			{
				list = new EVENT_NEWYEAR_GEM_TYPE[]
				{
					EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_50, EVENT_NEWYEAR_GEM_TYPE.GEM_50, EVENT_NEWYEAR_GEM_TYPE.GEM_100, EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_20,
					EVENT_NEWYEAR_GEM_TYPE.GEM_50, EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_50
				};
			}
			break;

			default:
			{
				list = new EVENT_NEWYEAR_GEM_TYPE[]
				{
					EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_50, EVENT_NEWYEAR_GEM_TYPE.GEM_50, EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_50, EVENT_NEWYEAR_GEM_TYPE.GEM_20,
					EVENT_NEWYEAR_GEM_TYPE.GEM_20, EVENT_NEWYEAR_GEM_TYPE.GEM_100, EVENT_NEWYEAR_GEM_TYPE.GEM_50
				};
			}
			break;
		}

		for (int i = 0; i < list.Length; ++i)
		{
			_gemTypeList.Add(list[i]);
		}

		if (_gemTypeList.Count < EVENT_NEWYEAR_MAX_GEM)
		{
			for (int i = _gemTypeList.Count; i < EVENT_NEWYEAR_MAX_GEM; ++i)
			{
				_gemTypeList.Add(EVENT_NEWYEAR_GEM_TYPE.GEM_50);
			}
		}
	}

	/// <summary>
	/// Maps the locked characters to a table index: both locked gives 1, only KID locked 2, only
	/// NEWBRIDE locked 3, none locked 0. Each matching table offers exactly the locked ones; for
	/// example table 2 holds KID but not NEWBRIDE.
	/// </summary>
	private int _getCharacterRandom()
	{
		int result = 0;

		bool isUnlockNewbride = true;
		if (Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_NEWBRIDE) == false)
		{
			isUnlockNewbride = false;
		}

		bool isUnlockKid = true;
		if (Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_KID) == false)
		{
			isUnlockKid = false;
		}

		if (isUnlockNewbride == false && isUnlockKid == false)
		{
			result = 1;
		}
		else if (isUnlockKid == false)
		{
			result = 2;
		}
		else if (isUnlockNewbride == false)
		{
			result = 3;
		}

		return result;
	}

	/// <summary>
	/// Appends a five-entry table with no padding, so every table must keep
	/// EVENT_NEWYEAR_MAX_CHARACTER entries for counters below that maximum to index safely. Table 0
	/// and the default are identical.
	/// </summary>
	private void _setCharacterRandomList(int index)
	{
		EVENT_NEWYEAR_CHARACTER_TYPE[] list;
		switch (index)
		{
			case 0:
			{
				list = new EVENT_NEWYEAR_CHARACTER_TYPE[]
				{
					EVENT_NEWYEAR_CHARACTER_TYPE.GILDONG, EVENT_NEWYEAR_CHARACTER_TYPE.TOTEM, EVENT_NEWYEAR_CHARACTER_TYPE.CRYSTAL, EVENT_NEWYEAR_CHARACTER_TYPE.CRYSTAL, EVENT_NEWYEAR_CHARACTER_TYPE.CRYSTAL
				};
			}
			break;

			case 1:
			{
				list = new EVENT_NEWYEAR_CHARACTER_TYPE[]
				{
					EVENT_NEWYEAR_CHARACTER_TYPE.GILDONG, EVENT_NEWYEAR_CHARACTER_TYPE.TOTEM, EVENT_NEWYEAR_CHARACTER_TYPE.NEWBRIDE, EVENT_NEWYEAR_CHARACTER_TYPE.KID, EVENT_NEWYEAR_CHARACTER_TYPE.CRYSTAL
				};
			}
			break;

			case 2:
			{
				list = new EVENT_NEWYEAR_CHARACTER_TYPE[]
				{
					EVENT_NEWYEAR_CHARACTER_TYPE.GILDONG, EVENT_NEWYEAR_CHARACTER_TYPE.TOTEM, EVENT_NEWYEAR_CHARACTER_TYPE.KID, EVENT_NEWYEAR_CHARACTER_TYPE.CRYSTAL, EVENT_NEWYEAR_CHARACTER_TYPE.CRYSTAL
				};
			}
			break;

			case 3:
			{
				list = new EVENT_NEWYEAR_CHARACTER_TYPE[]
				{
					EVENT_NEWYEAR_CHARACTER_TYPE.GILDONG, EVENT_NEWYEAR_CHARACTER_TYPE.TOTEM, EVENT_NEWYEAR_CHARACTER_TYPE.NEWBRIDE, EVENT_NEWYEAR_CHARACTER_TYPE.CRYSTAL, EVENT_NEWYEAR_CHARACTER_TYPE.CRYSTAL
				};
			}
			break;

			default:
			{
				list = new EVENT_NEWYEAR_CHARACTER_TYPE[]
				{
					EVENT_NEWYEAR_CHARACTER_TYPE.GILDONG, EVENT_NEWYEAR_CHARACTER_TYPE.TOTEM, EVENT_NEWYEAR_CHARACTER_TYPE.CRYSTAL, EVENT_NEWYEAR_CHARACTER_TYPE.CRYSTAL, EVENT_NEWYEAR_CHARACTER_TYPE.CRYSTAL
				};
			}
			break;
		}

		for (int i = 0; i < list.Length; ++i)
		{
			_characterTypeList.Add(list[i]);
		}
	}

	private void _updateLuckybagLabel()
	{
		// Shows the remaining event item count; it is set only from initEventNewyear, and the
		// popup is destroyed after a claim.
		luckybagLabel.text = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_NEWYEAR_ITEM_COUNT).ToString();
	}

	/// <summary>
	/// Tap callback from the cells: ignores complete cells, otherwise highlights only the tapped
	/// cell, stores it, and enables the get button when the item count covers that cell's cost.
	/// </summary>
	private void _selectCell(int rewardIndex)
	{
		if (cellList[rewardIndex].isCompleteCell == true)
			return;

		for (int i = 0; i < cellList.Count; ++i)
		{
			if (i == rewardIndex)
			{
				cellList[i].activeCell(true);
			}
			else
			{
				cellList[i].activeCell(false);
			}
		}

		_selectedCell = rewardIndex;

		if (rewardIndex != -1)
		{
			// The costs by index match initEventNewyear: coins 10, gems 20, character 40. For
			// example, with 25 items the gem cell enables the button and the character cell
			// disables it.
			int useCount = EVENT_NEWYEAR_COIN_COUNT;

			if (rewardIndex == 1)
			{
				useCount = EVENT_NEWYEAR_GEM_COUNT;
			}
			else if (rewardIndex == 2)
			{
				useCount = EVENT_NEWYEAR_CHARACTER_COUNT;
			}

			if (Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_NEWYEAR_ITEM_COUNT) >= useCount)
			{
				_activeGetButton(true);
			}
			else
			{
				_activeGetButton(false);
			}
		}
		else
		{
			_activeGetButton(false);
		}
	}

	/// <summary>
	/// Keeps the button sprite, its highlight object and _isActiveGetButton in step.
	/// </summary>
	private void _activeGetButton(bool isActive)
	{
		if (isActive == true)
		{
			getButton.GetComponent<UISprite>().spriteName = "ui_event_reward_button";
			getButtonOn.SetActive(true);
			_isActiveGetButton = true;
		}
		else
		{
			getButton.GetComponent<UISprite>().spriteName = "ui_event_reward_button_off";
			getButtonOn.SetActive(false);
			_isActiveGetButton = false;
		}
	}

	public void onSelectClose()
	{
		// Refuses to close while the open animation plays, so the payout in its callback cannot be
		// cut short.
		if (_isRunLuckybagOpenAnimation == true)
			return;

		// Unity destroys the object at the end of the frame, so the following call still runs;
		// OnDisable then removes the popup from the shared list.
		Object.Destroy(gameObject);
		Singleton<GameData>.Instance.updateNewyearEvent();
	}
}
