/*
 * Handles the server reply to a coupon request and answers a set of yes-or-no and icon-name
 * queries about characters, pets, skins, maps, medals and sub-menus. The reply handler restores
 * input and hides the connecting panel, then either reports the error code or applies one reward
 * to the UserData, SaveData or GPGSManager singletons, and finally shows a completion message. The
 * query methods mostly read UserData state or GameData tables such as g_mapPetInfo and PetPath.
 * setFavorite is the only query-side method that changes state: it edits the favorite list and
 * writes it back to SaveData.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using LitJson;

public partial class GameData : Singleton<GameData> {

	void HandleOnHttpRequest(int id, string resData)
	{
		// Touch input and the connecting panel are restored before any parsing, so the UI is
		// usable again whichever branch below runs, including the early network-error return.
		GameObject.Find("Camera").GetComponent<UICamera>().useTouch = true;
		Singleton<GameData>.Instance.GameManager.ConnectPanel.SetActive(false);
		
		// An empty response counts as a network failure, and nothing is parsed.
		if (resData == string.Empty)
		{
			_showMessageBox(MESSAGE_TYPE.NETWORK_ERROR);
			return;
		}
		
		JsonData jsonData = JsonMapper.ToObject(resData);
		
		// Convert.ToInt32 throws a FormatException if the field text is not a number, and nothing
		// here catches it.
		int error = Convert.ToInt32(jsonData["error"].ToString());

		// An error value of -1 means the coupon was accepted. A value of 2 shows COUPON_USED, and
		// every other value shows COUPON_NOT_USE.
		if ( error != -1 )
		{
			if ( error == 2 )
				_showMessageBox(MESSAGE_TYPE.COUPON_USED);
			else
				_showMessageBox(MESSAGE_TYPE.COUPON_NOT_USE);
		}
		else
		{
			int itemType = Convert.ToInt32(jsonData["itemtype"].ToString());
			int itemCount = Convert.ToInt32(jsonData["itemcount"].ToString());
			string itemData = jsonData["itemdata"].ToString();
			// A non-empty itemdata string is handed whole to updateItemData, and itemtype and
			// itemcount are then not used for this reply.
			if ( itemData != string.Empty )
			{
				Singleton<UserData>.Instance.updateItemData(itemData);
			}
			else
			{
				if ( itemType == 1 )
				{
					// Coins are added, not replaced: 500 coins plus an itemcount of 100 gives 600,
					// and that value is also written straight into the main UI coin label.
					Singleton<UserData>.Instance.coinCount += itemCount;
					Singleton<UserData>.Instance.updateCoinCount(true);
					Singleton<GameData>.Instance.spriteMgr.MainUI.GetComponent<MainUIManager>().MainUICoin.GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
				}
				else if ( itemType == 2 )
				{
					// Total and best score are set to itemcount rather than added to it.
					Singleton<UserData>.Instance.TotalScore = itemCount;
					Singleton<UserData>.Instance.updateTotalScore();
				}
				else if ( itemType == 3 )
				{
					Singleton<UserData>.Instance.BestScore = itemCount;
					Singleton<UserData>.Instance.updateBestScore();
				}
				else if ( itemType == 8 )
				{

				}
				else if ( itemType == 9 )
				{
					// Crystals and gems are added to the current count, in the same way as coins.
					Singleton<UserData>.Instance.crystalCount += itemCount;
					Singleton<UserData>.Instance.updateCrystalCount(true);
				}
				else if ( itemType == 10 )
				{
					Singleton<UserData>.Instance.gemCount += itemCount;
					Singleton<UserData>.Instance.updateGemCount(true);
				}
				else if ( itemType == 11 )
				{
					Singleton<UserData>.Instance.initMission();
				}
				else if ( itemType == 91 )
				{
					// arcade map
					Singleton<GameData>.Instance.GameManager.getArcadeMap();
				}
				// pet begin
				else if ( itemType >= 100 && itemType < 200 )
				{
					// Item types from 100 to 199 map to pets by offset: itemtype 105 becomes the
					// PET_ID with underlying value 5.
					PET_ID petID = (PET_ID)(itemType - 100);
					Singleton<UserData>.Instance.updatePetCount(petID, itemCount, true);
				}
				// pet end
				else if ( itemType == 701 )
				{
					Singleton<UserData>.Instance.eventItemCount = itemCount;
				}
				else if ( itemType == 801 )
				{
					Singleton<UserData>.Instance.StageScore = itemCount;
				}
				else if ( itemType == 901 )
				{
				}
				else if ( itemType == 902 )
				{
					// Each of these branches stores the new value first, then records it in
					// SaveData with setData, then calls updateSaveData, so the saved value is the
					// one just assigned.
					GPGSManager.getInstance().playerInfo.winCount = itemCount;
					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.WIN_COUNT, GPGSManager.getInstance().playerInfo.winCount.ToString());
					Singleton<SaveData>.Instance.updateSaveData();
				}
				else if ( itemType == 903 )
				{
					GPGSManager.getInstance().playerInfo.loseCount = itemCount;
					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.LOSE_COUNT, GPGSManager.getInstance().playerInfo.loseCount.ToString());
					Singleton<SaveData>.Instance.updateSaveData();
				}
				else if ( itemType == 910 )
				{
					Singleton<UserData>.Instance.weeklyItemCount = itemCount;

					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_WEEKLY_ITEM_COUNT, Singleton<UserData>.Instance.weeklyItemCount.ToString());
					Singleton<SaveData>.Instance.updateSaveData();
				}
				else if ( itemType == 911 )
				{
					Singleton<UserData>.Instance.dragonEgg = itemCount;
					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.DRAGON_EGG, Singleton<UserData>.Instance.dragonEgg.ToString());
					Singleton<SaveData>.Instance.updateSaveData();
				}
				else if ( itemType == 912 )
				{
					Singleton<UserData>.Instance.BattleScore = itemCount;
					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.BATTLE_SCORE, Singleton<UserData>.Instance.BattleScore.ToString());
					Singleton<SaveData>.Instance.updateSaveData();
				}
				else if( itemType == 920 )
				{
					// Event item counts go through setEventData and are then followed by
					// updateSaveData. The 980 and 990 branches below skip that last call.
					Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.EVENT_ITEM_COUNT, itemCount);
					Singleton<SaveData>.Instance.updateSaveData();
				}
				else if ( itemType == 950 )
				{
					Singleton<UserData>.Instance.setIntegerCount(INTEGER_ID.CHARMISSION_ITEM_COUNT, itemCount, true);
				}
				else if( itemType == 951 )
				{
					Singleton<UserData>.Instance.SpurtScore = itemCount;
				}
				else if( itemType == 980 )
				{
					Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.EVENT_NEWYEAR_ITEM_COUNT, itemCount);
				}
				else if( itemType == 990 )
				{
					Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.LIMITED_ITEM_COUNT, itemCount);
				}
				else if ( itemType >= 1000 )
				{
					if ( itemType == 1001 )
					{
					}
					else if ( itemType == 1002 )
					{
					}
				}
			}
			// The completion message is shown after every accepted coupon, including item types
			// that match no branch or have an empty branch.
			_showMessageBox(MESSAGE_TYPE.COUPON_COMPLETE);
		}
	}
	
	void _showMessageBox(MESSAGE_TYPE messageType)
	{
		// All coupon results are shown through the Android plugin's message box and not through an
		// in-game panel.
		AndroidPluginManager.GetInstance().AndroidMessageBox(messageType);
	}

	public bool getIsInvisibleCharacter(CHAR_ID charID)
	{
		// CHAR_MAX, CHAR_NON and CHAR_RANDOM are the only IDs treated as invisible.
		if( charID == CHAR_ID.CHAR_MAX || charID == CHAR_ID.CHAR_NON || charID == CHAR_ID.CHAR_RANDOM )
			return true;
		
		return false;
	}
	
	public List<int> getPetEvolutionCount(PET_ID petID)
	{
		// A pet with no g_mapPetInfo entry gets a new empty list. Otherwise the stored list itself
		// is returned, so changes a caller makes to it change the table.
		if( ! g_mapPetInfo.ContainsKey(petID) )
			return new List<int>();
		
		return g_mapPetInfo[petID].evolutionList;
	}
	
	public bool getIsFavorite(CHAR_ID charID)
	{
		return Singleton<UserData>.Instance.favoriteList.Contains(charID);
	}
	
	public bool setFavorite(CHAR_ID charID)
	{
		// Toggles the character: it is removed if it is already a favorite, and added otherwise.
		if ( getIsFavorite(charID) == true )
			Singleton<UserData>.Instance.favoriteList.Remove(charID);
		else
		{
			// At most 8 favorites are allowed. Adding a ninth returns false and saves nothing,
			// while removing a favorite always succeeds.
			if ( Singleton<UserData>.Instance.favoriteList.Count >= 8 )
				return false;
			
			Singleton<UserData>.Instance.favoriteList.Add(charID);
		}
		
		// The whole list is turned into a string and stored under FAVORITE after each successful
		// toggle.
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.FAVORITE, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.favoriteList));
		return true;
	}
	
	public bool getIsUnlockSkin(CHAR_ID charID, int skinIndex)
	{
		// Skins are checked only for unlocked characters, so a locked character reports every skin
		// as locked, whatever the skin set holds.
		if ( getIsUnlockCharacter(charID) == false )
			return false;

		// skinIndex is already an int, so the cast does not change the value.
		if ( Singleton<UserData>.Instance.charSkinIsUnlockDictionary[charID].Contains((int)skinIndex) )
			return true;
		
		return false;
	}
	
	public bool getIsUnlockPetCondition(PET_ID petID)
	{
		// PetPath is indexed directly, so the pet must have an entry there.
		PetAniInfo petAniInfo = Singleton<GameData>.Instance.PetPath[petID];
		// Only the unicorn and the deer, and only when their unlock type is TRANSFORM, can pass
		// this check. For example, a condition of 10 with a highest medal count of 12 returns
		// true, and every other pet returns false.
		if (petAniInfo.unlockType == PET_UNLOCK_TYPE.TRANSFORM && (petAniInfo.petID == PET_ID.PET_UNICORN || petAniInfo.petID == PET_ID.PET_DEER))
		{
			int maxCount = getPetMaxMedal();
			if (maxCount >= petAniInfo.condition)
				return true;
		}

		return false;
	}
	
	public bool getIsUnlockPet(PET_ID petID)
	{
		// Unlock state for pets comes only from the isGet flag in the user's pet record.
		return Singleton<UserData>.Instance.getPetInfo(petID).isGet;
	}
	
	public bool getIsUnlockButtonSkin(BUTTON_SKIN_ID buttonSkinID)
	{
		// The yellow, red and blue round button skins are unlocked from the start, and UserData is
		// asked only about the others.
		if ( buttonSkinID == BUTTON_SKIN_ID.ROUND_YELLOW || buttonSkinID == BUTTON_SKIN_ID.ROUND_RED || buttonSkinID == BUTTON_SKIN_ID.ROUND_BLUE)
			return true;
		
		return Singleton<UserData>.Instance.getIsUnlockButtonSkin(buttonSkinID);
	}
	
	public bool getIsUnlockStairsSkin(STAIRS_ID stairsID)
	{
		return Singleton<UserData>.Instance.getIsUnlockStairs(stairsID);
	}

	public bool getIsUnlockMap(MAP_ID mapID)
	{
		// The map must have an entry in mapDictionary. Its stored flag is returned as it is.
		if ( Singleton<UserData>.Instance.mapDictionary[mapID] == true )
			return true;

		return false;
	}

	public bool getIsMysteryBoxCharacter(CHAR_ID charID, CHAR_SPECIAL_TYPE specialType, UNLOCK_TYPE unlockType)
	{
		// Returns true only for BUTTON-type characters whose unlock type is outside the long list
		// of excluded types, and that are neither CHAR_ANIMAL nor CHAR_PROGAMER. Because BUTTON is
		// required, the TRANSFORM test never changes the result.
		if ( specialType != CHAR_SPECIAL_TYPE.TRANSFORM && unlockType != UNLOCK_TYPE.ITEM && unlockType != UNLOCK_TYPE.REVIVE && unlockType != UNLOCK_TYPE.DUNGEON && unlockType != UNLOCK_TYPE.FURNITURE && unlockType != UNLOCK_TYPE.LIMITED && 
			specialType == CHAR_SPECIAL_TYPE.BUTTON && charID != CHAR_ID.CHAR_ANIMAL && unlockType != UNLOCK_TYPE.WEEKLY_MISSION && unlockType != UNLOCK_TYPE.MEDAL_SILVER && unlockType != UNLOCK_TYPE.MEDAL_GOLD && unlockType != UNLOCK_TYPE.MEDAL_DIAMOND &&
			unlockType != UNLOCK_TYPE.MEDAL_RAINBOW && unlockType != UNLOCK_TYPE.MEDAL_EMPEROR && unlockType != UNLOCK_TYPE.ELEVATOR && unlockType != UNLOCK_TYPE.RANDOMMISSION
			&& charID != CHAR_ID.CHAR_PROGAMER )
			return true;
		
		return false;
	}
	
	public bool getIsBanCharacter(CHAR_ID charID)
	{
		// A fixed list of 15 character IDs counts as banned, and any other ID does not.
		if( charID == CHAR_ID.CHAR_KID || charID == CHAR_ID.CHAR_BOYHERO || charID == CHAR_ID.CHAR_INSECTCOLLECTOR ||
		    charID == CHAR_ID.CHAR_EMPEROR || charID == CHAR_ID.CHAR_SHARKGIRL || charID == CHAR_ID.CHAR_SQUIDBOY || 
			charID == CHAR_ID.CHAR_VIRGINGHOST || charID == CHAR_ID.CHAR_QUEEN || charID == CHAR_ID.CHAR_GILDONG ||
			charID == CHAR_ID.CHAR_SCHOOLBOY || charID == CHAR_ID.CHAR_SCHOOLGIRL || charID == CHAR_ID.CHAR_HUMANOID || charID == CHAR_ID.CHAR_BEARBOT || charID == CHAR_ID.CHAR_SCHOOLNURSE || charID == CHAR_ID.CHAR_ATHLETICTEACHER)
			return true;

		return false;
	}

	public string getMedalIconName(MEDAL_TYPE type)
	{
		// A medal type that matches no case returns the empty string.
		string medalIconName = string.Empty;
		switch ( type )
		{
		case MEDAL_TYPE.EMPEROR:	medalIconName = "icon_medal_emperor";		break;
		case MEDAL_TYPE.RAINBOW:	medalIconName = "icon_medal_rainbow";		break;
		case MEDAL_TYPE.DIAMOND:	medalIconName = "icon_medal_diamond";		break;
		case MEDAL_TYPE.GOLD:		medalIconName = "icon_medal_gold";			break;
		case MEDAL_TYPE.SILVER:		medalIconName = "icon_medal_silver";		break;
		case MEDAL_TYPE.BRONZE:		medalIconName = "icon_medal_bronze";		break;
		}
		
		return medalIconName;
	}

	public string getPetEvolutionIconName(PET_ID petID, int level, bool isOn)
	{
		string petIconName = string.Empty;
		
		switch ( petID )
		{
		case PET_ID.PET_DOG:		petIconName = "ui_evo_dog";		break;
		case PET_ID.PET_CAT:		petIconName = "ui_evo_cat";		break;
		case PET_ID.PET_FLOWER:		petIconName = "ui_evo_flower";		break;
		case PET_ID.PET_GORILLA:		petIconName = "ui_evo_gorilla";		break;
		case PET_ID.PET_PENGUIN:		petIconName = "ui_evo_penguin";		break;
		case PET_ID.PET_PIG:		petIconName = "ui_evo_pig";		break;
		case PET_ID.PET_SNAIL:		petIconName = "ui_evo_snail";		break;
		case PET_ID.PET_PARROT:		petIconName = "ui_evo_parrot";		break;
		case PET_ID.PET_TUNA:		petIconName = "ui_evo_tuna";		break;
		case PET_ID.PET_RABBIT:		petIconName = "ui_evo_rabbit";		break;
		case PET_ID.PET_DINOSAUR:		petIconName = "ui_evo_dinosaur";		break;
		case PET_ID.PET_ROBOT:		petIconName = "ui_evo_robot";		break;
		case PET_ID.PET_CHAMELEON:		petIconName = "ui_evo_chameleon";		break;
		case PET_ID.PET_TREE:		petIconName = "ui_evo_tree";		break;
		case PET_ID.PET_KANGAROO:		petIconName = "ui_evo_kangaroo";		break;
		case PET_ID.PET_SCARECROW:		petIconName = "ui_evo_scarecrow";		break;
		case PET_ID.PET_FROG:		petIconName = "ui_evo_frog";		break;
		case PET_ID.PET_MOLE:		petIconName = "ui_evo_mole";		break;
		case PET_ID.PET_SEAL:		petIconName = "ui_evo_seal";		break;
		case PET_ID.PET_CROCODILE:		petIconName = "ui_evo_crocodile";		break;
		case PET_ID.PET_FLYINGSQUIRREL:		petIconName = "ui_evo_flyingsquirrel";		break;
		case PET_ID.PET_BLOWFISH:		petIconName = "ui_evo_blowfish";		break;
		case PET_ID.PET_GENIE:		petIconName = "ui_evo_genie";		break;
		case PET_ID.PET_RAIKY:		petIconName = "ui_evo_raiky";		break;
		case PET_ID.PET_FOX:		petIconName = "ui_evo_fox";		break;
		case PET_ID.PET_RUDOLPH:		petIconName = "ui_evo_rudolph";		break;
		case PET_ID.PET_WOLF:		petIconName = "ui_evo_wolf";		break;
		case PET_ID.PET_DONKEY:		petIconName = "ui_evo_donkey";		break;
		case PET_ID.PET_SKUNK:		petIconName = "ui_evo_skunk";		break;
		case PET_ID.PET_MEERKAT:		petIconName = "ui_evo_meerkat";		break;
		case PET_ID.PET_GARGOYLE:		petIconName = "ui_evo_gargoyle";		break;
		case PET_ID.PET_WINDUPTOY:		petIconName = "ui_evo_winduptoy";		break;
		case PET_ID.PET_ENTEROCTOPUS:		petIconName = "ui_evo_enteroctopus";		break;
		case PET_ID.PET_HAMBURGER:		petIconName = "ui_evo_hamburger";		break;
		case PET_ID.PET_SNAKE:		petIconName = "ui_evo_snake";		break;
		case PET_ID.PET_CHICKEN:		petIconName = "ui_evo_chicken";		break;
		case PET_ID.PET_EAGLE:		petIconName = "ui_evo_eagle";		break;
		case PET_ID.PET_CATERPILLAR:		petIconName = "ui_evo_caterpillar";		break;
		case PET_ID.PET_CACTUS:		petIconName = "ui_evo_cactus";		break;
		case PET_ID.PET_ALPACA:		petIconName = "ui_evo_alpaca";		break;
		case PET_ID.PET_BULL:		petIconName = "ui_evo_bull";		break;
		case PET_ID.PET_PELICAN:		petIconName = "ui_evo_pelican";		break;
		case PET_ID.PET_RACCOON:		petIconName = "ui_evo_raccoon";		break;
		case PET_ID.PET_TURTLE:		petIconName = "ui_evo_turtle";		break;
		case PET_ID.PET_CHRISTMASTREE:		petIconName = "ui_evo_christmastree";		break;
		// The white tiger uses the "ui_evo_tiger" prefix, not one matching its enum name.
		case PET_ID.PET_WHITETIGER:		petIconName = "ui_evo_tiger";		break;
		case PET_ID.PET_DWARFS:		petIconName = "ui_evo_dwarfs";		break;
		case PET_ID.PET_OWL:		petIconName = "ui_evo_owl";		break;
		case PET_ID.PET_CORAL:		petIconName = "ui_evo_coral";		break;
		case PET_ID.PET_MUSHROOM:		petIconName = "ui_evo_mushroom";		break;
		case PET_ID.PET_BAT:		petIconName = "ui_evo_bat";		break;
		case PET_ID.PET_LITTLEGHOST:		petIconName = "ui_evo_littleghost";		break;
		case PET_ID.PET_SAUSAGE:		petIconName = "ui_evo_sausage";		break;
		case PET_ID.PET_COOKIE:		petIconName = "ui_evo_cookie";		break;
		case PET_ID.PET_SCALLOP:		petIconName = "ui_evo_scallop";		break;
		case PET_ID.PET_DIONAEA:		petIconName = "ui_evo_dionaea";		break;
		case PET_ID.PET_BULLDOG:		petIconName = "ui_evo_bulldog";		break;
		case PET_ID.PET_SLOTH:		petIconName = "ui_evo_sloth";		break;
		case PET_ID.PET_ICECREAM:		petIconName = "ui_evo_icecream";		break;
		case PET_ID.PET_AXOLOTL:		petIconName = "ui_evo_axolotl";		break;
		case PET_ID.PET_GIRAFFE:		petIconName = "ui_evo_giraffe";		break;
		case PET_ID.PET_SEAPINEAPPLE:		petIconName = "ui_evo_seapineapple";		break;
		case PET_ID.PET_DOBERMAN:		petIconName = "ui_evo_doberman";		break;
		case PET_ID.PET_PEACOCK:		petIconName = "ui_evo_peacock";		break;
		case PET_ID.PET_MIMIC:		petIconName = "ui_evo_mimic";		break;
		case PET_ID.PET_SHRIMP:		petIconName = "ui_evo_shrimp";		break;
		case PET_ID.PET_TOAD:		petIconName = "ui_evo_toad";		break;
		case PET_ID.PET_BEE:		petIconName = "ui_evo_bee";		break;
		case PET_ID.PET_SHOOTINGSTAR:		petIconName = "ui_evo_shootingstar";		break;
		case PET_ID.PET_TANK:		petIconName = "ui_evo_tank";		break;
		case PET_ID.PET_LUGGAGE:		petIconName = "ui_evo_luggage";		break;
		case PET_ID.PET_UDON:		petIconName = "ui_evo_udon";		break;
		case PET_ID.PET_SHEEP:		petIconName = "ui_evo_sheep";		break;
		case PET_ID.PET_HERMITCRAB:		petIconName = "ui_evo_hermitcrab";		break;
		case PET_ID.PET_DIARY:		petIconName = "ui_evo_diary";		break;
		case PET_ID.PET_LION:		petIconName = "ui_evo_lion";		break;
		case PET_ID.PET_HEDGEHOG:		petIconName = "ui_evo_hedgehog";		break;
		case PET_ID.PET_TOTEM:		petIconName = "ui_evo_totem";		break;
		case PET_ID.PET_OSTRICH:		petIconName = "ui_evo_ostrich";		break;
		case PET_ID.PET_MOUSE:		petIconName = "ui_evo_mouse";		break;
		case PET_ID.PET_CLOCK:		petIconName = "ui_evo_clock";		break;
		case PET_ID.PET_BLACKLEOPARD:		petIconName = "ui_evo_blackleopard";		break;
		case PET_ID.PET_CLOUD:		petIconName = "ui_evo_cloud";		break;
		case PET_ID.PET_CATBOT:		petIconName = "ui_evo_catbot";		break;
		case PET_ID.PET_BEETLEBOT:		petIconName = "ui_evo_beetlebot";		break;
		case PET_ID.PET_DESERTFOX:		petIconName = "ui_evo_desertfox";		break;
		case PET_ID.PET_GLOBE:		petIconName = "ui_evo_globe";		break;
		}
		
		string onOffName = "off";
		if ( isOn == true )
			onOffName = "on";
		
		// The level is added with no separator before it. A pet that matches no case leaves the
		// prefix empty, so the result is just the level and suffix, such as "2_off".
		petIconName = petIconName + level + "_" + onOffName;
		
		return petIconName;
	}

	public bool isNewSubmenu()
	{
		// The sub-menu counts as new when the character mission is new or the _isNewDungeon field
		// is set.
		if ( isNewCharmission() == true || _isNewDungeon == true)
			return true;

		return false;
	}

	public bool isNewCharmission()
	{
		int itemCount = Singleton<UserData>.Instance.getIntegerCount(INTEGER_ID.CHARMISSION_ITEM_COUNT);
		int randomCount = Singleton<UserData>.Instance.getIntegerCount(INTEGER_ID.CHARMISSION_RANDOM);

		// Nothing about the character mission counts as new until the best score reaches
		// UNLOCK_CHARMISSION_SCORE, whatever the item count is.
		if (Singleton<UserData>.Instance.BestScore < CharacterMissionUIManager.UNLOCK_CHARMISSION_SCORE )
			return false;

		// Holding at least the maximum mission item count is enough on its own to mark the mission
		// new.
		if ( itemCount >= CharacterMissionUIManager.getCharacterMissionMaxItemCount() )
			return true;
		
		// Otherwise, the mission is new only when three things hold: not all dash characters are
		// cleared, the mission has been opened, and no reward character is recorded.
		if ( Singleton<UserData>.Instance.getIsDashCharacterAllClear() == false &&
			Singleton<UserData>.Instance.getOnOff(ONOFF_ID.IS_OPEN_CHARMISSION) == true &&
		    Singleton<UserData>.Instance.getIntegerCount(INTEGER_ID.CHARMISSION_REWARD_CHARACTER) == 0 )
			return true;
		
		return false;
	}
}
