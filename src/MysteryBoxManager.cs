/*
 * Runs the reward sequence for two modes, a mystery box and a gacha pull. showMysteryBox plays the
 * opening animation, and its completion handler builds candidate pools of characters, skins, pets
 * and items. It then draws a reward type from a saved, shuffled queue in UserData and shows that
 * reward in a popup. A queue entry is removed and saved only after _showRewardPopup has granted
 * it; an entry whose pool is empty is dropped and the draw retried. Closing the popup in mystery
 * box mode calls the stored callback; in gacha mode it checks collection thresholds that can chain
 * another popup before the object is destroyed. Instance fields carry the pools and the shown
 * reward between these callbacks, so they must run in that order.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Popup controller; its public GameObject and NGUI widget fields are Unity-serialized references
/// that are switched on and off for each kind of reward.
/// </summary>
public class MysteryBoxManager : MonoBehaviour
{
	/// <summary>
	/// Animated box sprite; it is repositioned and played in showMysteryBox, hidden when its clip
	/// ends, and shown again on close in mystery box mode.
	/// </summary>
	public GameObject mysteryBox;

	/// <summary>
	/// Popup root that scales in through its TweenScale; onSelectClosePopup rewinds the tween and
	/// sets the scale to zero so the next PlayForward starts from nothing.
	/// </summary>
	public GameObject rewardBg;

	/// <summary>
	/// Short background, used for gold, gem and item rewards.
	/// </summary>
	public GameObject rewardPopupBg;

	/// <summary>
	/// Long background, used for unlock rewards (character, pet, map, skin), which also show the
	/// select button.
	/// </summary>
	public GameObject rewardPopupLongBg;

	public GameObject rewardTitle;

	/// <summary>
	/// Shown in place of rewardTitle when a reward was earned by collecting items; it carries that
	/// item's icon and the required count.
	/// </summary>
	public GameObject rewardConditionTitle;

	public UISprite rewardConditionItem;

	public UILabel rewardConditionLabel;

	public GameObject rewardCharacter;

	public GameObject rewardPet;

	public GameObject rewardItem;

	public GameObject rewardMap;

	public GameObject rewardGold;

	public GameObject rewardGem;

	public GameObject rewardNameBg;

	/// <summary>
	/// Enabled only when there is a name to show; _showRewardPopup disables it first on every call.
	/// </summary>
	public UILabel rewardNameLabel;

	/// <summary>
	/// Icon and amount strip used only for gold and gem rewards.
	/// </summary>
	public GameObject rewardItemBg;

	public UISprite rewardItemIcon;

	public UILabel rewardItemLabel;

	/// <summary>
	/// New badge, shown only when an item or pet exp item arrives for the first time.
	/// </summary>
	public GameObject rewardNew;

	/// <summary>
	/// Shown only for character, pet, map and skin rewards, the kinds onSelectButton can equip.
	/// </summary>
	public GameObject selectButton;

	/// <summary>
	/// Set by setCharacterReward and cleared on close. While it is true, the next opening picks
	/// from the supplied character list instead of drawing from the saved queue.
	/// </summary>
	private bool _isSetCharacterReward;

	/// <summary>
	/// Chooses the weekly or special box animation; it is read only while _isSetCharacterReward is
	/// true.
	/// </summary>
	private MysteryBoxManager.MYSTERYBOX_CHARACTER_TYPE _characterType;

	/// <summary>
	/// True for a mystery box, false for a gacha pull. It selects the UserData queue, the opening
	/// animation, the gem amount, whether item pools are rebuilt and what closing the popup does.
	/// </summary>
	private bool _isMysteryBox;

	/// <summary>
	/// A reward is identified by its type plus an index into the matching pool. The pools must
	/// therefore not change between _showRewardPopup and onSelectButton, or the index would point
	/// at a different entry.
	/// </summary>
	private List<GameData.CHAR_ID> _characterList;

	private List<GameData.PET_ID> _petList;

	/// <summary>
	/// Each item id is added 1, 2 or 4 times, so the draw leans toward items the player owns few
	/// of.
	/// </summary>
	private List<GameData.ITEM_ID> _itemList;

	private List<GameData.PET_EXP_ITEM_ID> _petExpItemList;

	/// <summary>
	/// Pairs of character id and skin index; random candidates start at skin index 1.
	/// </summary>
	private List<KeyValuePair<GameData.CHAR_ID, int>> _skinList;

	private List<GameData.MAP_ID> _mapList;

	private Dictionary<GameData.MYSTERY_ITEM_TYPE, int> randomProbability;

	/// <summary>
	/// Caller's callback; it is invoked when the sequence ends, either on close in mystery box mode
	/// or when _checkItemReward finds nothing more to grant.
	/// </summary>
	private Action _completeGetReward;

	/// <summary>
	/// Unlock sound queued by _showRewardPopup and played once by completeShowRewardPopup; null
	/// means there is nothing to play.
	/// </summary>
	private GameData.UNLOCK_SOUND_TYPE? _unlockSoundType;

	private GameData.CHAR_ID _soundCharID;

	private int _soundSkinIndex;

	private GameData.PET_ID _soundPetID;

	/// <summary>
	/// Type and index of the reward on screen, read back by onSelectButton to equip the same entry.
	/// </summary>
	private GameData.MYSTERY_ITEM_TYPE _rewardItemType;

	private int _rewardItemIndex;

	/// <summary>
	/// Creates every pool up front, so the Clear, Count and Add calls elsewhere never meet a null
	/// list.
	/// </summary>
	public MysteryBoxManager()
	{
		this._characterList = new List<GameData.CHAR_ID>();
		this._petList = new List<GameData.PET_ID>();
		this._itemList = new List<GameData.ITEM_ID>();
		this._petExpItemList = new List<GameData.PET_EXP_ITEM_ID>();
		this._skinList = new List<KeyValuePair<GameData.CHAR_ID, int>>();
		this._mapList = new List<GameData.MAP_ID>();
		this.randomProbability = new Dictionary<GameData.MYSTERY_ITEM_TYPE, int>();
	}

	private void Start()
	{
	}

	/// <summary>
	/// Preloads the character pool for the next opening. The list is stored by reference, not
	/// copied, so later Clear and Add calls on _characterList act on the caller's list.
	/// </summary>
	public void setCharacterReward(List<GameData.CHAR_ID> characterList, MysteryBoxManager.MYSTERYBOX_CHARACTER_TYPE characterType = MysteryBoxManager.MYSTERYBOX_CHARACTER_TYPE.WEEKLY)
	{
		this._isSetCharacterReward = true;
		this._characterType = characterType;
		this._characterList = characterList;
	}

	/// <summary>
	/// Entry point. It shows the popup, plays the opening sound if sound is on, and starts the box
	/// or gacha clip; the reward itself is drawn only when that clip ends.
	/// </summary>
	public void showMysteryBox(bool isMysteryBox = true, Action completeGetReward = null)
	{
		// This flag and isActiveMysteryPopup are cleared together in onSelectClosePopup.
		Singleton<GameData>.Instance.isShowMysteryPopup = true;
		base.gameObject.SetActive(true);
		this.rewardItemBg.SetActive(false);
		// Clears any unlock sound left from a previous opening, so completeShowRewardPopup cannot
		// replay it.
		this._unlockSoundType = null;
		this._completeGetReward = completeGetReward;
		if (Singleton<GameData>.Instance.Sound)
		{
			if (isMysteryBox)
			{
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().MysteryBoxSound.GetComponent<AudioSource>().Play();
			}
			else
			{
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().GachaSound.GetComponent<AudioSource>().Play();
			}
		}
		this._isMysteryBox = isMysteryBox;
		if (isMysteryBox)
		{
			// The box sits 120 units higher for the mystery box clips and at the origin for the
			// gacha clip.
			this.mysteryBox.transform.localPosition = new Vector3(0f, 120f, 0f);
			if (this._isSetCharacterReward)
			{
				// A preloaded character list uses the weekly or special box clip; otherwise the
				// generic mystery box clip plays.
				if (this._characterType == MysteryBoxManager.MYSTERYBOX_CHARACTER_TYPE.SPECIAL_BUTTON)
				{
					this.mysteryBox.GetComponent<tk2dSpriteAnimator>().Play("specialbox_open");
				}
				else
				{
					this.mysteryBox.GetComponent<tk2dSpriteAnimator>().Play("weeklybox_open");
				}
			}
			else
			{
				this.mysteryBox.GetComponent<tk2dSpriteAnimator>().Play("mysterybox_open");
			}
		}
		else
		{
			this.mysteryBox.transform.localPosition = new Vector3(0f, 0f, 0f);
			this.mysteryBox.GetComponent<tk2dSpriteAnimator>().Play("gacha");
		}
		// Assigning with = replaces any earlier handler, so repeated openings never stack
		// completion callbacks.
		this.mysteryBox.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = new Action<tk2dSpriteAnimator, tk2dSpriteAnimationClip>(this.mysteryBoxOpenCompleted);
	}

	/// <summary>
	/// Runs when the opening clip finishes; it hides the box before the reward popup is drawn over
	/// it.
	/// </summary>
	private void mysteryBoxOpenCompleted(tk2dSpriteAnimator sprtie, tk2dSpriteAnimationClip clip)
	{
		this.mysteryBox.SetActive(false);
		this._completeShowMysteryBox();
	}

	/// <summary>
	/// Closes the reward popup. Mystery box mode ends the sequence and hides this object; gacha
	/// mode goes on to check condition rewards, which may open the popup again.
	/// </summary>
	public void onSelectClosePopup()
	{
		Singleton<GameData>.Instance.isShowMysteryPopup = false;
		Singleton<GameData>.Instance.isActiveMysteryPopup = false;
		this.rewardBg.GetComponent<TweenScale>().ResetToBeginning();
		this.rewardBg.transform.localScale = new Vector3(0f, 0f, 1f);
		this.rewardBg.SetActive(false);
		// Cleared here so the next opening draws from the queue unless setCharacterReward is
		// called again.
		this._isSetCharacterReward = false;
		if (this._isMysteryBox)
		{
			if (this._completeGetReward != null)
			{
				this._completeGetReward();
			}
			// The box is reactivated before the root is hidden, so the next showMysteryBox finds
			// it visible and ready to animate.
			this.mysteryBox.SetActive(true);
			base.gameObject.SetActive(false);
		}
		else
		{
			// In gacha mode the callback and teardown happen inside _checkItemReward, and only
			// once no condition reward remains.
			this._checkItemReward();
		}
	}

	/// <summary>
	/// Fixed exclusion list; any pet named here never enters the random pet pool.
	/// </summary>
	private bool _getIsBanPet(GameData.PET_ID petID)
	{
		return petID == GameData.PET_ID.PET_CATERPILLAR || petID == GameData.PET_ID.PET_UNICORN || petID == GameData.PET_ID.PET_BULL || petID == GameData.PET_ID.PET_RICECAKE || petID == GameData.PET_ID.PET_GRIFFIN || petID == GameData.PET_ID.PET_DEER || petID == GameData.PET_ID.PET_COOKIE || petID == GameData.PET_ID.PET_AXOLOTL || petID == GameData.PET_ID.PET_SEAPINEAPPLE || petID == GameData.PET_ID.PET_TOAD || petID == GameData.PET_ID.PET_DIARY || petID == GameData.PET_ID.PET_TOTEM || petID == GameData.PET_ID.PET_CLOCK || petID == GameData.PET_ID.PET_BEETLEBOT || petID == GameData.PET_ID.PET_GLOBE;
	}

	/// <summary>
	/// Returns true for character and skin index pairs that must not be drawn at random. For
	/// example, CHAR_BOXER with 3 is excluded here, yet _checkItemReward still grants it through
	/// the GLOVE condition, and CHAR_PIZZA with 2 the same way through HELMET.
	/// </summary>
	private bool _getIsBanSkin(int sequence, GameData.CHAR_ID charID)
	{
		if (charID == GameData.CHAR_ID.CHAR_SWORDSMEN && (sequence == 1 || sequence == 2 || sequence == 3))
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_WOLFGIRL && sequence == 1)
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_BOXER && sequence == 2)
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_KNIGHT && sequence == 1)
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_RAPPER && (sequence == 2 || sequence == 3))
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_BOXER && sequence == 3)
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_PIZZA && (sequence == 2 || sequence == 3))
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_NURSE && (sequence == 1 || sequence == 2 || sequence == 3))
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_KUNGFU && (sequence == 1 || sequence == 2 || sequence == 3))
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_CHEERLEADER && sequence == 1)
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_SALESWOMAN && (sequence == 1 || sequence == 2))
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_ELF && (sequence == 1 || sequence == 2 || sequence == 3))
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_RACINGDRIVER && sequence == 1)
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_VAMPIRE && (sequence == 1 || sequence == 2 || sequence == 3))
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_TAEKWONDO && (sequence == 1 || sequence == 2))
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_BUNNY && (sequence == 1 || sequence == 2 || sequence == 3))
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_CHEERLEADER && sequence == 3)
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_SHERIFF && (sequence == 2 || sequence == 3))
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_SPACECOP && sequence == 1)
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_WUSHU && (sequence == 1 || sequence == 2))
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_CYBORG && sequence == 1)
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_TOMBOY && sequence == 1)
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_MISCHIEVOUSBOY && (sequence == 1 || sequence == 2))
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_CUPID && sequence == 1)
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_HULA && sequence == 1)
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_MERMAIDPRINCE && sequence == 1)
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_SNOWWHITE && sequence == 1)
		{
			return true;
		}
		if (charID == GameData.CHAR_ID.CHAR_GRAFFITI && sequence == 1)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Picks the reward once the box clip ends: either from the preloaded character list, or by
	/// rebuilding the pools and drawing from the queue.
	/// </summary>
	private void _completeShowMysteryBox()
	{
		if (this._isSetCharacterReward)
		{
			int index = 0;
			GameData.MYSTERY_ITEM_TYPE itemType = GameData.MYSTERY_ITEM_TYPE.CHARACTER;
			if (this._characterList.Count > 0)
			{
				// Uniform pick from the supplied characters.
				index = UnityEngine.Random.Range(0, this._characterList.Count);
			}
			else
			{
				itemType = GameData.MYSTERY_ITEM_TYPE.GEM;
				// An empty supplied list falls back to gems; for GEM the index carries the amount,
				// so this grants 100.
				index = 100;
			}
			this._showRewardPopup(itemType, index, null, null, 0);
		}
		else
		{
			// Pools are rebuilt from current ownership on every opening, so already-owned rewards
			// never appear as candidates.
			this._skinList.Clear();
			this._characterList.Clear();
			this._mapList.Clear();
			this._petList.Clear();
			foreach (KeyValuePair<GameData.CHAR_ID, GameData.CharacterAniInfo> characterPair in Singleton<GameData>.Instance.CharacterPath)
			{
				if (!Singleton<GameData>.Instance.getIsInvisibleCharacter(characterPair.Key))
				{
					// Unlocked characters contribute skins; locked ones may contribute themselves
					// instead, never both.
					if (Singleton<GameData>.Instance.getIsUnlockCharacter(characterPair.Key))
					{
						if (characterPair.Value.skinList.Count > 1)
						{
							// Skin 0 is skipped, and every other skin that is neither banned nor
							// already unlocked becomes a candidate. charSkinIsUnlockDictionary
							// must have an entry for each unlocked character, because its indexer
							// is used directly.
							for (int skinIndex = 1; skinIndex < characterPair.Value.skinList.Count; skinIndex++)
							{
								if (!this._getIsBanSkin(skinIndex, characterPair.Key) && !Singleton<UserData>.Instance.charSkinIsUnlockDictionary[characterPair.Key].Contains(skinIndex))
								{
									this._skinList.Add(new KeyValuePair<GameData.CHAR_ID, int>(characterPair.Key, skinIndex));
								}
							}
						}
					}
					else if (Singleton<GameData>.Instance.getIsMysteryBoxCharacter(characterPair.Key, characterPair.Value.specialType, characterPair.Value.unlockType) && !Singleton<GameData>.Instance.getIsBanCharacter(characterPair.Key))
					{
						// A locked character joins the pool only if GameData marks it as a mystery
						// box character and it is not banned.
						this._characterList.Add(characterPair.Key);
					}
				}
			}
			foreach (KeyValuePair<GameData.PET_ID, GameData.PetAniInfo> petPair in Singleton<GameData>.Instance.PetPath)
			{
				// Excludes the PET_NON and PET_MAX ids, several fixed pets, the ban list and pets
				// the player already has.
				if (petPair.Key != GameData.PET_ID.PET_NON && petPair.Key != GameData.PET_ID.PET_MAX && petPair.Key != GameData.PET_ID.PET_DOG && !Singleton<GameData>.Instance.getIsUnlockPet(petPair.Key) && petPair.Key != GameData.PET_ID.PET_RAIKY && petPair.Key != GameData.PET_ID.PET_GOLDENPIG && petPair.Key != GameData.PET_ID.PET_CLOCK && !this._getIsBanPet(petPair.Key))
				{
					this._petList.Add(petPair.Key);
				}
			}
			// Item pools are rebuilt only for gacha; the mystery box queue built here holds no
			// item types.
			if (!this._isMysteryBox)
			{
				this._itemList.Clear();
				foreach (KeyValuePair<GameData.ITEM_ID, GameData.ItemInfo> itemPair in Singleton<GameData>.Instance.ItemPath)
				{
					// Weighting by owned count: 10 or more gives 1 copy, 5 to 9 gives 2, and fewer
					// gives 4. An item owned 7 times is therefore twice as likely as one owned 12
					// times.
					int copyCount = 4;
					int itemCount = this._getItemCount(itemPair.Key);
					if (itemCount >= 10)
					{
						copyCount = 1;
					}
					else if (itemCount >= 5)
					{
						copyCount = 2;
					}
					for (int i = 0; i < copyCount; i++)
					{
						this._itemList.Add(itemPair.Key);
					}
				}
				this._petExpItemList.Clear();
				foreach (KeyValuePair<GameData.PET_EXP_ITEM_ID, GameData.PetExpItemInfo> petExpItemPair in Singleton<GameData>.Instance.PetExpItemPath)
				{
					// Same 1/2/4 weighting as the item pool above.
					int copyCount = 4;
					int petExpItemCount = this._getPetExpItemCount(petExpItemPair.Key);
					if (petExpItemCount >= 10)
					{
						copyCount = 1;
					}
					else if (petExpItemCount >= 5)
					{
						copyCount = 2;
					}
					for (int j = 0; j < copyCount; j++)
					{
						this._petExpItemList.Add(petExpItemPair.Key);
					}
				}
			}
			bool isShowReward;
			do
			{
				// Each false return has changed the queue (refilled it, reset it or dropped its
				// head), so the loop retries until a reward has been shown.
				isShowReward = this._getMysteryBoxReward();
			}
			while (!isShowReward);
		}
	}

	/// <summary>
	/// Owned count of an item, or 0 when it has never been received.
	/// </summary>
	private int _getItemCount(GameData.ITEM_ID itemID)
	{
		if (Singleton<UserData>.Instance.itemDictionary.ContainsKey(itemID))
		{
			return Singleton<UserData>.Instance.itemDictionary[itemID];
		}
		return 0;
	}

	/// <summary>
	/// Owned count of a pet exp item, or 0 when it has never been received.
	/// </summary>
	private int _getPetExpItemCount(GameData.PET_EXP_ITEM_ID petExpItemID)
	{
		if (Singleton<UserData>.Instance.petExpItemDictionary.ContainsKey(petExpItemID))
		{
			return Singleton<UserData>.Instance.petExpItemDictionary[petExpItemID];
		}
		return 0;
	}

	/// <summary>
	/// Drops the head of the active queue when its reward type has no candidates. It does not save;
	/// the queue is saved only after a successful draw.
	/// </summary>
	private void _removeItemListFirstIndex()
	{
		if (this._isMysteryBox)
		{
			Singleton<UserData>.Instance.mysteryItemList.RemoveAt(0);
		}
		else
		{
			Singleton<UserData>.Instance.gachaItemList.RemoveAt(0);
		}
	}

	/// <summary>
	/// Draws one reward type from the head of the persisted queue and resolves it to a pool index.
	/// It returns false when the queue had to be refilled or its head was dropped, and true once
	/// the popup is shown and the head consumed.
	/// </summary>
	private bool _getMysteryBoxReward()
	{
		int haveCharacterCount = 0;
		// Counts owned, visible characters; the mystery box queue builder uses this count to
		// choose its mix.
		foreach (KeyValuePair<GameData.CHAR_ID, bool> current in Singleton<UserData>.Instance.charDictionary)
		{
			if (!Singleton<GameData>.Instance.getIsInvisibleCharacter(current.Key) && current.Value)
			{
				haveCharacterCount++;
			}
		}
		GameData.MYSTERY_ITEM_TYPE itemType = GameData.MYSTERY_ITEM_TYPE.GEM;
		if (this._isMysteryBox)
		{
			// An empty queue is refilled here, and the caller's loop then draws again.
			if (Singleton<UserData>.Instance.mysteryItemList.Count == 0)
			{
				this._setMysteryItemList(haveCharacterCount);
				return false;
			}
			itemType = Singleton<UserData>.Instance.mysteryItemList[0];
			// Until the REWARD_CHARACTER flag is set, a CHARACTER entry is pushed to the front, so
			// the first mystery box always tries to give a character. The flag is set at once, so
			// this happens only once.
			if (!Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.REWARD_CHARACTER])
			{
				Singleton<UserData>.Instance.mysteryItemList.Insert(0, GameData.MYSTERY_ITEM_TYPE.CHARACTER);
				itemType = GameData.MYSTERY_ITEM_TYPE.CHARACTER;
				Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.REWARD_CHARACTER, true);
			}
		}
		else
		{
			// Until the IS_UPDATE_ONLY_ITEM_SET flag is set, any saved gacha queue is discarded
			// and rebuilt with the item-only mix.
			if (!Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.IS_UPDATE_ONLY_ITEM_SET])
			{
				Singleton<UserData>.Instance.gachaItemList.Clear();
				this._setGachaItemList(haveCharacterCount);
				Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.IS_UPDATE_ONLY_ITEM_SET, true);
				return false;
			}
			if (Singleton<UserData>.Instance.gachaItemList.Count == 0)
			{
				this._setGachaItemList(haveCharacterCount);
				return false;
			}
			itemType = Singleton<UserData>.Instance.gachaItemList[0];
		}
		// For pool types this becomes an index into the pool; for GEM and GOLD it carries the
		// amount.
		int index = 0;
		if (itemType == GameData.MYSTERY_ITEM_TYPE.CHARACTER)
		{
			if (this._characterList.Count > 0)
			{
				index = UnityEngine.Random.Range(0, this._characterList.Count);
			}
			else
			{
				this._removeItemListFirstIndex();
				return false;
			}
		}
		else if (itemType == GameData.MYSTERY_ITEM_TYPE.PET_EXP_ITEM || itemType == GameData.MYSTERY_ITEM_TYPE.PET_EXP_HIDDEN)
		{
			if (this._petExpItemList.Count > 0)
			{
				if (itemType == GameData.MYSTERY_ITEM_TYPE.PET_EXP_HIDDEN)
				{
					Singleton<GameData>.Instance.updatePetExpHiddenItem();
					GameData.PET_EXP_ITEM_ID? hiddenPetExpItemID = null;
					// The previously received pet exp item is removed from the pool, so the same
					// one is not handed out twice in a row.
					if (Singleton<UserData>.Instance.beforePetExpItem != -1)
					{
						GameData.PET_EXP_ITEM_ID beforeItemID = (GameData.PET_EXP_ITEM_ID)Singleton<UserData>.Instance.beforePetExpItem;
						this._petExpItemList.RemoveAll((GameData.PET_EXP_ITEM_ID item) => item == beforeItemID);
					}
					// Collects the hidden entries still left in the pool; if any remain, one of
					// them is chosen at random.
					List<GameData.PET_EXP_ITEM_ID> hiddenPetExpItemList = new List<GameData.PET_EXP_ITEM_ID>();
					for (int i = 0; i < this._petExpItemList.Count; i++)
					{
						if (Singleton<GameData>.Instance.PetExpItemPath[this._petExpItemList[i]].isHidden)
						{
							hiddenPetExpItemList.Add(this._petExpItemList[i]);
						}
					}
					if (hiddenPetExpItemList.Count > 0)
					{
						hiddenPetExpItemID = new GameData.PET_EXP_ITEM_ID?(hiddenPetExpItemList[UnityEngine.Random.Range(0, hiddenPetExpItemList.Count)]);
					}
					if (hiddenPetExpItemID.HasValue)
					{
						// IndexOf gives the first copy of the chosen id; since the id was taken
						// from the pool, it is always found.
						index = this._petExpItemList.IndexOf(hiddenPetExpItemID.Value);
					}
					else
					{
						if (Singleton<UserData>.Instance.beforePetExpItem != -1)
						{
							GameData.PET_EXP_ITEM_ID beforePetExpItemID = (GameData.PET_EXP_ITEM_ID)Singleton<UserData>.Instance.beforePetExpItem;
							this._petExpItemList.RemoveAll((GameData.PET_EXP_ITEM_ID item) => item == beforePetExpItemID);
						}
						// With no hidden entries left, any remaining entry is chosen.
						index = UnityEngine.Random.Range(0, this._petExpItemList.Count);
					}
				}
				else
				{
					// Normal pet exp draw: drop the previous item, then pick uniformly from the
					// weighted pool.
					if (Singleton<UserData>.Instance.beforePetExpItem != -1)
					{
						GameData.PET_EXP_ITEM_ID beforePetExpItemID = (GameData.PET_EXP_ITEM_ID)Singleton<UserData>.Instance.beforePetExpItem;
						this._petExpItemList.RemoveAll((GameData.PET_EXP_ITEM_ID item) => item == beforePetExpItemID);
					}
					index = UnityEngine.Random.Range(0, this._petExpItemList.Count);
				}
			}
			else
			{
				this._removeItemListFirstIndex();
				return false;
			}
		}
		else if (itemType == GameData.MYSTERY_ITEM_TYPE.ITEM || itemType == GameData.MYSTERY_ITEM_TYPE.HIDDEN)
		{
			// Item draws follow the same steps as the pet exp branch above, using beforeItem and
			// the ITEM pool.
			if (this._itemList.Count > 0)
			{
				if (itemType == GameData.MYSTERY_ITEM_TYPE.HIDDEN)
				{
					Singleton<GameData>.Instance.updateHiddenItem();
					GameData.ITEM_ID? hiddenItemID = null;
					if (Singleton<UserData>.Instance.beforeItem != -1)
					{
						GameData.ITEM_ID beforeItemID = (GameData.ITEM_ID)Singleton<UserData>.Instance.beforeItem;
						this._itemList.RemoveAll((GameData.ITEM_ID item) => item == beforeItemID);
					}
					List<GameData.ITEM_ID> hiddenItemList = new List<GameData.ITEM_ID>();
					for (int j = 0; j < this._itemList.Count; j++)
					{
						if (Singleton<GameData>.Instance.ItemPath[this._itemList[j]].isHidden)
						{
							hiddenItemList.Add(this._itemList[j]);
						}
					}
					if (hiddenItemList.Count > 0)
					{
						hiddenItemID = new GameData.ITEM_ID?(hiddenItemList[UnityEngine.Random.Range(0, hiddenItemList.Count)]);
					}
					if (hiddenItemID.HasValue)
					{
						index = this._itemList.IndexOf(hiddenItemID.Value);
					}
					else
					{
						if (Singleton<UserData>.Instance.beforeItem != -1)
						{
							GameData.ITEM_ID beforeItemID = (GameData.ITEM_ID)Singleton<UserData>.Instance.beforeItem;
							this._itemList.RemoveAll((GameData.ITEM_ID item) => item == beforeItemID);
						}
						index = UnityEngine.Random.Range(0, this._itemList.Count);
					}
				}
				else
				{
					if (Singleton<UserData>.Instance.beforeItem != -1)
					{
						GameData.ITEM_ID beforeItemID = (GameData.ITEM_ID)Singleton<UserData>.Instance.beforeItem;
						this._itemList.RemoveAll((GameData.ITEM_ID item) => item == beforeItemID);
					}
					index = UnityEngine.Random.Range(0, this._itemList.Count);
				}
			}
			else
			{
				this._removeItemListFirstIndex();
				return false;
			}
		}
		else if (itemType == GameData.MYSTERY_ITEM_TYPE.PET)
		{
			if (this._petList.Count > 0)
			{
				index = UnityEngine.Random.Range(0, this._petList.Count);
			}
			else
			{
				this._removeItemListFirstIndex();
				return false;
			}
		}
		else if (itemType == GameData.MYSTERY_ITEM_TYPE.SKIN)
		{
			if (this._skinList.Count > 0)
			{
				index = UnityEngine.Random.Range(0, this._skinList.Count);
			}
			else
			{
				this._removeItemListFirstIndex();
				return false;
			}
		}
		else if (itemType == GameData.MYSTERY_ITEM_TYPE.GEM)
		{
			// Gem amount depends on the mode: 100 for a mystery box, 50 for gacha.
			itemType = GameData.MYSTERY_ITEM_TYPE.GEM;
			if (this._isMysteryBox)
			{
				index = 100;
			}
			else
			{
				index = 50;
			}
		}
		else if (itemType == GameData.MYSTERY_ITEM_TYPE.GOLD)
		{
			itemType = GameData.MYSTERY_ITEM_TYPE.GOLD;
			// Gold reward is always 1000, passed through the index.
			index = 1000;
		}
		// The reward is granted and shown before the queue head is removed and saved.
		this._showRewardPopup(itemType, index, null, null, 0);
		if (this._isMysteryBox)
		{
			Singleton<UserData>.Instance.mysteryItemList.RemoveAt(0);
			// The shortened queue is saved immediately, so a restart resumes with the next entry.
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MYSTERY_ITEM_LIST, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.mysteryItemList));
			Singleton<SaveData>.Instance.updateSaveData();
		}
		else
		{
			Singleton<UserData>.Instance.gachaItemList.RemoveAt(0);
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.GACHA_ITEM_LIST, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.gachaItemList));
			Singleton<SaveData>.Instance.updateSaveData();
		}
		return true;
	}

	/// <summary>
	/// Appends a shuffled bag of 4 ITEM and 4 PET_EXP_ITEM entries to the gacha queue.
	/// </summary>
	private void _setGachaItemList(int haveCharacters)
	{
		List<GameData.MYSTERY_ITEM_TYPE> list = new List<GameData.MYSTERY_ITEM_TYPE>();
		list.Add(GameData.MYSTERY_ITEM_TYPE.ITEM);
		list.Add(GameData.MYSTERY_ITEM_TYPE.ITEM);
		list.Add(GameData.MYSTERY_ITEM_TYPE.ITEM);
		list.Add(GameData.MYSTERY_ITEM_TYPE.ITEM);
		list.Add(GameData.MYSTERY_ITEM_TYPE.PET_EXP_ITEM);
		list.Add(GameData.MYSTERY_ITEM_TYPE.PET_EXP_ITEM);
		list.Add(GameData.MYSTERY_ITEM_TYPE.PET_EXP_ITEM);
		list.Add(GameData.MYSTERY_ITEM_TYPE.PET_EXP_ITEM);
		// Takes a random element out of the bag until it is empty, which yields a uniform random
		// order.
		while (list.Count > 0)
		{
			int index = UnityEngine.Random.Range(0, list.Count);
			Singleton<UserData>.Instance.gachaItemList.Add(list[index]);
			list.RemoveAt(index);
		}
	}

	/// <summary>
	/// Appends a shuffled bag of reward types to the mystery box queue; its mix depends on how many
	/// characters are owned.
	/// </summary>
	private void _setMysteryItemList(int haveCharacters)
	{
		List<GameData.MYSTERY_ITEM_TYPE> list = new List<GameData.MYSTERY_ITEM_TYPE>();
		// On this daily mission count, a CHARACTER entry goes in ahead of the shuffled bag, so it
		// is drawn next.
		if (Singleton<UserData>.Instance.missionDailyCompleteCount == 1)
		{
			Singleton<UserData>.Instance.mysteryItemList.Add(GameData.MYSTERY_ITEM_TYPE.CHARACTER);
		}
		if (haveCharacters <= 10)
		{
			// 10 or fewer owned characters: 8 entries, two each of character, pet, gem and gold,
			// with no skins.
			list.Add(GameData.MYSTERY_ITEM_TYPE.CHARACTER);
			list.Add(GameData.MYSTERY_ITEM_TYPE.CHARACTER);
			list.Add(GameData.MYSTERY_ITEM_TYPE.PET);
			list.Add(GameData.MYSTERY_ITEM_TYPE.PET);
			list.Add(GameData.MYSTERY_ITEM_TYPE.GEM);
			list.Add(GameData.MYSTERY_ITEM_TYPE.GEM);
			list.Add(GameData.MYSTERY_ITEM_TYPE.GOLD);
			list.Add(GameData.MYSTERY_ITEM_TYPE.GOLD);
		}
		else if (haveCharacters >= 50)
		{
			// 50 or more owned characters: 11 entries, adding a skin and a third gem and gold.
			list.Add(GameData.MYSTERY_ITEM_TYPE.CHARACTER);
			list.Add(GameData.MYSTERY_ITEM_TYPE.CHARACTER);
			list.Add(GameData.MYSTERY_ITEM_TYPE.PET);
			list.Add(GameData.MYSTERY_ITEM_TYPE.PET);
			list.Add(GameData.MYSTERY_ITEM_TYPE.SKIN);
			list.Add(GameData.MYSTERY_ITEM_TYPE.GEM);
			list.Add(GameData.MYSTERY_ITEM_TYPE.GEM);
			list.Add(GameData.MYSTERY_ITEM_TYPE.GEM);
			list.Add(GameData.MYSTERY_ITEM_TYPE.GOLD);
			list.Add(GameData.MYSTERY_ITEM_TYPE.GOLD);
			list.Add(GameData.MYSTERY_ITEM_TYPE.GOLD);
		}
		else
		{
			// 11 to 49 owned characters: 9 entries, with one skin. For example, 30 owned
			// characters lands here.
			list.Add(GameData.MYSTERY_ITEM_TYPE.CHARACTER);
			list.Add(GameData.MYSTERY_ITEM_TYPE.CHARACTER);
			list.Add(GameData.MYSTERY_ITEM_TYPE.PET);
			list.Add(GameData.MYSTERY_ITEM_TYPE.PET);
			list.Add(GameData.MYSTERY_ITEM_TYPE.SKIN);
			list.Add(GameData.MYSTERY_ITEM_TYPE.GOLD);
			list.Add(GameData.MYSTERY_ITEM_TYPE.GOLD);
			list.Add(GameData.MYSTERY_ITEM_TYPE.GEM);
			list.Add(GameData.MYSTERY_ITEM_TYPE.GEM);
		}
		while (list.Count > 0)
		{
			int index = UnityEngine.Random.Range(0, list.Count);
			Singleton<UserData>.Instance.mysteryItemList.Add(list[index]);
			list.RemoveAt(index);
		}
	}

	/// <summary>
	/// Plays the queued unlock voice once and then marks the popup active. isActiveMysteryPopup
	/// stays false until this runs and is reset on close.
	/// </summary>
	public void completeShowRewardPopup()
	{
		GameData.UNLOCK_SOUND_TYPE? unlockSoundType = this._unlockSoundType;
		if (unlockSoundType.HasValue)
		{
			// The skin index is passed as well, so a skin reward plays that skin's sound.
			switch (this._unlockSoundType.Value)
			{
			case GameData.UNLOCK_SOUND_TYPE.CHARACTER:
				Singleton<GameData>.Instance.playCharacterSound(this._soundCharID, this._soundSkinIndex, true);
				break;
			case GameData.UNLOCK_SOUND_TYPE.PET:
				Singleton<GameData>.Instance.playPetSound(this._soundPetID, true);
				break;
			}
			this._unlockSoundType = null;
		}
		Singleton<GameData>.Instance.isActiveMysteryPopup = true;
	}

	/// <summary>
	/// True when an item is held 3 or more times and its collection reward has not been granted
	/// yet.
	/// </summary>
	private bool _checkItemHiddenCharacter(GameData.ITEM_ID itemID)
	{
		return (Singleton<UserData>.Instance.itemDictionary.ContainsKey(itemID) && Singleton<UserData>.Instance.itemDictionary[itemID] >= 3 && !Singleton<GameData>.Instance.getIsGetReward(itemID));
	}

	/// <summary>
	/// Same test for pet exp items.
	/// </summary>
	private bool _checkPetExpItemHiddenCharacter(GameData.PET_EXP_ITEM_ID petExpItemID)
	{
		return Singleton<UserData>.Instance.petExpItemDictionary.ContainsKey(petExpItemID) && Singleton<UserData>.Instance.petExpItemDictionary[petExpItemID] >= 3 && !Singleton<GameData>.Instance.getIsGetPetExpReward(petExpItemID);
	}

	/// <summary>
	/// After each gacha close, this grants at most one pending collection reward, taken in the
	/// order below. Because the popup closes back here, several pending rewards appear one after
	/// another. When none remain, it runs the callback and destroys this object.
	/// </summary>
	private void _checkItemReward()
	{
		bool isGetReward = false;
		GameData.MYSTERY_ITEM_TYPE itemType = GameData.MYSTERY_ITEM_TYPE.CHARACTER;
		int index = 0;
		GameData.ITEM_ID? conditionItemID = null;
		GameData.PET_EXP_ITEM_ID? conditionPetExpItemID = null;
		int count = 0;
		// The first matching condition wins; itemType stays CHARACTER unless the branch changes
		// it.
		if (this._checkItemHiddenCharacter(GameData.ITEM_ID.SOCCERBALL))
		{
			isGetReward = true;
			this._characterList.Add(GameData.CHAR_ID.CHAR_SOCCER);
			// The reward is appended to its pool, and its index is the last slot, so
			// onSelectButton equips this exact entry.
			index = this._characterList.Count - 1;
			conditionItemID = new GameData.ITEM_ID?(GameData.ITEM_ID.SOCCERBALL);
			count = 3;
		}
		else if (this._checkItemHiddenCharacter(GameData.ITEM_ID.EARTHWORM))
		{
			isGetReward = true;
			this._characterList.Add(GameData.CHAR_ID.CHAR_FISHERMAN);
			index = this._characterList.Count - 1;
			conditionItemID = new GameData.ITEM_ID?(GameData.ITEM_ID.EARTHWORM);
			count = 3;
		}
		else if (this._checkItemHiddenCharacter(GameData.ITEM_ID.MOUSE))
		{
			isGetReward = true;
			this._characterList.Add(GameData.CHAR_ID.CHAR_PROGAMER);
			index = this._characterList.Count - 1;
			conditionItemID = new GameData.ITEM_ID?(GameData.ITEM_ID.MOUSE);
			count = 3;
		}
		else if (this._checkItemHiddenCharacter(GameData.ITEM_ID.JOYSTICK))
		{
			isGetReward = true;
			// The only source of MAP rewards; the map pool is filled only here.
			itemType = GameData.MYSTERY_ITEM_TYPE.MAP;
			this._mapList.Add(GameData.MAP_ID.MAP_ARCADE);
			index = this._mapList.Count - 1;
			conditionItemID = new GameData.ITEM_ID?(GameData.ITEM_ID.JOYSTICK);
			count = 3;
		}
		else if (this._checkItemHiddenCharacter(GameData.ITEM_ID.GLOVE))
		{
			isGetReward = true;
			// These two skin rewards are banned from random draws but granted here by collection.
			itemType = GameData.MYSTERY_ITEM_TYPE.SKIN;
			this._skinList.Add(new KeyValuePair<GameData.CHAR_ID, int>(GameData.CHAR_ID.CHAR_BOXER, 3));
			index = this._skinList.Count - 1;
			conditionItemID = new GameData.ITEM_ID?(GameData.ITEM_ID.GLOVE);
			count = 3;
		}
		else if (this._checkItemHiddenCharacter(GameData.ITEM_ID.HELMET))
		{
			isGetReward = true;
			itemType = GameData.MYSTERY_ITEM_TYPE.SKIN;
			this._skinList.Add(new KeyValuePair<GameData.CHAR_ID, int>(GameData.CHAR_ID.CHAR_PIZZA, 2));
			index = this._skinList.Count - 1;
			conditionItemID = new GameData.ITEM_ID?(GameData.ITEM_ID.HELMET);
			count = 3;
		}
		else if (this._checkItemHiddenCharacter(GameData.ITEM_ID.KNUCKLE))
		{
			isGetReward = true;
			this._characterList.Add(GameData.CHAR_ID.CHAR_FIGHTER);
			index = this._characterList.Count - 1;
			conditionItemID = new GameData.ITEM_ID?(GameData.ITEM_ID.KNUCKLE);
			count = 3;
		}
		else if (this._checkItemHiddenCharacter(GameData.ITEM_ID.JUGGLING))
		{
			isGetReward = true;
			this._characterList.Add(GameData.CHAR_ID.CHAR_JUGGLER);
			index = this._characterList.Count - 1;
			conditionItemID = new GameData.ITEM_ID?(GameData.ITEM_ID.JUGGLING);
			count = 3;
		}
		else if (this._checkPetExpItemHiddenCharacter(GameData.PET_EXP_ITEM_ID.BASEBALLS))
		{
			// Pet exp conditions are checked only after every item condition.
			isGetReward = true;
			this._characterList.Add(GameData.CHAR_ID.CHAR_CATCHER);
			index = this._characterList.Count - 1;
			conditionPetExpItemID = new GameData.PET_EXP_ITEM_ID?(GameData.PET_EXP_ITEM_ID.BASEBALLS);
			count = 3;
		}
		else if (this._checkPetExpItemHiddenCharacter(GameData.PET_EXP_ITEM_ID.BOUQUET))
		{
			isGetReward = true;
			this._characterList.Add(GameData.CHAR_ID.CHAR_FLORIST);
			index = this._characterList.Count - 1;
			conditionPetExpItemID = new GameData.PET_EXP_ITEM_ID?(GameData.PET_EXP_ITEM_ID.BOUQUET);
			count = 3;
		}
		if (isGetReward)
		{
			this._showRewardPopup(itemType, index, conditionItemID, conditionPetExpItemID, count);
		}
		else
		{
			if (this._completeGetReward != null)
			{
				this._completeGetReward();
			}
			// Ends the gacha sequence by destroying the whole popup object instead of hiding it.
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}

	/// <summary>
	/// Grants the reward and lays out the popup. itemType picks the branch; index is a pool index
	/// for CHARACTER, PET, SKIN, MAP and the item types, and an amount for GOLD and GEM. The
	/// condition ids switch the title to the collected item's icon with count.
	/// </summary>
	private void _showRewardPopup(GameData.MYSTERY_ITEM_TYPE itemType, int index, GameData.ITEM_ID? conditionItemID, GameData.PET_EXP_ITEM_ID? conditionPetExpItemID, int count)
	{
		// Every optional widget is reset first, so nothing from the previous reward stays visible.
		this.rewardNew.SetActive(false);
		this.rewardBg.SetActive(true);
		this.rewardBg.GetComponent<TweenScale>().PlayForward();
		this.rewardPopupBg.SetActive(false);
		this.rewardPopupLongBg.SetActive(false);
		this._rewardItemType = itemType;
		this._rewardItemIndex = index;
		if (Singleton<GameData>.Instance.Music)
		{
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().PopupSound.GetComponent<AudioSource>().Play();
		}
		this.rewardConditionTitle.SetActive(false);
		this.rewardCharacter.SetActive(false);
		this.rewardPet.SetActive(false);
		this.rewardItem.SetActive(false);
		this.rewardGold.SetActive(false);
		this.rewardMap.SetActive(false);
		this.rewardGem.SetActive(false);
		this.rewardNameBg.SetActive(false);
		this.rewardNameLabel.enabled = false;
		this.selectButton.SetActive(false);
		// Showing any reward sets the WEEKLY_MISSION_REWARD flag once.
		if (!Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.WEEKLY_MISSION_REWARD])
		{
			Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.WEEKLY_MISSION_REWARD, true);
		}
		if (conditionItemID.HasValue)
		{
			this.rewardTitle.SetActive(false);
			this.rewardConditionTitle.SetActive(true);
			// Icon sprites follow the pattern ui_item_icon_ plus the item's name.
			string spriteName = "ui_item_icon_" + Singleton<GameData>.Instance.ItemPath[conditionItemID.Value].name;
			this.rewardConditionItem.spriteName = spriteName;
			this.rewardConditionLabel.text = "x" + count.ToString();
		}
		else if (conditionPetExpItemID.HasValue)
		{
			this.rewardTitle.SetActive(false);
			this.rewardConditionTitle.SetActive(true);
			string petExpSpriteName = "ui_item_icon_" + Singleton<GameData>.Instance.PetExpItemPath[conditionPetExpItemID.Value].name;
			this.rewardConditionItem.spriteName = petExpSpriteName;
			this.rewardConditionLabel.text = "x" + count.ToString();
		}
		else
		{
			this.rewardTitle.SetActive(true);
			string titleSpriteName = string.Empty;
			// Any type with no case here, which is MAP, leaves the title sprite unchanged; shown
			// code only sends MAP with a condition id, so the plain title is hidden then anyway.
			switch (itemType)
			{
			case GameData.MYSTERY_ITEM_TYPE.CHARACTER:
				titleSpriteName = "ui_attend_reward_character";
				break;
			case GameData.MYSTERY_ITEM_TYPE.PET:
				titleSpriteName = "ui_attend_reward_pet";
				break;
			case GameData.MYSTERY_ITEM_TYPE.GOLD:
				titleSpriteName = "ui_attend_reward_coin";
				break;
			case GameData.MYSTERY_ITEM_TYPE.GEM:
				titleSpriteName = "ui_attend_reward_gem";
				break;
			case GameData.MYSTERY_ITEM_TYPE.ITEM:
			case GameData.MYSTERY_ITEM_TYPE.HIDDEN:
			case GameData.MYSTERY_ITEM_TYPE.PET_EXP_ITEM:
			case GameData.MYSTERY_ITEM_TYPE.PET_EXP_HIDDEN:
				titleSpriteName = "ui_attend_reward_item";
				break;
			case GameData.MYSTERY_ITEM_TYPE.SKIN:
				titleSpriteName = "ui_attend_reward_skin";
				break;
			}
			if (titleSpriteName != string.Empty)
			{
				this.rewardTitle.GetComponent<UISprite>().spriteName = titleSpriteName;
			}
		}
		bool isUnlockReward = false;
		// Unlock rewards: these set ownership and show a preview and the select button.
		if (itemType == GameData.MYSTERY_ITEM_TYPE.CHARACTER || itemType == GameData.MYSTERY_ITEM_TYPE.MAP || itemType == GameData.MYSTERY_ITEM_TYPE.PET || itemType == GameData.MYSTERY_ITEM_TYPE.SKIN)
		{
			string characterAniIdle = string.Empty;
			string petAniIdle = string.Empty;
			string aniName = string.Empty;
			// Placeholder; charID is read only when characterAniIdle is set, and only the
			// CHARACTER and SKIN branches set it.
			GameData.CHAR_ID charID = GameData.CHAR_ID.CHAR_SALESMAN;
			int skinIndex = 0;
			if (itemType == GameData.MYSTERY_ITEM_TYPE.CHARACTER)
			{
				charID = this._characterList[index];
				GameData.CharacterAniInfo characterAniInfo = Singleton<GameData>.Instance.CharacterPath[charID];
				characterAniIdle = characterAniInfo.aniName.aniIdle;
				aniName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[0].aniName.getNameText();
				// Marks the character active in GameData and unlocked in UserData, then queues its
				// voice for completeShowRewardPopup.
				Singleton<GameData>.Instance.CharacterPath[charID].isActive = true;
				Singleton<UserData>.Instance.updateCharUnlock(charID, true);
				this._unlockSoundType = new GameData.UNLOCK_SOUND_TYPE?(GameData.UNLOCK_SOUND_TYPE.CHARACTER);
				this._soundCharID = charID;
				this._soundSkinIndex = 0;
			}
			else if (itemType == GameData.MYSTERY_ITEM_TYPE.MAP)
			{
				// Maps show only their static widget and name, with no animated preview.
				this.rewardMap.SetActive(true);
				GameData.MAP_ID mapID = this._mapList[index];
				GameData.MapAniInfo mapAniInfo = Singleton<GameData>.Instance.MapPath[mapID];
				aniName = mapAniInfo.getNameText();
				Singleton<UserData>.Instance.updateMapUnlock(mapID, true);
			}
			else if (itemType == GameData.MYSTERY_ITEM_TYPE.PET)
			{
				GameData.PET_ID petID = this._petList[index];
				GameData.PetAniInfo petAniInfo = Singleton<GameData>.Instance.PetPath[petID];
				petAniIdle = petAniInfo.aniIdle;
				aniName = Singleton<GameData>.Instance.PetPath[petID].getNameText();
				Singleton<UserData>.Instance.updatePetUnlock(petID, true);
				this._unlockSoundType = new GameData.UNLOCK_SOUND_TYPE?(GameData.UNLOCK_SOUND_TYPE.PET);
				this._soundPetID = petID;
			}
			else
			{
				KeyValuePair<GameData.CHAR_ID, int> skinCharPair = this._skinList[index];
				charID = skinCharPair.Key;
				KeyValuePair<GameData.CHAR_ID, int> skinIndexPair = this._skinList[index];
				skinIndex = skinIndexPair.Value;
				GameData.CharacterAniInfo skinCharacterAniInfo = Singleton<GameData>.Instance.CharacterPath[charID];
				List<GameData.CharacterSkinInfo> characterSkinInfo = skinCharacterAniInfo.skinList;
				KeyValuePair<GameData.CHAR_ID, int> skinIdlePair = this._skinList[index];
				characterAniIdle = characterSkinInfo[skinIdlePair.Value].aniName.aniIdle;
				aniName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName.getNameText();
				Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].isActive = true;
				// A skin can be granted for a character not yet unlocked (for example by a
				// condition reward), so the character is unlocked first.
				if (!Singleton<GameData>.Instance.getIsUnlockCharacter(charID))
				{
					Singleton<UserData>.Instance.updateCharUnlock(charID, true);
				}
				Singleton<UserData>.Instance.updateSkinUnlock(charID, skinIndex);
				this._unlockSoundType = new GameData.UNLOCK_SOUND_TYPE?(GameData.UNLOCK_SOUND_TYPE.CHARACTER);
				this._soundCharID = charID;
				this._soundSkinIndex = skinIndex;
			}
			// The idle clip decides the preview: character or skin if one was set, otherwise pet.
			if (characterAniIdle != string.Empty)
			{
				this.rewardCharacter.SetActive(true);
				this.rewardCharacter.GetComponent<CharacterAnimationManager>().initCharacter(charID, skinIndex, false, string.Empty);
				this.rewardCharacter.GetComponent<tk2dSpriteAnimator>().Play(characterAniIdle);
			}
			else if (petAniIdle != string.Empty)
			{
				// Reads the same pool entry as the PET branch above.
				GameData.PET_ID pet_id = this._petList[index];
				this.rewardPet.SetActive(true);
				this.rewardPet.GetComponent<PetAnimationManager>().initPet(pet_id);
				this.rewardPet.GetComponent<tk2dSpriteAnimator>().Play(petAniIdle);
			}
			if (aniName != string.Empty)
			{
				this.rewardNameBg.SetActive(true);
				this.rewardNameLabel.enabled = true;
				this.rewardNameLabel.text = aniName;
			}
			isUnlockReward = true;
		}
		else if (itemType == GameData.MYSTERY_ITEM_TYPE.PET_EXP_ITEM || itemType == GameData.MYSTERY_ITEM_TYPE.PET_EXP_HIDDEN)
		{
			GameData.PET_EXP_ITEM_ID petExpItemID = this._petExpItemList[index];
			GameData.PetExpItemInfo petExpItemInfo = Singleton<GameData>.Instance.PetExpItemPath[petExpItemID];
			this.rewardItem.SetActive(true);
			this.rewardItem.GetComponent<UISprite>().spriteName = "ui_item_icon_" + petExpItemInfo.name;
			bool isNewPetExpItem = false;
			// First receipt sets the count to 1, raises the ITEM_PET_EXP_NEW flag and shows the
			// new badge; later receipts add one.
			if (Singleton<UserData>.Instance.petExpItemDictionary.ContainsKey(petExpItemID))
			{
				Singleton<UserData>.Instance.petExpItemDictionary[petExpItemID]++;
			}
			else
			{
				isNewPetExpItem = true;
				Singleton<UserData>.Instance.petExpItemDictionary[petExpItemID] = 1;
				Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.ITEM_PET_EXP_NEW, true, false);
			}
			// Recorded as the previous item, so the next draw leaves it out.
			Singleton<UserData>.Instance.beforePetExpItem = Convert.ToInt32(petExpItemID);
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.BEFORE_PET_EXP_ITEM, Singleton<UserData>.Instance.beforePetExpItem.ToString());
			if (isNewPetExpItem)
			{
				this.rewardNew.SetActive(true);
			}
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_PET_EXP_ITEM, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.petExpItemDictionary));
			Singleton<SaveData>.Instance.updateSaveData();
			this.rewardNameLabel.enabled = true;
			// The real name appears only once its collection reward was granted; until then the
			// locked name is shown.
			if (Singleton<GameData>.Instance.getIsGetPetExpReward(petExpItemID))
			{
				this.rewardNameLabel.text = petExpItemInfo.getNameText();
			}
			else
			{
				this.rewardNameLabel.text = petExpItemInfo.getLockNameText();
			}
		}
		else if (itemType == GameData.MYSTERY_ITEM_TYPE.ITEM || itemType == GameData.MYSTERY_ITEM_TYPE.HIDDEN)
		{
			GameData.ITEM_ID itemID = this._itemList[index];
			GameData.ItemInfo itemInfo = Singleton<GameData>.Instance.ItemPath[itemID];
			this.rewardItem.SetActive(true);
			this.rewardItem.GetComponent<UISprite>().spriteName = "ui_item_icon_" + itemInfo.name;
			bool isNewItem = false;
			// Same counting, flagging and save steps as the pet exp branch, using ITEM_COIN_NEW
			// and the item tables.
			if (Singleton<UserData>.Instance.itemDictionary.ContainsKey(itemID))
			{
				Singleton<UserData>.Instance.itemDictionary[itemID]++;
			}
			else
			{
				isNewItem = true;
				Singleton<UserData>.Instance.itemDictionary[itemID] = 1;
				Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.ITEM_COIN_NEW, true, false);
			}
			Singleton<UserData>.Instance.beforeItem = Convert.ToInt32(itemID);
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.BEFORE_ITEM, Singleton<UserData>.Instance.beforeItem.ToString());
			if (isNewItem)
			{
				this.rewardNew.SetActive(true);
			}
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_ITEM, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.itemDictionary));
			Singleton<SaveData>.Instance.updateSaveData();
			this.rewardNameLabel.enabled = true;
			if (Singleton<GameData>.Instance.getIsGetReward(itemID))
			{
				this.rewardNameLabel.text = itemInfo.getNameText();
			}
			else
			{
				this.rewardNameLabel.text = itemInfo.getLockNameText();
			}
		}
		else if (itemType == GameData.MYSTERY_ITEM_TYPE.GOLD)
		{
			// Index is the gold amount; it is added to the balance, to the GET_COIN total, and to
			// the on-screen counter.
			int goldCount = index;
			this.rewardGold.SetActive(true);
			this.rewardItemIcon.spriteName = "ui_attend_icon_coin";
			this.rewardItemBg.SetActive(true);
			this.rewardItemLabel.text = goldCount.ToString();
			Singleton<UserData>.Instance.coinCount += goldCount;
			Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_COIN, goldCount, false);
			Singleton<UserData>.Instance.updateCoinCount(true);
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateCoin();
		}
		else if (itemType == GameData.MYSTERY_ITEM_TYPE.GEM)
		{
			// Index is the gem amount, handled the same way as gold.
			int gemCount = index;
			this.rewardGem.SetActive(true);
			this.rewardItemIcon.spriteName = "ui_attend_reward_icon_gem";
			this.rewardItemBg.SetActive(true);
			this.rewardItemLabel.text = gemCount.ToString();
			Singleton<UserData>.Instance.gemCount += gemCount;
			Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_GEM, gemCount, false);
			Singleton<UserData>.Instance.updateGemCount(true);
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateGem();
		}
		// Unlock rewards use the long background with the select button; all others use the short
		// one.
		if (isUnlockReward)
		{
			this.rewardPopupLongBg.SetActive(true);
			this.selectButton.SetActive(true);
		}
		else
		{
			this.rewardPopupBg.SetActive(true);
		}
	}

	/// <summary>
	/// Equips the reward on screen using the saved type and index, then closes as the close button
	/// does. Gold, gem and item types equip nothing.
	/// </summary>
	public void onSelectButton()
	{
		if (this._rewardItemType == GameData.MYSTERY_ITEM_TYPE.CHARACTER)
		{
			Singleton<GameData>.Instance.changeSelectCharacter(this._characterList[this._rewardItemIndex]);
		}
		else if (this._rewardItemType == GameData.MYSTERY_ITEM_TYPE.PET)
		{
			Singleton<GameData>.Instance.changeSelectPet(this._petList[this._rewardItemIndex]);
		}
		else if (this._rewardItemType == GameData.MYSTERY_ITEM_TYPE.MAP)
		{
			Singleton<GameData>.Instance.changeSelectMap(this._mapList[this._rewardItemIndex]);
		}
		else if (this._rewardItemType == GameData.MYSTERY_ITEM_TYPE.SKIN)
		{
			Singleton<GameData>.Instance.changeSelectSkin(this._skinList[this._rewardItemIndex].Key, this._skinList[this._rewardItemIndex].Value);
		}
		// Closing runs first, so in gacha mode any chained condition reward popup opens before the
		// gacha popup is told to close.
		this.onSelectClosePopup();
		if (Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().GachaPopupUI != null)
		{
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().GachaPopupUI.GetComponent<GachaPopupManager>().onSelectClose();
		}
	}

	/// <summary>
	/// Picks the box animation for a preloaded character reward: WEEKLY plays weeklybox_open,
	/// SPECIAL_BUTTON plays specialbox_open.
	/// </summary>
	public enum MYSTERYBOX_CHARACTER_TYPE
	{
		WEEKLY,
		SPECIAL_BUTTON
	}
}
