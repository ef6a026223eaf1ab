/*
 * Shows a one-off reward popup, grants the reward to the player while showing it, and controls
 * when the popup may close. A caller invokes showRewardPopup. It hides every reward visual, picks
 * the title sprite and the visual for the item type, applies the grant through the UserData and
 * GameData singletons, and chooses the long or short background. The values it remembers (type,
 * ids, skin index, pending unlock sound) are read later by completeOpen, which plays any unlock
 * sound and marks the popup as fully open. The select and close handlers read them too, and they
 * do nothing until that flag is set. While enabled, the component is listed in GameData's
 * popupUIList.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class RewardManager : MonoBehaviour, IPopupUI
{
	public GameObject rewardBg;

	public GameObject rewardPopupBg;
	public GameObject rewardPopupLongBg;
	public GameObject rewardTitle;
	public GameObject rewardConditionTitle;
	public UISprite rewardConditionItem;
	public UILabel rewardConditionLabel;

	public GameObject rewardCharacter;
	public GameObject rewardPet;
	public GameObject rewardItem;
	public GameObject rewardMap;
	public GameObject rewardGold;
	public GameObject rewardGem;
	public GameObject rewardCrystal;
	public GameObject rewardBuff;
	public GameObject rewardSkinTicket;
	public GameObject rewardEventItemPiece;
	public UILabel rewardNameLabel;

	public GameObject rewardItemBg;
	public UISprite rewardItemIcon;
	public UILabel rewardItemLabel;

	public GameObject rewardNew;
	public GameObject selectButton;

	/// <summary>
	/// Item type from the last showRewardPopup call; onSelectButton branches on it to decide what
	/// becomes the current selection.
	/// </summary>
	GameData.MYSTERY_ITEM_TYPE _rewardItemType;
	int _rewardItemIndex;
	/// <summary>
	/// Optional callback, run after the popup destroys itself in onSelectClosePopup.
	/// </summary>
	Action _closePanel;

	/// <summary>
	/// Ids passed into showRewardPopup. Each one is dereferenced with .Value only on the paths for
	/// its own item type, so null is normal for the other types.
	/// </summary>
	GameData.CHAR_ID? _charID;
	GameData.PET_ID? _petID;
	GameData.MAP_ID? _mapID;
	int _skinIndex;

	// complete open
	GameData.UNLOCK_SOUND_TYPE? _unlockSoundType;
	/// <summary>
	/// Ids saved for the unlock sound. completeOpen reads them only when _unlockSoundType has a
	/// value, so stale values from earlier rewards are ignored.
	/// </summary>
	GameData.CHAR_ID _soundCharID;
	int _soundSkinIndex;
	GameData.PET_ID _soundPetID;

	/// <summary>
	/// Set only by completeOpen and reset by each showRewardPopup call. Until it is true,
	/// onSelectClosePopup ignores close and select requests, so the popup cannot be dismissed
	/// before it has finished opening.
	/// </summary>
	bool _isCompleteOpen = false;

	/// <summary>
	/// Registers this popup in the shared popupUIList while its object is active.
	/// </summary>
	void OnEnable()
	{
		Singleton<GameData>.Instance.popupUIList.Add (this);
	}

	void OnDisable()
	{
		// Checks the singleton and list membership before removing, since OnDisable also runs when
		// the object is destroyed.
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains (this))
		{
			Singleton<GameData>.Instance.popupUIList.Remove (this);
		}
	}

	/// <summary>
	/// Resets the popup, displays a reward of the given type and grants it at once, so calling it
	/// twice grants twice. count is the amount for currencies, the multiplier for buffs, and the
	/// piece selector for EVENT_PIECE; the unlock types ignore it. charID is required for CHARACTER
	/// and SKIN, mapID for MAP, and petID for PET; a null id there makes .Value throw
	/// InvalidOperationException.
	/// </summary>
	public void showRewardPopup(GameData.MYSTERY_ITEM_TYPE itemType, GameData.CHAR_ID? charID, int skinIndex, GameData.MAP_ID? mapID, GameData.PET_ID? petID, int count, Action closePanel = null)
	{	
		rewardNew.SetActive (false);

		// Cleared here so a sound pending from a previous reward is not played for a reward that
		// grants no unlock.
		_unlockSoundType = null;

		rewardPopupBg.SetActive (false);
		rewardPopupLongBg.SetActive (false);

		_rewardItemType = itemType;
		_skinIndex = skinIndex;

		// A fresh show requires completeOpen to run again before the popup can close.
		_isCompleteOpen = false;

		_closePanel = closePanel;

		if (Singleton<GameData>.Instance.Music) 
		{
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr> ().PopupSound.GetComponent<AudioSource> ().Play ();
		}

		_charID = charID;
		_petID = petID;
		_mapID = mapID;

		// Hides every reward visual so only the one chosen below is visible, whatever a previous
		// call left active.
		rewardConditionTitle.SetActive (false);
		rewardCharacter.SetActive (false);
		rewardPet.SetActive (false);
		rewardItem.SetActive (false);
		rewardGold.SetActive (false);
		rewardMap.SetActive (false);
		rewardGem.SetActive (false);
		rewardCrystal.SetActive (false);
		rewardBuff.SetActive (false);
		rewardSkinTicket.SetActive (false);
		rewardEventItemPiece.SetActive (false);
		
		rewardNameLabel.enabled = false;
		selectButton.SetActive (false);

		// Calls updateIconNew for the weekly mission reward icon only while its dictionary entry
		// is false.
		if (!Singleton<UserData>.Instance.iconDictionary [GameData.ICON_ID.WEEKLY_MISSION_REWARD])
		{
			Singleton<UserData>.Instance.updateIconNew (GameData.ICON_ID.WEEKLY_MISSION_REWARD);
		}
		
		rewardTitle.SetActive (true);

		string title_sprite_name = string.Empty;

		// Types without a case here (MAP, SKIN_TICKET, EVENT_PIECE) leave title_sprite_name empty,
		// so the title keeps its current sprite unless a branch below sets one. The two buff types
		// hide the title entirely.
		switch (itemType) 
		{
		case GameData.MYSTERY_ITEM_TYPE.CHARACTER:
			title_sprite_name = "ui_attend_reward_character";
			break;
		case GameData.MYSTERY_ITEM_TYPE.GEM:
			title_sprite_name = "ui_attend_reward_gem";
			break;
		case GameData.MYSTERY_ITEM_TYPE.GOLD:
			title_sprite_name = "ui_attend_reward_coin";
			break;
		case GameData.MYSTERY_ITEM_TYPE.PET:
			title_sprite_name = "ui_attend_reward_pet";
			break;
		case GameData.MYSTERY_ITEM_TYPE.SKIN:
			title_sprite_name = "ui_attend_reward_skin";
			break;
		case GameData.MYSTERY_ITEM_TYPE.ITEM:
		case GameData.MYSTERY_ITEM_TYPE.HIDDEN:
		case GameData.MYSTERY_ITEM_TYPE.PET_EXP_ITEM:
		case GameData.MYSTERY_ITEM_TYPE.PET_EXP_HIDDEN:
			title_sprite_name = "ui_attend_reward_item";
			break;
		case GameData.MYSTERY_ITEM_TYPE.CRYSTAL:
			title_sprite_name = "ui_attend_reward_crystal";
			break;
		case GameData.MYSTERY_ITEM_TYPE.COIN_BUFF:
		case GameData.MYSTERY_ITEM_TYPE.PET_BUFF:
			rewardTitle.SetActive (false);
			break;
		}

		if (title_sprite_name != string.Empty) 
		{
			rewardTitle.GetComponent<UISprite> ().spriteName = title_sprite_name;
		}

		// Unlock rewards use the long background with the select button; every other type uses the
		// short background without it.
		bool bIsPopupLong = false;

		if (itemType == GameData.MYSTERY_ITEM_TYPE.CHARACTER || itemType == GameData.MYSTERY_ITEM_TYPE.MAP || itemType == GameData.MYSTERY_ITEM_TYPE.PET || itemType == GameData.MYSTERY_ITEM_TYPE.SKIN)
		{
			string ani_name_idle = string.Empty;
			string ani_name_pet = string.Empty;

			string reward_name_text = string.Empty;

			if (itemType == GameData.MYSTERY_ITEM_TYPE.CHARACTER)
			{
				// The name text comes from skin 0. The unlock is recorded both on the runtime
				// CharacterPath entry and in UserData.
				ani_name_idle = Singleton<GameData>.Instance.CharacterPath [charID.Value].aniName.aniIdle;
				reward_name_text = Singleton<GameData>.Instance.CharacterPath [charID.Value].skinList[0].aniName.getNameText();

				Singleton<GameData>.Instance.CharacterPath [charID.Value].isActive = true;
				Singleton<UserData>.Instance.updateCharUnlock (charID.Value, true);

				_unlockSoundType = GameData.UNLOCK_SOUND_TYPE.CHARACTER;
				_soundCharID = charID.Value;
				_soundSkinIndex = 0;
			}
			else if (itemType == GameData.MYSTERY_ITEM_TYPE.MAP)
			{
				// A map reward shows the static rewardMap object and sets no animation name, so
				// neither the character nor the pet visual appears below.
				rewardMap.SetActive (true);

				GameData.MapAniInfo mapAniInfo = Singleton<GameData>.Instance.MapPath [mapID.Value];
				reward_name_text = mapAniInfo.getNameText();
				
				Singleton<UserData>.Instance.updateMapUnlock (mapID.Value, true);
			}
			else if (itemType == GameData.MYSTERY_ITEM_TYPE.PET)
			{
				ani_name_pet = Singleton<GameData>.Instance.PetPath [petID.Value].aniIdle;
				reward_name_text = Singleton<GameData>.Instance.PetPath [petID.Value].getNameText();

				Singleton<GameData>.Instance.PetPath [petID.Value].isActive = true;
				Singleton<UserData>.Instance.updatePetUnlock (petID.Value, true);

				_unlockSoundType = GameData.UNLOCK_SOUND_TYPE.PET;
				_soundPetID = petID.Value;
			}
			else
			{
				// SKIN branch: activates the skin and also unlocks its character if it was still
				// locked, so a skin reward never leaves its owner locked.
				ani_name_idle = Singleton<GameData>.Instance.CharacterPath [charID.Value].skinList [skinIndex].aniName.aniIdle;
				reward_name_text = Singleton<GameData>.Instance.CharacterPath [charID.Value].skinList [skinIndex].aniName.getNameText();

				Singleton<GameData>.Instance.CharacterPath [charID.Value].skinList [skinIndex].isActive = true;

				if (!Singleton<GameData>.Instance.getIsUnlockCharacter(charID.Value))
				{
					Singleton<UserData>.Instance.updateCharUnlock (charID.Value, true);
				}
				Singleton<UserData>.Instance.updateSkinUnlock (charID.Value, skinIndex);

				_unlockSoundType = GameData.UNLOCK_SOUND_TYPE.CHARACTER;
				_soundCharID = charID.Value;
				_soundSkinIndex = skinIndex;
			}

			// The visual that plays depends on which animation name was filled: characters and
			// skins set ani_name_idle, pets set ani_name_pet, and maps set neither.
			if (ani_name_idle != string.Empty)
			{
				rewardCharacter.SetActive (true);

				rewardCharacter.GetComponent<CharacterAnimationManager> ().initCharacter (_charID.Value, _skinIndex, false);

				rewardCharacter.GetComponent<tk2dSpriteAnimator> ().Play (ani_name_idle);
			}
			else if(ani_name_pet != string.Empty)
			{
				rewardPet.SetActive (true);

				rewardPet.GetComponent<PetAnimationManager> ().initPet (_petID.Value);

				rewardPet.GetComponent<tk2dSpriteAnimator> ().Play (ani_name_pet);
			}

			if (reward_name_text != string.Empty)
			{
				rewardNameLabel.enabled = true;
				rewardNameLabel.text = reward_name_text;
			}

			bIsPopupLong = true;
		}
		else if (itemType == GameData.MYSTERY_ITEM_TYPE.GOLD)
		{
			// Example: count 50 shows "50", adds 50 to coinCount and 50 to the GET_COIN tally,
			// then calls updateCoinCount and refreshes the coin display.
			int coin_count = count;

			rewardGold.SetActive (true);

			rewardItemIcon.spriteName = "ui_weekly_coin";
			rewardItemBg.SetActive (true);
			rewardItemLabel.text = coin_count.ToString();

			Singleton<UserData>.Instance.coinCount += coin_count;
			Singleton<UserData>.Instance.addIntegerCount (GameData.INTEGER_ID.GET_COIN, coin_count);

			Singleton<UserData>.Instance.updateCoinCount (true);

			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr> ().updateCoin ();
		}
		else if (itemType == GameData.MYSTERY_ITEM_TYPE.GEM)
		{
			int gam_count = count;

			rewardGem.SetActive (true);

			rewardItemIcon.spriteName = "ui_attend_reward_icon_gem";
			rewardItemBg.SetActive (true);
			rewardItemLabel.text = gam_count.ToString();

			Singleton<UserData>.Instance.gemCount += gam_count;
			Singleton<UserData>.Instance.addIntegerCount (GameData.INTEGER_ID.GET_GEM, gam_count);

			Singleton<UserData>.Instance.updateGemCount (true);

			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr> ().updateGem ();
		}
		else if (itemType == GameData.MYSTERY_ITEM_TYPE.CRYSTAL)
		{
			int crystal_count = count;

			rewardCrystal.SetActive (true);
			
			rewardItemIcon.spriteName = "ui_dungeon_crystal";
			rewardItemBg.SetActive (true);
			rewardItemLabel.text = crystal_count.ToString();

			// Unlike gold and gem, crystals add no integer tally here and refresh no UISpriteMgr
			// display.
			Singleton<UserData>.Instance.crystalCount += crystal_count;

			Singleton<UserData>.Instance.updateCrystalCount (true);
		}
		else if (itemType == GameData.MYSTERY_ITEM_TYPE.COIN_BUFF)
		{
			int buff_count = count;

			rewardBuff.SetActive (true);

			rewardBuff.GetComponent<UISprite> ().spriteName = "ui_popup_coindouble";
			rewardNameLabel.enabled = true;
			
			if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
			{
				rewardNameLabel.text = "5분간 코인 x" + count.ToString();
			}
			else
			{
				rewardNameLabel.text = "5MIN COIN x" + count.ToString();
			}
			
			// The 300.0f duration lines up with the five-minute label text; buff_count is the
			// multiplier shown after the x.
			Singleton<GameData>.Instance.buffCoin.setBuff (300.0f, buff_count);
		}
		else if (itemType == GameData.MYSTERY_ITEM_TYPE.PET_BUFF)
		{
			int buff_count = count;
			
			rewardBuff.SetActive (true);

			rewardBuff.GetComponent<UISprite> ().spriteName = "ui_popup_petdouble";
			rewardNameLabel.enabled = true;
			
			if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
			{
				rewardNameLabel.text = "5분간 펫 경험치 x" + count.ToString();
			}
			else
			{
				rewardNameLabel.text = "5MIN PET EXP x" + count.ToString();
			}
			Singleton<GameData>.Instance.buffPet.setBuff (300.0f, buff_count);
		}
		else if (itemType == GameData.MYSTERY_ITEM_TYPE.SKIN_TICKET)
		{
			rewardSkinTicket.SetActive (true);

			// SKIN_TICKET has no case in the title switch, so its title sprite is set here
			// directly. Exactly one ticket is granted whatever count is, and save data is written
			// immediately.
			title_sprite_name = "ui_attend_reward_ticket";

			rewardNameLabel.enabled = true;
			
			if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
			{
				rewardNameLabel.text = "무료 스킨 티켓";
			}
			else
			{
				rewardNameLabel.text = "Free Skin Ticket";
			}

			Singleton<UserData>.Instance.addTicketCount (GameData.TICKET_ID.SKIN, 1);
			Singleton<SaveData>.Instance.updateSaveData ();

			rewardTitle.GetComponent<UISprite> ().spriteName = title_sprite_name;
		}
		else if (itemType == GameData.MYSTERY_ITEM_TYPE.EVENT_PIECE)
		{
			rewardEventItemPiece.SetActive (true);
			
			rewardNameLabel.enabled = true;

			// count only picks the piece shown: 1 gives item_3, 2 gives item_1, and anything else
			// (0, 3, negatives) gives item_2. The piece counter still grows by exactly 1.
			if(count == 1)
			{
				rewardEventItemPiece.GetComponent<UISprite>().spriteName = "ui_event_popup_item_3";
				rewardNameLabel.text = "두꺼비 모형 조각";
			}
			else if(count == 2)
			{
				rewardEventItemPiece.GetComponent<UISprite>().spriteName = "ui_event_popup_item_1";
				rewardNameLabel.text = "왕비의 비녀 조각";
			}
			else
			{
				rewardEventItemPiece.GetComponent<UISprite>().spriteName = "ui_event_popup_item_2";
				rewardNameLabel.text = "임금님의 옥쇄 조각";
			}
			
			Singleton<UserData>.Instance.addEventData (GameData.EVENT_ID.EVENT_PIECE_COUNT, 1);
			Singleton<SaveData>.Instance.updateSaveData ();
			
			title_sprite_name = "ui_event_reward_title";
			
			rewardTitle.GetComponent<UISprite> ().spriteName = title_sprite_name;
		}

		// The select button appears only on the long popup, so only for the four unlock types that
		// onSelectButton handles.
		if (bIsPopupLong)
		{
			rewardPopupLongBg.SetActive (true);
			selectButton.SetActive (true);
		}
		else
		{
			rewardPopupBg.SetActive (true);
		}
	}

	/// <summary>
	/// Plays the unlock sound recorded by showRewardPopup, if there is one, and then clears it so a
	/// second call plays nothing. It also sets the flag that lets the popup close.
	/// </summary>
	public void completeOpen ()
	{
		if (_unlockSoundType != null)
		{
			switch (_unlockSoundType.Value)
			{
				case GameData.UNLOCK_SOUND_TYPE.CHARACTER :
					Singleton<GameData>.Instance.playCharacterSound (_soundCharID, _soundSkinIndex, true);
					break;
				case GameData.UNLOCK_SOUND_TYPE.PET :
					Singleton<GameData>.Instance.playPetSound (_soundPetID, true);
					break;
			}
		}
		_unlockSoundType = null;

		_isCompleteOpen = true;
	}

	/// <summary>
	/// Makes the unlocked reward the current selection using the ids saved by showRewardPopup, then
	/// closes; other types just close.
	/// </summary>
	public void onSelectButton ()
	{
		if (_rewardItemType == GameData.MYSTERY_ITEM_TYPE.CHARACTER)
		{
			Singleton<GameData>.Instance.changeSelectCharacter (_charID.Value);
		}
		else if (_rewardItemType == GameData.MYSTERY_ITEM_TYPE.PET)
		{
			Singleton<GameData>.Instance.changeSelectPet (_petID.Value);
		}
		else if (_rewardItemType == GameData.MYSTERY_ITEM_TYPE.MAP)
		{
			Singleton<GameData>.Instance.changeSelectMap (_mapID.Value);
		}
		else if (_rewardItemType == GameData.MYSTERY_ITEM_TYPE.SKIN)
		{
			Singleton<GameData>.Instance.changeSelectSkin (_charID.Value, _skinIndex);
		}

		// If completeOpen has not run yet, the selection has already changed but the popup stays
		// up.
		onSelectClosePopup ();
	}

	public void onSelectClose ()
	{
		onSelectClosePopup ();
	}

	/// <summary>
	/// Close path shared by the select and close buttons.
	/// </summary>
	public void onSelectClosePopup ()
	{
		if (!_isCompleteOpen)
		{
			return;
		}

		// Unity defers Destroy to the end of the frame, so the callback below still runs;
		// OnDisable then removes the popup from popupUIList.
		Destroy(gameObject);
		
		if (_closePanel != null)
		{
			_closePanel ();
		}
	}
}
