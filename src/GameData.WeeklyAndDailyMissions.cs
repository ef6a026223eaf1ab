/*
 * Adds weekly and daily mission logic, character, pet, map and skin selection, shop popups, sound
 * helpers and small tallies to the GameData singleton. Most methods read player state from the
 * UserData singleton, change it, write the changed fields into SaveData under one key each, and
 * then call updateSaveData once to persist the batch. Selection changes also push the new choice
 * to the live GameMgr objects, such as the player, pet, stage and buttons. Those objects read the
 * stored selection, so the selection must be set before they refresh. Weekly and daily mission
 * setup compare stored integer day values against the current mission day to decide when to
 * rebuild missions or open the weekly selection UI.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public partial class GameData : Singleton<GameData> 
{
	/// <summary>
	/// Picks a random owned character that is not already in randomCharacterList and is not flagged
	/// invisible. Random.Range with int arguments excludes the upper bound, so the index stays
	/// within the list. At least one character must qualify: with an empty list, Range(0, 0)
	/// returns 0 and indexing the list throws.
	/// </summary>
	public CHAR_ID getRandomNextCharacter()
	{
		List<CHAR_ID> charIDList = new List<CHAR_ID>();
		foreach (KeyValuePair<CHAR_ID, bool> data in Singleton<UserData>.Instance.charDictionary) {
			if (data.Value == true) {
				if (!Singleton<UserData>.Instance.randomCharacterList.Contains(data.Key) && !Singleton<GameData>.Instance.getIsInvisibleCharacter(data.Key)) {
					charIDList.Add(data.Key);
				}
			}
		}

		var randomIndex = UnityEngine.Random.Range(0, charIDList.Count);
		return charIDList[randomIndex];
	}
	/// <summary>
	/// 전면광고 니닷컴!!!!!!
	/// </summary>
	public void completeCloseInterstitial()
	{
		// Forwards the interstitial-closed event to the NextPopupManager component on the
		// nextPopup object, which must carry that component.
		spriteMgr.nextPopup.GetComponent<NextPopupManager>().onCloseInterstitial();
	}

	/// <summary>
	/// Returns true when no weekly mission data exists. Otherwise only the most recent entry, the
	/// last in the list, counts: the mission is complete once the character mapped from its reward
	/// type is unlocked.
	/// </summary>
	private bool _isCompleteWeeklyMission()
	{
		bool isCompleteWeeklyMission = true;
		List<UserData.WeeklyMissionData> weeklyMissionDataList = Singleton<UserData>.Instance.getWeeklyMissionData();
		if (weeklyMissionDataList.Count > 0) {
			UserData.WeeklyMissionData data = (UserData.WeeklyMissionData)weeklyMissionDataList[weeklyMissionDataList.Count - 1];
			CHAR_ID charID = Singleton<GameData>.Instance.getWeeklyCharacterID(data.characterType);
			if (!Singleton<GameData>.Instance.getIsUnlockCharacter(charID)) {
				isCompleteWeeklyMission = false;
			}
		}

		return isCompleteWeeklyMission;
	}

	/// <summary>
	/// Maps a weekly reward character type to its lowercase item name string. Any type without a
	/// case here returns string.Empty, so a new enum member needs a case added in this method and
	/// in getWeeklyCharacterID.
	/// </summary>
	public string getWeeklyItemName(WEEKLY_REWARD_CHARACTER_TYPE characterType)
	{
		string itemName = string.Empty;
		switch (characterType) {
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GWANU:
				itemName = "guanyu";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_JANGBI:
				itemName = "zhangfei";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_DIAOCHAN:
				itemName = "diaochan";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HERMES:
				itemName = "hermes";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ATHENA:
				itemName = "athena";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HADES:
				itemName = "hades";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_POSEIDON:
				itemName = "poseidon";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GRIMREAPER:
				itemName = "grimreaper";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GHOST:
				itemName = "ghost";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_PUPPET:
				itemName = "puppet";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_INVISIBLE:
				itemName = "invisible";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_WEATHERMASTER:
				itemName = "weathermaster";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_PSYCHOKINESIS:
				itemName = "psychokinesis";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ARCHER:
				itemName = "archer";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GYMNAST:
				itemName = "gymnast";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_SWIMMER:
				itemName = "swimmer";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_MEDUSA:
				itemName = "medusa";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CENTAUR:
				itemName = "centaur";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ENT:
				itemName = "ent";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_SKATEBOARDER:
				itemName = "skateboarder";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CYCLIST:
				itemName = "cyclist";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_INLINE:
				itemName = "inline";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GROOM:
				itemName = "groom";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_BRIDE:
				itemName = "bride";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ORC:
				itemName = "orc";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_TROLL:
				itemName = "troll";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_FAIRY:
				itemName = "fairy";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_TINWOODMAN:
				itemName = "tinwoodman";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_DOROTHY:
				itemName = "dorothy";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_COWARDLYLION:
				itemName = "cowardlylion";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HOLMES:
				itemName = "holmes";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_LESTRADE:
				itemName = "lestrade";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CLIENT:
				itemName = "client";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ASTAROTH:
				itemName = "astaroth";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_DEVILKING:
				itemName = "devilking";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ABADDON:
				itemName = "abaddon";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ZHUGELIANG:
				itemName = "zhugeliang";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_PANGTONG:
				itemName = "pangtong";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_SIMAYI:
				itemName = "simayi";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ALICE:
				itemName = "alice";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HEARTQUEEN:
				itemName = "heartqueen";
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CARDSOLDIER:
				itemName = "cardsoldier";
				break;
		}
		return itemName;
	}

	/// <summary>
	/// Converts a weekly reward type to the matching CHAR_ID; the two enums spell some names
	/// differently, for example CHAR_GWANU becomes CHAR_GUANYU and CHAR_JANGBI becomes
	/// CHAR_ZHANGFEI. Unlisted types fall back to CHAR_GUANYU, which cannot be told apart from a
	/// real CHAR_GWANU result.
	/// </summary>
	public CHAR_ID getWeeklyCharacterID(WEEKLY_REWARD_CHARACTER_TYPE characterType)
	{
		CHAR_ID charID = CHAR_ID.CHAR_GUANYU;
		switch (characterType) {
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GWANU:
				charID = CHAR_ID.CHAR_GUANYU;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_JANGBI:
				charID = CHAR_ID.CHAR_ZHANGFEI;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_DIAOCHAN:
				charID = CHAR_ID.CHAR_DIAOCHAN;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HERMES:
				charID = CHAR_ID.CHAR_HERMES;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ATHENA:
				charID = CHAR_ID.CHAR_ATHENA;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HADES:
				charID = CHAR_ID.CHAR_HADES;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_POSEIDON:
				charID = CHAR_ID.CHAR_POSEIDON;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GRIMREAPER:
				charID = CHAR_ID.CHAR_GRIMREAPER;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GHOST:
				charID = CHAR_ID.CHAR_GHOST;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_PUPPET:
				charID = CHAR_ID.CHAR_PUPPET;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_INVISIBLE:
				charID = CHAR_ID.CHAR_INVISIBLE;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_WEATHERMASTER:
				charID = CHAR_ID.CHAR_WEATHERMASTER;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_PSYCHOKINESIS:
				charID = CHAR_ID.CHAR_PSYCHOKINESIS;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ARCHER:
				charID = CHAR_ID.CHAR_ARCHER;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GYMNAST:
				charID = CHAR_ID.CHAR_GYMNAST;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_SWIMMER:
				charID = CHAR_ID.CHAR_SWIMMER;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_MEDUSA:
				charID = CHAR_ID.CHAR_MEDUSA;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CENTAUR:
				charID = CHAR_ID.CHAR_CENTAUR;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ENT:
				charID = CHAR_ID.CHAR_ENT;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_SKATEBOARDER:
				charID = CHAR_ID.CHAR_SKATEBOARDER;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CYCLIST:
				charID = CHAR_ID.CHAR_CYCLIST;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_INLINE:
				charID = CHAR_ID.CHAR_INLINE;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GROOM:
				charID = CHAR_ID.CHAR_GROOM;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_BRIDE:
				charID = CHAR_ID.CHAR_BRIDE;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ORC:
				charID = CHAR_ID.CHAR_ORC;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_TROLL:
				charID = CHAR_ID.CHAR_TROLL;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_FAIRY:
				charID = CHAR_ID.CHAR_FAIRY;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_TINWOODMAN:
				charID = CHAR_ID.CHAR_TINWOODMAN;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_DOROTHY:
				charID = CHAR_ID.CHAR_DOROTHY;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_COWARDLYLION:
				charID = CHAR_ID.CHAR_COWARDLYLION;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HOLMES:
				charID = CHAR_ID.CHAR_HOLMES;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_LESTRADE:
				charID = CHAR_ID.CHAR_LESTRADE;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CLIENT:
				charID = CHAR_ID.CHAR_CLIENT;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ASTAROTH:
				charID = CHAR_ID.CHAR_ASTAROTH;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_DEVILKING:
				charID = CHAR_ID.CHAR_DEVILKING;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ABADDON:
				charID = CHAR_ID.CHAR_ABADDON;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ZHUGELIANG:
				charID = CHAR_ID.CHAR_ZHUGELIANG;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_PANGTONG:
				charID = CHAR_ID.CHAR_PANGTONG;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_SIMAYI:
				charID = CHAR_ID.CHAR_SIMAYI;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ALICE:
				charID = CHAR_ID.CHAR_ALICE;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HEARTQUEEN:
				charID = CHAR_ID.CHAR_HEARTQUEEN;
				break;
			case WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CARDSOLDIER:
				charID = CHAR_ID.CHAR_CARDSOLDIER;
				break;
		}
		return charID;
	}

	public void initWeeklyMission()
	{
		bool isReset = false;
		// Every branch that opens the weekly selection requires the current weekly mission to be
		// complete. That is decided once here, before the date checks.
		bool isCompleteWeeklyMission = _isCompleteWeeklyMission();
		if (Singleton<UserData>.Instance.weeklyMissionUpdateDate != 0) {
			DayOfWeek nowDayOfWeek = DateTime.Today.DayOfWeek;
			int nowWeeklyMissionDay = this.getNowWeeklyMissionDay();
			// On Fridays the reset happens as soon as the stored update day differs from today's
			// mission day, so a new week can start every Friday rather than after a full seven
			// days.
			if (nowDayOfWeek == DayOfWeek.Friday) {
				if (isCompleteWeeklyMission && Singleton<UserData>.Instance.weeklyMissionUpdateDate != nowWeeklyMissionDay) {
					isReset = true;
				}
			} else if (isCompleteWeeklyMission && (nowWeeklyMissionDay - Singleton<UserData>.Instance.weeklyMissionUpdateDate) >= 7) {
				isReset = true;
			}
		} else if (Singleton<UserData>.Instance.iconDictionary[ICON_ID.IS_UPDATE_NOW_DAY] == false && isCompleteWeeklyMission == true) {
			isReset = true;
		} else if (Singleton<UserData>.Instance.nextWeeklyMissionDay > 0) {
			int missionUpdateDay = Singleton<UserData>.Instance.weeklyMissionUpdateDate;
			int nowDay = Singleton<GameData>.Instance.getNowWeeklyMissionDay();
			int differenceDay = nowDay - missionUpdateDay;
				
			// nextWeeklyMissionDay sets the threshold here instead of the fixed seven used above.
			// The gap must reach or pass it.
			if (isCompleteWeeklyMission == true && differenceDay >= Singleton<UserData>.Instance.nextWeeklyMissionDay) {
				isReset = true;
			}
		} else if (Singleton<UserData>.Instance.weeklyMissionUpdateDate == 2016183) {
			Singleton<UserData>.Instance.nextWeeklyMissionDay = 7;
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_WEEKLY_NEXT_DAY, Singleton<UserData>.Instance.nextWeeklyMissionDay.ToString());
			Singleton<SaveData>.Instance.updateSaveData();
		} else {
			// Any state not caught by the branches above opens the weekly selection
			// unconditionally.
			isReset = true;
		}

		if (isReset) {
			// Opening the weekly selection UI under MainUI is the only effect of a reset. Stored
			// dates are not changed here.
			showUI(UI_TYPE.WEEKLY_SELECT, spriteMgr.MainUI.transform).SetActive(true);
		}
	}

	/// <summary>
	/// Rebuilds the daily mission list from scratch for the given day. It clears the reward-claimed
	/// flag, turns the DAILY_NEW indicator on, clears the old missions, adds new ones, and then
	/// saves the day, the reward flag and the serialized mission list together.
	/// </summary>
	public void initDailyMission(int nowDay)
	{
		int haveCharacterAmount = Singleton<UserData>.Instance.getHaveCharacterAmount();
		Singleton<UserData>.Instance.isGetDailyMissionReward = false;
		Singleton<UserData>.Instance.updateOnOff(ONOFF_ID.DAILY_NEW, true, true);
		Singleton<UserData>.Instance.dailyMissionDataList.Clear();

		// With only one character owned, a single fixed mission is added for CHAR_SALESMAN at
		// level 1000.
		if (haveCharacterAmount == 1) {
			int level = 1000;
			CHAR_ID charID = CHAR_ID.CHAR_SALESMAN;
			int enemyLevel = 0;
			Singleton<UserData>.Instance.addDailyMissionData(DAILY_MISSION_TYPE.TOTAL, charID, enemyLevel, 0, level);
		} else {
			// With more than one character, exactly two missions are built. Each has level 1500
			// and enemy level 0.
			DAILY_MISSION_TYPE missionType = DAILY_MISSION_TYPE.TOTAL;
			int level = 1500;
			int randIndex = 0;
			List<CHAR_ID> charArray = new List<CHAR_ID>();
			foreach (KeyValuePair<CHAR_ID, bool> item in Singleton<UserData>.Instance.charDictionary) {
				// Only owned characters that are not invisible are candidates. The owned count
				// from getHaveCharacterAmount may include characters filtered out here, so this
				// list can be shorter than that count.
				if (item.Value == true && !Singleton<GameData>.Instance.getIsInvisibleCharacter(item.Key)) {
					charArray.Add(item.Key);
				}
			}
			randIndex = UnityEngine.Random.Range(0, charArray.Count);
			CHAR_ID charID = charArray[randIndex];
			int enemyLevel = 0;
			Singleton<UserData>.Instance.addDailyMissionData(missionType, charID, enemyLevel, 0, level);

			// Removing the first pick before drawing again keeps the two missions on different
			// characters. This needs at least two candidates; with only one, the second draw
			// indexes an empty list and throws.
			charArray.Remove(charID);
			level = 1500;
			randIndex = UnityEngine.Random.Range(0, charArray.Count);
			charID = charArray[randIndex];
			enemyLevel = 0;

			// missionDailyCompleteDate is updated in memory only on this two-mission path. The
			// saved MISSION_DAILY_COMPLETE_DATE below is written from nowDay on both paths.
			Singleton<UserData>.Instance.missionDailyCompleteDate = nowDay;
			Singleton<UserData>.Instance.addDailyMissionData(missionType, charID, enemyLevel, 0, level);
		}

		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_DAILY_COMPLETE_DATE, nowDay.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_DAILY_IS_GET_REWARD, Singleton<UserData>.Instance.isGetDailyMissionReward.ToString());
		// The mission list goes through SaveData.getDictionaryToString so that it is stored as one
		// string value.
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_DAILY_COUNT, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.dailyMissionDataList));
		Singleton<SaveData>.Instance.updateSaveData();
	}

	/// <summary>
	/// Plays coin, big-coin or bonus sounds through the player's PlayerMove component. Any other
	/// SOUND_TYPE does nothing.
	/// </summary>
	public void playSound(SOUND_TYPE type) 
	{
		switch(type)
		{ 
		case SOUND_TYPE.COIN: 
			GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().playCoinSound();  
			break; 
		case SOUND_TYPE.BIG_COIN: 
			GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().playBigCoinSound();
			break; 
		case SOUND_TYPE.BONUS: 
			GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().playBonusSound();
			break; 
		}
	}

	public AudioClip getAudioClip(string soundFileName)
	{
        // Loads from a Resources/Sound folder by file name without extension. Resources.Load
        // returns null when nothing matches, and the 'as' cast also yields null if the asset is
        // not an AudioClip, so callers must handle a null clip.
        AudioClip clip = Resources.Load("Sound/" + soundFileName, typeof(AudioClip)) as AudioClip;
		return clip;
	}
	
	/// <summary>
	/// Counts visible characters whose best score maps to a medal type at or below the given one in
	/// MEDAL_TYPE order. Invisible characters are skipped, so they never add to the count.
	/// </summary>
	public int getCharacterBestMedalCount(MEDAL_TYPE medalType)
	{
		int count = 0;
		Dictionary<CHAR_ID, int>.Enumerator bestDicEnum = Singleton<UserData>.Instance.charBestDictionary.GetEnumerator();
		while(bestDicEnum.MoveNext()) {
			if (!Singleton<GameData>.Instance.getIsInvisibleCharacter(bestDicEnum.Current.Key)) {
				int charBestScore = bestDicEnum.Current.Value;
				MEDAL_TYPE medalType1 = GameLevelData.getInstance().getMedalType(charBestScore);
				
				if (medalType >= medalType1) {
					count++;
				} 
			}
		}
		
		return count;
	}

	public void changeSelectCharacter(CHAR_ID charID) {
		// The selection is stored first because every refresh call below reads SelectCharacter
		// back from the singleton.
		Singleton<GameData>.Instance.SelectCharacter = charID;
		Singleton<UserData>.Instance.selectedCharID = Singleton<GameData>.Instance.SelectCharacter;
		// The character id is saved as its integer enum value in string form, the same format used
		// for pets, maps and skins.
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SELECTED_CHARACTER, Convert.ToInt32(Singleton<UserData>.Instance.selectedCharID).ToString());
		Singleton<SaveData>.Instance.updateSaveData();
		// The static GameManager refresh is passed skin index 0, while the GameMgr refresh below
		// uses the character's selected skin index.
		GameManager.updateCharacterAniName(Singleton<GameData>.Instance.SelectCharacter, 0);
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().runStandardAnimation();
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().updateCharacterAniName(Singleton<GameData>.Instance.SelectCharacter, Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex);
		// Drop objects are refreshed after the character changes so that the stage shows items for
		// the new selection.
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().updateDropObject();

		// Both on-screen control buttons swap to the atlas for the new character.
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().UpButton.GetComponent<ButtonAnimationManager>().setButtonAtlas(charID);
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().TurnButton.GetComponent<ButtonAnimationManager>().setButtonAtlas(charID);
	}

	/// <summary>
	/// Stores and saves the selected pet, then makes the pet visible and switches its animation
	/// library before playing the idle clip. The idle animation name comes from PetPath for the new
	/// pet, so the library must be set first.
	/// </summary>
	public void changeSelectPet(PET_ID petID) {
		Singleton<GameData>.Instance.SelectPet = petID;
		Singleton<UserData>.Instance.selectedPetID = Singleton<GameData>.Instance.SelectPet;
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SELECTED_PET, Convert.ToInt32(Singleton<UserData>.Instance.selectedPetID).ToString());
		Singleton<SaveData>.Instance.updateSaveData();

		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Pet.transform.GetComponent<Renderer>().enabled = true;
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Pet.GetComponent<PetMove>().setAnimationLibrary(Singleton<GameData>.Instance.SelectPet);
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Pet.GetComponent<PetMove>().anim.Play(Singleton<GameData>.Instance.PetPath[Singleton<GameData>.Instance.SelectPet].aniIdle);
	}

	public void changeSelectMap(MAP_ID mapID) {
		// Selecting a map also marks it unlocked, then the live scene switches maps before the
		// choice is saved.
		Singleton<UserData>.Instance.updateMapUnlock(mapID, true);
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().changeMap(mapID);
		Singleton<GameData>.Instance.SelectMap = mapID;
		Singleton<UserData>.Instance.selectedMapID = Singleton<GameData>.Instance.SelectMap;
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SELECTED_MAP, Convert.ToInt32(Singleton<UserData>.Instance.selectedMapID).ToString());
		Singleton<SaveData>.Instance.updateSaveData();
	}

	/// <summary>
	/// Selecting a skin also selects its character and unlocks the skin. The Contains check keeps
	/// an index from appearing twice in the unlocked list. charID must already be a key in
	/// charSkinIsUnlockDictionary and CharacterPath, or the indexers throw.
	/// </summary>
	public void changeSelectSkin(CHAR_ID charID, int skinIndex) {
		Singleton<GameData>.Instance.SelectCharacter = charID;
		Singleton<UserData>.Instance.selectedCharID = charID;
		if (!Singleton<UserData>.Instance.charSkinIsUnlockDictionary[charID].Contains(skinIndex)) {
			Singleton<UserData>.Instance.charSkinIsUnlockDictionary[charID].Add(skinIndex);
		}
		Singleton<UserData>.Instance.charSkinSelectDictionary[charID] = skinIndex;
		Singleton<GameData>.Instance.CharacterPath[charID].selectedSkinIndex = skinIndex;
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SELECTED_CHARACTER, Convert.ToInt32(Singleton<UserData>.Instance.selectedCharID).ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SKIN_ISUNLOCK, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.charSkinIsUnlockDictionary));
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SKIN_SELECT, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.charSkinSelectDictionary));
		// The selected character, unlocked skins and selected skins are written first, and a
		// single updateSaveData call then persists all three together.
		Singleton<SaveData>.Instance.updateSaveData();

		// Unlike changeSelectCharacter, both animation refreshes here use the chosen skin index.
		GameManager.updateCharacterAniName(Singleton<GameData>.Instance.SelectCharacter, Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex);
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().runStandardAnimation();
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().updateCharacterAniName(Singleton<GameData>.Instance.SelectCharacter, Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex);
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().updateDropObject();
	}

	/// <summary>
	/// Opens the gem shop with no close callback.
	/// </summary>
	public void showGemShop() {
		showGemShop(null);
	}

	/// <summary>
	/// Creates or fetches the gem shop UI under spriteMgr, activates it, and hands the optional
	/// callback to GemShopManager to be run when the shop closes.
	/// </summary>
	public void showGemShop(Action onCloseGemShop) {
		GameObject gemShop = showUI(UI_TYPE.GEM_SHOP, spriteMgr.transform);
		gemShop.SetActive(true);
		gemShop.GetComponent<GemShopManager>().updateGemShop(onCloseGemShop);
	}

	/// <summary>
	/// Opens the coin shop with no close callback.
	/// </summary>
	public void showCoinShop() {
		showCoinShop(null);
	}
	
	/// <summary>
	/// Same pattern as showGemShop, but for the coin shop and CoinShopManager.
	/// </summary>
	public void showCoinShop(Action onCloseCoinShop) {
		GameObject coinShop = showUI(UI_TYPE.COIN_SHOP, spriteMgr.transform);
		coinShop.SetActive(true);
		coinShop.GetComponent<CoinShopManager>().updateCoinShop(onCloseCoinShop);
	}

	/// <summary>
	/// Returns 500 plus 500 for each full 10 levels: level 25 runs the loop twice, giving 1500, and
	/// any level below 10, including negatives, gives 500. The loop subtracts 10 each pass, so its
	/// run time grows with the level.
	/// </summary>
	public int getRandomTotal(int level) {
		int charObtain = 500;
		while (level >= 10) {
			charObtain += 500;
			level -= 10;
		} 
		return charObtain;
	}

	/// <summary>
	/// Adds up the counts of all pet experience items the player holds, across every item id.
	/// </summary>
	public int getPetExpItemAmount() {
		int total = 0;
		Dictionary<PET_EXP_ITEM_ID, int>.Enumerator itemDicEnum = Singleton<UserData>.Instance.petExpItemDictionary.GetEnumerator();
		while(itemDicEnum.MoveNext()) {
			total += itemDicEnum.Current.Value;
		}
		return total;
	}

	/// <summary>
	/// Adds up the counts of every item in the player's item dictionary.
	/// </summary>
	public int getItemAmount() {
		int total = 0;
		Dictionary<ITEM_ID, int>.Enumerator itemDicEnum = Singleton<UserData>.Instance.itemDictionary.GetEnumerator();
		while(itemDicEnum.MoveNext()) {
			total += itemDicEnum.Current.Value;
		}
		return total;
	}

	/// <summary>
	/// Decides whether the revive popup may open and, when it may, records the revive type in
	/// _reviveType. A run below minScore stairs never qualifies: with minScore 50 and a count of 49
	/// the result is false. Otherwise it qualifies only while _isUseRevive is false. When
	/// IS_USE_REWARDED_MEDIATION is off, Unity Ads must also report ready.
	/// </summary>
	private bool _getIsShowRevivePopup(RevivePopupManager.REVIVE_TYPE reviveType, int minScore) {
		bool isSucceed = true;
		bool isShowRevivePopup = false;

		if (Singleton<GameData>.Instance.StaircaseCount < minScore) {
			isSucceed = false;
		} else if (Singleton<GameData>.Instance.IS_USE_REWARDED_MEDIATION == true) {
			if (isSucceed == true && _isUseRevive == false) {
				_reviveType = reviveType;
				isShowRevivePopup = true;
			}
		} else if (isSucceed == true && _isUseRevive == false && Singleton<UserData>.Instance.getIsReadyUnityAds() == true) {
			_reviveType = reviveType;
			isShowRevivePopup = true;
		}

		return isShowRevivePopup;
	}
}
