/*
 * Restores the player's saved state into the shared UserData singleton at startup and writes part
 * of it back. initData reads each SaveData key as a string, and treats an empty string as a key
 * that was never stored, so a default is used instead. Scalar values go through Convert.
 * Collections are Base64 text holding BinaryFormatter output, which is decoded and cast to the
 * expected generic type. When SaveData reports no save at all, initSaveData fills UserData with
 * starting values instead; both paths then update the daily tracking fields and end in
 * updateAllSaveData, which writes a subset of fields back through SaveData.setData.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;



/// <summary>
/// Declares no fields of its own, so all state it reads or changes lives in the UserData, SaveData,
/// GameData and GPGSManager singletons; the methods return nothing and work only through those side
/// effects.
/// </summary>
public class InitData_android : Singleton<InitData_android> {

	
	
	
	/// <summary>
	/// Entry point for startup loading. It chooses between two paths. On the load path, every
	/// stored key is copied into UserData, and collections are then topped up so each enum value
	/// has an entry. On the first-run path, initSaveData builds a fresh state and some one-time
	/// icon flags are marked done. Both paths then share the day-change logic and a final
	/// updateAllSaveData, so a first run also writes its defaults out.
	/// </summary>
	public void initData()
	{		
		UserData userData = Singleton<UserData>.Instance;		

		// Set before the branch so a first run starts on MAP_CITY; on the load path this default
		// survives only if SELECTED_MAP is empty further down.
		userData.selectedMapID = GameData.MAP_ID.MAP_CITY;

		// The whole load path sits under this check; if it is false, nothing below up to the else
		// is read.
		if (Singleton<SaveData>.Instance.existSaveData())
		{
			string isSelectedCharacterStr = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.SELECTED_CHARACTER) ;
			// An empty string from getData marks a missing key here and in every block below, so
			// each field falls back to its own default instead of being parsed.
			if (isSelectedCharacterStr == string.Empty)
			{
				userData.selectedCharID = GameData.CHAR_ID.CHAR_SALESMAN;
			}
			else
			{
				// The stored text is the enum's integer value, as written by updateAllSaveData;
				// casting an int to an enum does not check range, so any integer is accepted as a
				// CHAR_ID.
				userData.selectedCharID = (GameData.CHAR_ID)Convert.ToInt32(isSelectedCharacterStr);						
			}

			string selectedPetString = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.SELECTED_PET) ;
			if (selectedPetString == string.Empty)
			{
				// No saved pet means the PET_EMPTY selection, matching the starting value in
				// initSaveData.
				userData.selectedPetID = GameData.PET_ID.PET_EMPTY;
			}
			else
			{
				userData.selectedPetID = (GameData.PET_ID)Convert.ToInt32(selectedPetString);	
				// A saved PET_RICECAKE selection is replaced by PET_EMPTY on every load, and
				// updateAllSaveData then writes PET_EMPTY back, so that choice does not carry over
				// to the next launch.
				if(userData.selectedPetID == GameData.PET_ID.PET_RICECAKE)
				{
					userData.selectedPetID = GameData.PET_ID.PET_EMPTY;
				}
			}			 

			
			// Score counters default to 0 when absent; a non-numeric stored value would make
			// Convert.ToInt32 throw FormatException and stop the rest of initData.
			string totalScoreString = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.TOTAL_SCORE) ;
			if (totalScoreString == string.Empty)
			{
				userData.TotalScore		= 0;					
			}
			else
			{
				userData.TotalScore		= Convert.ToInt32(totalScoreString);				
			}
			

			string BestScoreString = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.BEST_SCORE) ;
			if (BestScoreString == string.Empty)
			{
				userData.BestScore		= 0;					
			}
			else
			{
				userData.BestScore		= Convert.ToInt32(BestScoreString);				
			}



			// Same missing-key pattern as the scores: PlayCount starts from 0 when the key was
			// never written.
			string playCountString = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.PLAY_COUNT) ;
			if (playCountString == string.Empty)
			{
				userData.PlayCount		= 0;					
			}
			else
			{
				userData.PlayCount		= Convert.ToInt32(playCountString);				
			}
			
			
			// Convert.ToBoolean accepts "True" or "False" in any case, which is what bool.ToString
			// writes in updateAllSaveData; a missing key turns music on.
			string bMusicString = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.IS_ON_BGM) ;
			if (bMusicString == string.Empty)
			{
				userData.bMusic		= true;					
			}
			else
			{
				userData.bMusic		= Convert.ToBoolean(bMusicString);				
			}
			
			
			string bSoundString = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.IS_ON_EFFECT) ;
			if (bSoundString == string.Empty)
			{
				userData.bSound		= true;					
			}
			else
			{
				userData.bSound		= Convert.ToBoolean(bSoundString);				
			}
			
			
			// On this load path a missing vibration key defaults to true, while initSaveData
			// starts vibration (and swap below) at false, so the two paths give different values
			// for an absent setting.
			string bVibrationString = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.IS_ON_VIBRATOR) ;
			if (bVibrationString == string.Empty)
			{
				userData.bVibration		= true;					
			}
			else
			{
				userData.bVibration		= Convert.ToBoolean(bVibrationString);				
			}
			
			
			
			// Swap follows the load-path default of true when absent, unlike the false set in
			// initSaveData.
			string bSwap = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.IS_ON_SWAP) ;
			if (bSwap == string.Empty)
			{
				userData.bSwap = true;					
			}
			else
			{
				userData.bSwap = Convert.ToBoolean(bSwap);				
			}
			
			
			

			// Missing coin count gives 100, the same starting balance initSaveData uses; the
			// one-time bonus near the end of this branch may add to it.
			string coinCountString = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.COIN_COUNT) ;
			if (coinCountString == string.Empty)
			{
				userData.coinCount		= 100;					
			}
			else
			{
				userData.coinCount		= Convert.ToInt32(coinCountString);				
			}
			

			// The three incentive counters are plain integers that default to 0 and are restored
			// only here; only coinIncentive is written back by updateAllSaveData.
			string coinIncentiveString = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.COIN_INCENTIVE) ;
			if (coinIncentiveString == string.Empty)
			{
				userData.coinIncentive		= 0;					
			}
			else
			{
				userData.coinIncentive		= Convert.ToInt32(coinIncentiveString);				
			}
			
			
			string tapjoyIncentiveString = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.TAPJOY_INCENTIVE) ;
			if (tapjoyIncentiveString == string.Empty)
			{
				userData.tapjoyIncentive		= 0;					
			}
			else
			{
				userData.tapjoyIncentive		= Convert.ToInt32(tapjoyIncentiveString);				
			}
			
			
			
			string valuepotionIncentiveString = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.VALUEPOTION_INCENTIVE) ;
			if (valuepotionIncentiveString == string.Empty)
			{
				userData.valuepotionIncentive		= 0;					
			}
			else
			{
				userData.valuepotionIncentive		= Convert.ToInt32(valuepotionIncentiveString);				
			}
			
			
			
			// First of the collection blocks: the Base64 string is decoded to bytes, wrapped in a
			// MemoryStream and passed to BinaryFormatter.Deserialize, and the result is cast to
			// the exact generic type. Malformed Base64 throws FormatException and a different
			// stored type throws InvalidCastException, and either one escapes initData.
			string iconData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.ICON_NEW);
			if (iconData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(iconData));
				
				// The saved dictionary replaces the one UserData held, so only keys that were
				// present when it was saved exist until the loop below adds the rest.
				userData.iconDictionary = (Dictionary<GameData.ICON_ID, bool>)binFrmtrDe.Deserialize(memStrmDe);
			}
			// Adds false for any ICON_ID the saved data lacks, for example values added to the
			// enum after the save was written. The flag checks further down read iconDictionary
			// with the indexer, which throws KeyNotFoundException on a missing key, so this loop
			// must run before them.
			foreach(GameData.ICON_ID id in System.Enum.GetValues(typeof(GameData.ICON_ID)))
			{
				if(!userData.iconDictionary.ContainsKey(id))
				{
					userData.iconDictionary[id] = false;
				}
			}
			
			
			
			string petData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.USER_PET);
			if (petData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(petData));
				
				// Pet entries are strings rather than numbers; the backfill below supplies "1/0"
				// or "0/0" for pets not in the saved data.
				userData.petDictionary = (Dictionary<GameData.PET_ID, string>)binFrmtrDe.Deserialize(memStrmDe);
			}
			foreach(GameData.PET_ID id in System.Enum.GetValues(typeof(GameData.PET_ID)))
			{
				if(!userData.petDictionary.ContainsKey(id))
				{	
					// Only pets missing from the save get a value: PET_DOG receives "1/0" and
					// every other pet "0/0", the same values initSaveData uses, while saved
					// entries are left as they were.
					if(id == GameData.PET_ID.PET_DOG)
					{
						userData.petDictionary[id] = "1/0";
					}
					else
					{
						userData.petDictionary[id] = "0/0";
					}
				}
			}
			


			string charData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.USER_CHARACTER);
			if (charData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(charData));
				
				userData.charDictionary = (Dictionary<GameData.CHAR_ID, bool>)binFrmtrDe.Deserialize(memStrmDe);
			}
			// Runs over every CHAR_ID, including CHAR_NON and CHAR_MAX, which initSaveData skips,
			// so after a load those two keys exist as well.
			foreach(GameData.CHAR_ID id in System.Enum.GetValues(typeof(GameData.CHAR_ID)))
			{
				// CHAR_SALESMAN and CHAR_RANDOM are set to true on each load even if the saved
				// value was false; every other character is only added as false when missing.
				if(id == GameData.CHAR_ID.CHAR_SALESMAN || id == GameData.CHAR_ID.CHAR_RANDOM)
				{
					userData.charDictionary[id] = true;
				}
				else if(!userData.charDictionary.ContainsKey(id))
				{
					userData.charDictionary[id] = false;
				}
			}
			


			string conditionData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.CONDITION);
			if (conditionData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(conditionData));
				
				userData.conditionDictionary = (Dictionary<GameData.CHAR_CONDITION, int>)binFrmtrDe.Deserialize(memStrmDe);
			}
			// Every CHAR_CONDITION gets a 0 if missing; the ++ at the end of initData reads the
			// current value through the indexer, so CONDITION_KUNGFU and CONDITION_MAGICAN must
			// exist by then.
			foreach(GameData.CHAR_CONDITION id in System.Enum.GetValues(typeof(GameData.CHAR_CONDITION)))
			{
				if(!userData.conditionDictionary.ContainsKey(id))
				{
					userData.conditionDictionary[id] = 0;
				}
			}

			// The three late fields are preset before reading; lateDay -1 means no earlier launch
			// was recorded and makes the first day-change check after the branch pass.
			userData.lateWeek = string.Empty;
			string lateWeek = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.LATE_WEEK);
			if (lateWeek != string.Empty)
			{
				userData.lateWeek = lateWeek;
			}
			
			// lateDay holds a day-of-year number from DateTime.DayOfYear (1 to 366), or -1 when
			// unknown.
			userData.lateDay = -1;
			string lateDay = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.LATE_DAY);
			if (lateDay != string.Empty)
			{
				userData.lateDay =  Convert.ToInt32(lateDay);
			}
			
			// lateYear keeps -1 when absent, which makes the year comparison after the branch pass
			// for any current year.
			userData.lateYear = -1;
			string lateYear = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.LATE_YEAR);
			if (lateYear != string.Empty)
			{
				userData.lateYear =  Convert.ToInt32(lateYear);
			}
			
			
			
			// Overrides the MAP_CITY default set at the top only when a map was stored; the value
			// is not checked against mapDictionary.
			string selectedMap = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.SELECTED_MAP);
			if (selectedMap != string.Empty)
			{
				userData.selectedMapID = (GameData.MAP_ID)Convert.ToInt32(selectedMap);
			}
			

			string mapData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.USER_MAP);
			if (mapData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(mapData));
				
				Singleton<UserData>.Instance.mapDictionary = (Dictionary<GameData.MAP_ID, bool>)binFrmtrDe.Deserialize(memStrmDe);
			}
			// Missing maps are added locked, except MAP_CITY, which is added unlocked so a save
			// without map data still has one playable map.
			foreach(GameData.MAP_ID id in System.Enum.GetValues(typeof(GameData.MAP_ID)))
			{
				if(!userData.mapDictionary.ContainsKey(id))
				{	
					if(id == GameData.MAP_ID.MAP_CITY)
					{
						userData.mapDictionary[id] = true;
					}
					else
					{
						userData.mapDictionary[id] = false;
					}				
				}
			}				
			
			
			// NORMAL is the fallback when no mode was stored; the mode is set to NORMAL again
			// after the branch on every launch.
			userData.selectedModeID = GameData.MODE_ID.NORMAL;
			string selectedMode = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.SELECTED_MODE);
			if (selectedMode != string.Empty)
			{
				userData.selectedModeID = (GameData.MODE_ID)Convert.ToInt32(selectedMode);
			}
			
			
			userData.TimeScore = 0;
			string timeScore = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.TIME_SCORE) ;
			if (timeScore != string.Empty)
			{
				userData.TimeScore		= Convert.ToInt32(timeScore);
			}
			
			
			// CHAR_NON is the no-best-character marker when the key is absent.
			userData.bestCharID = GameData.CHAR_ID.CHAR_NON;
			string bestCharID = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.BEST_CHARACTER) ;
			if (bestCharID != string.Empty)
			{
				userData.bestCharID		= (GameData.CHAR_ID)Convert.ToInt32(bestCharID);
			}


			userData.WaveScore = 0;
			string waveScore = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.WAVE_SCORE) ;
			if (waveScore != string.Empty)
			{
				userData.WaveScore		= Convert.ToInt32(waveScore);
			}
			
			
			// ThiefScore starts from 1 rather than 0 when absent, the same value initSaveData
			// gives it.
			userData.ThiefScore = 1;
			string thiefScore = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.THIEF_SCORE) ;
			if (thiefScore != string.Empty)
			{
				userData.ThiefScore		= Convert.ToInt32(thiefScore);
			}
			
			
			userData.VoltScore = 0;
			string voltScore = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.VOLT_SCORE) ;
			if (voltScore != string.Empty)
			{
				userData.VoltScore		= Convert.ToInt32(voltScore);
			}
			
			
			
			
			// The same key is read again by updateBonusItemList, which replaces the dictionary but
			// does not add missing BONUS_TYPE entries as this loop does.
			string bonusData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.BONUS_ITEM);
			if (bonusData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(bonusData));
				
				userData.bonusDictionary = (Dictionary<GameData.BONUS_TYPE, bool>)binFrmtrDe.Deserialize(memStrmDe);
			}
			foreach(GameData.BONUS_TYPE id in System.Enum.GetValues(typeof(GameData.BONUS_TYPE)))
			{
				if(!userData.bonusDictionary.ContainsKey(id))
				{
					userData.bonusDictionary[id] = false;
				}
			}
			


			
			
			// One-time upgrade steps for existing saves. Each block runs only while its marker
			// flag is false and then sets that flag, and updateAllSaveData writes ICON_NEW, so on
			// the next launch the block is skipped.
			if(userData.iconDictionary[GameData.ICON_ID.UNLOCK_FIRST] == false)
			{
				userData.iconDictionary[GameData.ICON_ID.UNLOCK_MODE] = true;
				userData.iconDictionary[GameData.ICON_ID.UNLOCK_MAP] = true;
				
				// Sets the three mode-specific unlock icons alongside the general UNLOCK_MODE and
				// UNLOCK_MAP ones in the same single pass.
				userData.iconDictionary[GameData.ICON_ID.UNLOCK_MODE_THIEF] = true;
				userData.iconDictionary[GameData.ICON_ID.UNLOCK_MODE_VOLT] = true;
				userData.iconDictionary[GameData.ICON_ID.UNLOCK_MODE_WAVE] = true;
				
				userData.iconDictionary[GameData.ICON_ID.UNLOCK_FIRST] = true;
			}			
			// Uses its own marker, UNLOCK_MAP_FIRST, so it can apply to a save where UNLOCK_FIRST
			// was already set by an earlier run.
			if(userData.iconDictionary[GameData.ICON_ID.UNLOCK_MAP_FIRST] == false)
			{
				userData.iconDictionary[GameData.ICON_ID.UNLOCK_MAP_CHARACTER] = true;
				userData.iconDictionary[GameData.ICON_ID.UNLOCK_MAP_FIRST] = true;
			}			
			// Grants coins once per save: a save loaded with 100 coins and COIN_BONUS false ends
			// with 5100 and the flag true, and since COIN_COUNT and ICON_NEW are both written by
			// updateAllSaveData the bonus is not repeated.
			if(userData.iconDictionary[GameData.ICON_ID.COIN_BONUS] == false)
			{
				userData.coinCount += 5000;
				userData.iconDictionary[GameData.ICON_ID.COIN_BONUS] = true;
			}
			
			// Unlike the blocks above, this one does not set its marker, so IS_SHOW_EXIT_PROMOTION
			// is forced true on every load while IS_FIRST_EXIT_PROMOTION stays false.
			if(userData.iconDictionary[GameData.ICON_ID.IS_FIRST_EXIT_PROMOTION] == false)
			{
				userData.iconDictionary[GameData.ICON_ID.IS_SHOW_EXIT_PROMOTION] = true;
			}
			
			
			
			// The next three values go into GPGSManager's playerInfo rather than UserData and are
			// set only when present, so a missing key leaves whatever playerInfo already held;
			// updateAllSaveData does not write them.
			string playerName = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.PLAYER_NAME);
			if (playerName != string.Empty)
			{
				GPGSManager.getInstance().playerInfo.name = playerName;
			}


			string winCount = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.WIN_COUNT);
			if (winCount != string.Empty)
			{
				GPGSManager.getInstance().playerInfo.winCount = Convert.ToInt32(winCount);
			}

			string loseCount = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.LOSE_COUNT);
			if (loseCount != string.Empty)
			{
				GPGSManager.getInstance().playerInfo.loseCount = Convert.ToInt32(loseCount);
			}

			// A missing value gives 20, the same starting amount initSaveData sets.
			string pvpTicket = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.PVP_TICKET) ;
			if (pvpTicket == string.Empty)
			{
				userData.pvpTicketCount		= 20;					
			}
			else
			{
				userData.pvpTicketCount		= Convert.ToInt32(pvpTicket);				
			}



			// Read only when present; if absent, saveVersion keeps whatever UserData already had,
			// while a first run sets it to 0 in initSaveData.
			string saveVersion = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.SAVE_VERSION);
			if (saveVersion != string.Empty)
			{
				userData.saveVersion = Convert.ToInt32(saveVersion);
			}

			
			
			
			
			// The daily fields below have no else branch, so a missing key leaves the UserData
			// field at its current value rather than resetting it.
			string isDailyComplete = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.IS_DAILY_COMPLETE);
			if (isDailyComplete != string.Empty)
			{
				userData.isDailyComplete = Convert.ToBoolean(isDailyComplete);
			}
			
			
			
			string dailyCount = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.DAILY_COUNT);
			if (dailyCount != string.Empty)
			{
				userData.dailyCount = Convert.ToInt32(dailyCount);
			}
			
			string dailyCompleteDate = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.DAILY_COMPLETE_DATE);
			if (dailyCompleteDate != string.Empty)
			{
				userData.dailyCompleteDate = Convert.ToInt32(dailyCompleteDate);
			}
			
			string dailyMissionDate = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.DAILY_MISSION_DATE);
			if (dailyMissionDate != string.Empty)
			{
				userData.dailyMissionDate = Convert.ToInt32(dailyMissionDate);
			}
			
			
			// Another boolean restored through Convert.ToBoolean, expecting the "True" or "False"
			// form.
			string isGetRewardVideo = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.IS_GET_VIDEO_REWARD);
			if (isGetRewardVideo != string.Empty)
			{
				userData.isGetRewardVideo =  Convert.ToBoolean(isGetRewardVideo);
			}
			
			string videoRewardDate = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.VIDEO_REWARD_DATE);
			if (videoRewardDate != string.Empty)
			{
				userData.videoRewardDate = Convert.ToInt32(videoRewardDate);
			}
			
			string skinSelectData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.SKIN_SELECT);
			if (skinSelectData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(skinSelectData));
				
				userData.charSkinSelectDictionary = (Dictionary<GameData.CHAR_ID, int>)binFrmtrDe.Deserialize(memStrmDe);
			}
			// Every CHAR_ID missing from the saved skin selection gets skin index 0.
			foreach(GameData.CHAR_ID id in System.Enum.GetValues(typeof(GameData.CHAR_ID)))
			{
				if(!userData.charSkinSelectDictionary.ContainsKey(id))
				{	
					userData.charSkinSelectDictionary[id] = 0;
				}
			}		
			
			string skinIsUnlockData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.SKIN_ISUNLOCK);
			if (skinIsUnlockData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(skinIsUnlockData));
				
				userData.charSkinIsUnlockDictionary = (Dictionary<GameData.CHAR_ID, List<int>>)binFrmtrDe.Deserialize(memStrmDe);
			}
			// Each missing character gets its own new List, so adding an unlocked skin to one
			// character's list does not change another's.
			foreach(GameData.CHAR_ID id in System.Enum.GetValues(typeof(GameData.CHAR_ID)))
			{
				if(!userData.charSkinIsUnlockDictionary.ContainsKey(id))
				{	
					userData.charSkinIsUnlockDictionary[id] = new List<int>();
				}
			}
			
			string gemData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.GEM_COUNT);
			if (gemData != string.Empty)
			{
				userData.gemCount = Convert.ToInt32(gemData);
			}

			string missionLevelData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.MISSION_LEVEL);
			if (missionLevelData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(missionLevelData));
				
				userData.missionLevelDictionary = (Dictionary<GameData.MISSION_TYPE, string>)binFrmtrDe.Deserialize(memStrmDe);
			}
			// Mission levels are strings; any MISSION_TYPE absent from the save is added as "0/0",
			// as in initSaveData.
			foreach(GameData.MISSION_TYPE id in System.Enum.GetValues(typeof(GameData.MISSION_TYPE)))
			{
				if(!userData.missionLevelDictionary.ContainsKey(id))
				{
					userData.missionLevelDictionary[id] = "0/0";
				}
			}
			
			// Both mission character IDs fall back to CHAR_SALESMAN when absent, and
			// updateAllSaveData writes them back as integers.
			string charPvpID = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.MISSION_PVP_CHAR_ID);
			if (charPvpID != string.Empty)
			{
				userData.missionPvpCharacterID = (GameData.CHAR_ID)Convert.ToInt32(charPvpID);
			}
			else
			{
				userData.missionPvpCharacterID = GameData.CHAR_ID.CHAR_SALESMAN;
			}

			
			string TotalMission = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.MISSION_TOTAL_CHAR_ID);
			if (TotalMission != string.Empty)
			{
				userData.missionTotalCharacterID = (GameData.CHAR_ID)Convert.ToInt32(TotalMission);
			}
			else
			{
				userData.missionTotalCharacterID = GameData.CHAR_ID.CHAR_SALESMAN;
			}


			
			string onOffData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.ONOFF);
			if (onOffData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(onOffData));
				
				userData.onOffDictionary = (Dictionary<GameData.ONOFF_ID, bool>)binFrmtrDe.Deserialize(memStrmDe);
			}
			// ONOFF_ID entries missing from the save are added as false.
			foreach(GameData.ONOFF_ID id in System.Enum.GetValues(typeof(GameData.ONOFF_ID)))
			{
				if(!userData.onOffDictionary.ContainsKey(id))
				{	
					userData.onOffDictionary[id] = false;
				}
			}			

			
	
			string upgradeData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.UPGRADE_COUNT);
			if (upgradeData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(upgradeData));
				
				userData.upgradeDictionary = (Dictionary<GameData.UPGRADE_TYPE, int>)binFrmtrDe.Deserialize(memStrmDe);
			}
			// UPGRADE_TYPE entries missing from the save start at 0.
			foreach(GameData.UPGRADE_TYPE id in System.Enum.GetValues(typeof(GameData.UPGRADE_TYPE)))
			{
				if(!userData.upgradeDictionary.ContainsKey(id))
				{	
					userData.upgradeDictionary[id] = 0;
				}
			}	
			
			string HardScore = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.HARD_SCORE) ;
			if (HardScore != string.Empty)
			{
				userData.HardScore		= Convert.ToInt32(HardScore);
			}
			
			
			// The attendance counters have no else branch and keep their current UserData values
			// when not stored.
			string attendDate = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.ATTEND_DATE) ;
			if (attendDate != string.Empty)
			{
				userData.attendDate		= Convert.ToInt32(attendDate);
			}

			string attendCount = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.ATTEND_COUNT) ;
			if (attendCount != string.Empty)
			{
				userData.attendCount		= Convert.ToInt32(attendCount);
			}

			string attendRewardCount = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.ATTEND_REWARD_COUNT) ;
			if (attendRewardCount != string.Empty)
			{
				userData.attendRewardCount		= Convert.ToInt32(attendRewardCount);
			}
			
			string dailyMissionData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.MISSION_DAILY_COUNT);
			if (dailyMissionData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(dailyMissionData));
				
				// The daily mission list replaces UserData's list as a whole when present; there
				// is no backfill for lists.
				userData.dailyMissionDataList = (List<string>)binFrmtrDe.Deserialize(memStrmDe);
			}

		
			string dailyMissionCompleteDate = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.MISSION_DAILY_COMPLETE_DATE);
			if (dailyMissionCompleteDate != string.Empty)
			{
				userData.missionDailyCompleteDate = Convert.ToInt32(dailyMissionCompleteDate);
			}
			
			string isGetMissionReward = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.MISSION_DAILY_IS_GET_REWARD);
			if (isGetMissionReward != string.Empty)
			{
				userData.isGetDailyMissionReward =  Convert.ToBoolean(isGetMissionReward);
			}
			
			string dailyMissionCount = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.MISSION_DAILY_COMPLETE_COUNT);
			if (dailyMissionCount != string.Empty)
			{
				userData.missionDailyCompleteCount = Convert.ToInt32(dailyMissionCount);
			}
			
			
			string mysteryItem = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.MYSTERY_ITEM_LIST);
			if (mysteryItem != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(mysteryItem));
				
				// The mystery item list is restored as saved, element order included, with no
				// defaults added.
				userData.mysteryItemList = (List<GameData.MYSTERY_ITEM_TYPE>)binFrmtrDe.Deserialize(memStrmDe);
			}
			
			
			
			string charBestScore = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.CHARACTER_BEST_SCORE);
			if (charBestScore != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(charBestScore));
				
				userData.charBestDictionary = (Dictionary<GameData.CHAR_ID, int>)binFrmtrDe.Deserialize(memStrmDe);
			}
			// Every CHAR_ID without a saved best score gets 0, including CHAR_NON and CHAR_MAX.
			foreach(GameData.CHAR_ID id in System.Enum.GetValues(typeof(GameData.CHAR_ID)))
			{
				if(!userData.charBestDictionary.ContainsKey(id))
				{	
					userData.charBestDictionary[id] = 0;
				}
			}			
			
			// When absent, this load path sets 1, while initSaveData sets 0, so which value a
			// player sees depends on whether any save existed.
			string minScoreCount = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.MIN_SCORE_COUNT) ;
			if (minScoreCount != string.Empty)
			{
				userData.minScoreCount		= Convert.ToInt32(minScoreCount);
			}
			else
			{
				userData.minScoreCount = 1;
			}
			


			string weeklyMissionData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.MISSION_WEEKLY);
			if (weeklyMissionData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(weeklyMissionData));
				
				// The weekly mission list is replaced wholesale when present, with no backfill.
				userData.weeklyMissionDataList = (List<string>)binFrmtrDe.Deserialize(memStrmDe);
			}

			string characterMissionData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.MISSION_CHARACTER);
			if (characterMissionData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(characterMissionData));
				
				// Unlike the other collections, the deserialized dictionary is handed to
				// UserData.loadCharacterMissionDataList instead of being assigned, so how it is
				// stored is decided by that method.
				userData.loadCharacterMissionDataList((Dictionary<GameData.CHAR_ID, string>)binFrmtrDe.Deserialize(memStrmDe));
			}

			
			
			string weeklyItemCount = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.MISSION_WEEKLY_ITEM_COUNT);
			if (weeklyItemCount != string.Empty)
			{
				userData.weeklyItemCount = Convert.ToInt32(weeklyItemCount);
			}
			
			string weeklyMissionIndex = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.MISSION_WEEKLY_REWARD_INDEX);
			if (weeklyMissionIndex != string.Empty)
			{
				userData.weeklyMissionIndex = Convert.ToInt32(weeklyMissionIndex);
			}
			

			string weeklyUpdateDate = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.MISSION_WEEKLY_UPDATE_DATE);
			if (weeklyUpdateDate != string.Empty)
			{
				userData.weeklyMissionUpdateDate = Convert.ToInt32(weeklyUpdateDate);
			}
			


			string isComplete = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.MISSION_WEEKLY_COMPLETE);
			if (isComplete != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(isComplete));
				
				// WEEKLY_MISSION_SET entries missing from the save are marked not complete by the
				// loop below.
				userData.isCompleteWeeklySet = (Dictionary<GameData.WEEKLY_MISSION_SET, bool>)binFrmtrDe.Deserialize(memStrmDe);
			}
			foreach(GameData.WEEKLY_MISSION_SET id in System.Enum.GetValues(typeof(GameData.WEEKLY_MISSION_SET)))
			{
				if(!userData.isCompleteWeeklySet.ContainsKey(id))
				{
					userData.isCompleteWeeklySet[id] = false;
				}
			}
			

			// The current weekly set is an integer cast to WEEKLY_MISSION_SET when stored;
			// otherwise the field is set to null.
			string weeklyNowSet = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.MISSION_WEEKLY_NOW_SET);
			if (weeklyNowSet != string.Empty)
			{
				userData.missionWeeklyNowSet = (GameData.WEEKLY_MISSION_SET)Convert.ToInt32(weeklyNowSet);
			}
			else
			{
				// Assigning null shows missionWeeklyNowSet is a nullable type; null means no
				// weekly set is active.
				userData.missionWeeklyNowSet = null;
			}

			string nextWeeklyMissionDay = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.MISSION_WEEKLY_NEXT_DAY);
			if (nextWeeklyMissionDay != string.Empty)
			{
				userData.nextWeeklyMissionDay = Convert.ToInt32(nextWeeklyMissionDay);
			}

				
	

			// These two indexes keep their current UserData values when not stored.
			string tipIndex = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.TIP_INDEX);
			if (tipIndex != string.Empty)
			{
				userData.tipIndex = Convert.ToInt32(tipIndex);
			}
			
			string kiddingIndex = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.KIDDING_INDEX);
			if (kiddingIndex != string.Empty)
			{
				userData.kiddingIndex = Convert.ToInt32(kiddingIndex);
			}
			

			string nextPopupRewardList = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.NEXT_POPUP_REWARD_LIST);
			if (nextPopupRewardList != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(nextPopupRewardList));
				
				// The popup reward list is restored as saved, with no defaults added.
				userData.nextPopupRewardList = (List<GameData.NEXT_POPUP_REWARD>)binFrmtrDe.Deserialize(memStrmDe);
			}

			string relayBest = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.RELAY_BEST) ;
			if (relayBest != string.Empty)
			{
				userData.relayBest		= Convert.ToInt32(relayBest);
			}

			string showVideoCount = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.SHOW_VIDEO_COUNT) ;
			if (showVideoCount != string.Empty)
			{
				userData.showVideoCount		= Convert.ToInt32(showVideoCount);
			}
			
			string videoUpdateDate = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.VIDEO_UPDATE_DATE) ;
			if (videoUpdateDate != string.Empty)
			{
				userData.videoUpdateDate		= Convert.ToInt32(videoUpdateDate);
			}

			
			
			string attendSetCount = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.ATTEND_SET_COUNT) ;
			if (attendSetCount != string.Empty)
			{
				userData.attendSetCount		= Convert.ToInt32(attendSetCount);
			}
			
			

			// When a list was stored it replaces UserData's list as a whole, with no check that
			// CHAR_SALESMAN is in it.
			string randomCharacterList = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.RANDOM_CHARACTER_LIST);
			if (randomCharacterList != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(randomCharacterList));
				
				userData.randomCharacterList = (List<GameData.CHAR_ID>)binFrmtrDe.Deserialize(memStrmDe);
			}
			else
			{
				// With nothing stored, CHAR_SALESMAN is appended only if missing, so calling
				// initData more than once does not add duplicates.
				if(!userData.randomCharacterList.Contains(GameData.CHAR_ID.CHAR_SALESMAN))
				{
					userData.randomCharacterList.Add(GameData.CHAR_ID.CHAR_SALESMAN);
				}
			}

			string randomTotalCount = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.RANDOM_TOTAL_COUNT);
			if (randomTotalCount != string.Empty)
			{
				userData.randomTotalCount = Convert.ToInt32(randomTotalCount);
			}
			
			string randomNext = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.RANDOM_NEXT_CHARACTER);
			if (randomNext != string.Empty)
			{
				// Unlike the integer casts elsewhere, Enum.Parse accepts either a member name or a
				// numeric string; text matching neither throws ArgumentException.
				userData.randomNextCharacter = (GameData.CHAR_ID)Enum.Parse(typeof(GameData.CHAR_ID), randomNext);
			}

			// A missing count gives -1 on this path, while initSaveData starts it at 0.
			string tutorialCount = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.TUTORIAL_COUNT) ;
			if (tutorialCount != string.Empty)
			{
				userData.tutorialCount		= Convert.ToInt32(tutorialCount);
			}
			else
			{
				userData.tutorialCount = -1;
			}

			// The item dictionary has no backfill, so item IDs that were never saved stay absent
			// and callers reading it with the indexer must expect missing keys.
			string itemData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.USER_ITEM);
			if (itemData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(itemData));
				
				userData.itemDictionary = (Dictionary<GameData.ITEM_ID, int>)binFrmtrDe.Deserialize(memStrmDe);
			}

			
			string gachaList = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.GACHA_ITEM_LIST);
			if (gachaList != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(gachaList));
				
				userData.gachaItemList = (List<GameData.MYSTERY_ITEM_TYPE>)binFrmtrDe.Deserialize(memStrmDe);
			}

			
			string purchaseList = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.PURCHASE_ITEM);
			if (purchaseList != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(purchaseList));
				
				userData.purchaseItemList = (List<int>)binFrmtrDe.Deserialize(memStrmDe);
			}

			
			// -1 is the no-item value when the key is absent, the same value initSaveData uses.
			string beforeItem = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.BEFORE_ITEM) ;
			if (beforeItem != string.Empty)
			{
				userData.beforeItem		= Convert.ToInt32(beforeItem);
			}
			else
			{
				userData.beforeItem = -1;
			}
			

			
			string charTotalScore = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.CHARACTER_TOTAL_SCORE);
			if (charTotalScore != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(charTotalScore));
				
				userData.charTotalDictionary = (Dictionary<GameData.CHAR_ID, int>)binFrmtrDe.Deserialize(memStrmDe);
			}
			// Every CHAR_ID without a saved total score gets 0.
			foreach(GameData.CHAR_ID id in System.Enum.GetValues(typeof(GameData.CHAR_ID)))
			{
				if(!userData.charTotalDictionary.ContainsKey(id))
				{	
					userData.charTotalDictionary[id] = 0;
				}
			}		
			

			string petSkinSelectData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.PET_SKIN_SELECT);
			if (petSkinSelectData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(petSkinSelectData));
				
				userData.petSkinSelectDictionary = (Dictionary<GameData.PET_ID, int>)binFrmtrDe.Deserialize(memStrmDe);
			}
			// Missing pets get skin 0, except PET_EMPTY, PET_NON and PET_MAX, which never receive
			// an entry from this loop or from initSaveData.
			foreach(GameData.PET_ID id in System.Enum.GetValues(typeof(GameData.PET_ID)))
			{
				if(!userData.petSkinSelectDictionary.ContainsKey(id) && id != GameData.PET_ID.PET_EMPTY 
				   && id != GameData.PET_ID.PET_NON && id != GameData.PET_ID.PET_MAX)
				{	
					userData.petSkinSelectDictionary[id] = 0;
				}
			}	
		
			string userPetExpItem = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.USER_PET_EXP_ITEM);
			if (userPetExpItem != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(userPetExpItem));
				
				// The pet experience item dictionary has no backfill and holds only the saved
				// keys.
				userData.petExpItemDictionary = (Dictionary<GameData.PET_EXP_ITEM_ID, int>)binFrmtrDe.Deserialize(memStrmDe);
			}
	
			// -1 marks no previous pet experience item, matching the -1 convention used for
			// beforeItem.
			string beforePetExpItem = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.BEFORE_PET_EXP_ITEM) ;
			if (beforePetExpItem != string.Empty)
			{
				userData.beforePetExpItem		= Convert.ToInt32(beforePetExpItem);
			}
			else
			{
				userData.beforePetExpItem = -1;
			}


			// Both access-date values keep their current UserData values when absent; neither is
			// written by updateAllSaveData.
			string accessDate = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.ACCESS_DATE) ;
			if (accessDate != string.Empty)
			{
				userData.accessDate = Convert.ToInt32(accessDate);
			}

			string updateAccessDate = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.UPDATE_ACCESS_DATE) ;
			if (updateAccessDate != string.Empty)
			{
				userData.updateAccessDate = Convert.ToInt32(updateAccessDate);
			}

			string accrueCoin = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.ACCRUE_COIN) ;
			if (accrueCoin != string.Empty)
			{
				userData.accrueCoin = Convert.ToInt32(accrueCoin);
			}

			// The dragon character is kept as a plain int rather than a CHAR_ID; -1 means none, as
			// in initSaveData.
			string dragonCharacterID = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.DRAGON_CHARACTER);
			if (dragonCharacterID != string.Empty)
			{
				userData.dragonCharacterID = Convert.ToInt32(dragonCharacterID);
			}
			else
			{
				userData.dragonCharacterID = -1;
			}


			string dragonEgg = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.DRAGON_EGG) ;
			if (dragonEgg != string.Empty)
			{
				userData.dragonEgg = Convert.ToInt32(dragonEgg);
			}

			string battleScore = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.BATTLE_SCORE) ;
			if (battleScore != string.Empty)
			{
				userData.BattleScore = Convert.ToInt32(battleScore);
			}


			string intData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.INTEGER);
			if (intData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(intData));
				
				userData.integerDictionary = (Dictionary<GameData.INTEGER_ID, int>)binFrmtrDe.Deserialize(memStrmDe);
			}
			// Every INTEGER_ID missing from the save starts at 0.
			foreach(GameData.INTEGER_ID id in System.Enum.GetValues(typeof(GameData.INTEGER_ID)))
			{
				if(!userData.integerDictionary.ContainsKey(id))
				{	
					userData.integerDictionary[id] = 0;
				}
			}
			

			string stageModeLevel = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.STAGE_MODE_LEVEL);
			if (stageModeLevel != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(stageModeLevel));
				
				userData.stageModeLevelDic = (Dictionary<GameData.STAGE_MODE_ID, int>)binFrmtrDe.Deserialize(memStrmDe);
			}
			// Every STAGE_MODE_ID missing from the save gets level 0.
			foreach(GameData.STAGE_MODE_ID id in System.Enum.GetValues(typeof(GameData.STAGE_MODE_ID)))
			{
				if(!userData.stageModeLevelDic.ContainsKey(id))
				{	
					userData.stageModeLevelDic[id] = 0;
				}
			}
			
			// The selected stage is stored as an integer and cast to STAGE_MODE_ID without a range
			// check.
			string selectedStageLevel = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.SELECTED_STAGE_LEVEL) ;
			if (selectedStageLevel != string.Empty)
			{
				userData.selectedStageLevel		= (GameData.STAGE_MODE_ID)Convert.ToInt32(selectedStageLevel);
			}
			
			
			string stageScore = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.STAGE_SCORE);
			if (stageScore != string.Empty)
			{
				userData.StageScore = Convert.ToInt32(stageScore);
			}
			
			string torchScore = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.TORCH_SCORE);
			if (torchScore != string.Empty)
			{
				userData.TorchScore = Convert.ToInt32(torchScore);
			}
			
			string eventItemCount = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.EVENT_ITEM_COUNT) ;
			if (eventItemCount != string.Empty)
			{
				userData.eventItemCount		= Convert.ToInt32(eventItemCount);
			}
			

			string favoriteList = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.FAVORITE);
			if (favoriteList != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(favoriteList));
				
				userData.favoriteList = (List<GameData.CHAR_ID>)binFrmtrDe.Deserialize(memStrmDe);
			}

			string statusData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.STATUS);
			if (statusData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(statusData));
				
				userData.statusDictionary = (Dictionary<GameData.STATUS_ID, int>)binFrmtrDe.Deserialize(memStrmDe);
			}
			// Every STATUS_ID missing from the save starts at 0.
			foreach(GameData.STATUS_ID id in System.Enum.GetValues(typeof(GameData.STATUS_ID)))
			{
				if(!userData.statusDictionary.ContainsKey(id))
				{	
					userData.statusDictionary[id] = 0;
				}
			}

			string titleConditionData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.CHAR_TITLE_CONDITION);
			if (titleConditionData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(titleConditionData));
				
				// Nested collections are restored as one object graph; there is no backfill for
				// them or for the two title collections that follow.
				userData.charTitleDictionary = (Dictionary<GameData.CHAR_ID, Dictionary<string, int>>)binFrmtrDe.Deserialize(memStrmDe);
			}
			
			
			string titleRewardData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.CHAR_TITLE_REWARD);
			if (titleRewardData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(titleRewardData));
				
				userData.charTitleRewardDictionary = (Dictionary<GameData.CHAR_ID, List<string>>)binFrmtrDe.Deserialize(memStrmDe);
			}


			string titleSelectData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.CHAR_TITLE_SELECT);
			if (titleSelectData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(titleSelectData));
				
				userData.charTitleSelectDictionary = (Dictionary<GameData.CHAR_ID, string>)binFrmtrDe.Deserialize(memStrmDe);
			}
			

			string petLevelData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.PET_LEVEL);
			if (petLevelData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(petLevelData));
				
				// Pet levels are restored as saved with no backfill, unlike petDictionary above.
				userData.petLevelDictionary = (Dictionary<GameData.PET_ID, int>)binFrmtrDe.Deserialize(memStrmDe);
			}

			
			string versionData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.VERSION);
			if (versionData != string.Empty)
			{
				// The version value is stored as plain text and copied without conversion.
				Singleton<UserData>.Instance.version = versionData;
			}

			string dungeonCompletionData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.DUNGEON_COMPLETION);
			if (dungeonCompletionData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(dungeonCompletionData));
				
				userData.dungeonCompletionDictionary = (Dictionary<GameData.DUNGEON_ID, int>)binFrmtrDe.Deserialize(memStrmDe);
			}
			
			string crystalData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.CRYSTAL_COUNT);
			if (crystalData != string.Empty)
			{
				Singleton<UserData>.Instance.crystalCount = Convert.ToInt32(crystalData);
			}

			string userStairsData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.USER_STAIRS);
			if (userStairsData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(userStairsData));
				
				userData.stairsDictionary = (Dictionary<GameData.STAIRS_ID, bool>)binFrmtrDe.Deserialize(memStrmDe);
			}
			
			
			// Falls back to STAIRS_ID.DEFAULT when absent, the same value initSaveData sets.
			string selectedStairsData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.SELECTED_STAIRS) ;
			if (selectedStairsData != string.Empty)
			{
				userData.selectedStairsID		= (GameData.STAIRS_ID)Convert.ToInt32(selectedStairsData);
			}
			else
			{
				userData.selectedStairsID = GameData.STAIRS_ID.DEFAULT;
			}



			string userFurnitureData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.USER_FURNITURE);
			if (userFurnitureData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(userFurnitureData));
				
				userData.furnitureDictionary = (Dictionary<GameData.FURNITURE_ID, Dictionary<string, bool>>)binFrmtrDe.Deserialize(memStrmDe);
			}
			
			
			string selectedFurnitureData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.SELECTED_FURNITURE);
			if (selectedFurnitureData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(selectedFurnitureData));
				
				userData.furnitureSelectDictionary = (Dictionary<GameData.FURNITURE_ID, string>)binFrmtrDe.Deserialize(memStrmDe);
			}

			
			string eventItemData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.EVENT_DATA);
			if (eventItemData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(eventItemData));
				
				userData.eventItemDic = (Dictionary<GameData.EVENT_ID, int>)binFrmtrDe.Deserialize(memStrmDe);
			}
			
			
			string slotItemList = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.SLOT_ITEM_LIST);
			if (slotItemList != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(slotItemList));
				
				// Slot items come back as a list of SLOT_ITEM_ID, element order included.
				userData.slotItemList = (List<GameData.SLOT_ITEM_ID>)binFrmtrDe.Deserialize(memStrmDe);
			}
			
			string startTime = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.SLOT_START_TIME) ;
			if (startTime != string.Empty)
			{
				// Read with ToInt64 because startTimeSlot holds a 64-bit value; a number outside
				// the int range would make Convert.ToInt32 throw OverflowException.
				userData.startTimeSlot		= Convert.ToInt64(startTime);
			}



			string emoticonData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.USER_EMOTICON);
			if (emoticonData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(emoticonData));
				
				userData.emoticonDictionary = (Dictionary<GameData.EMOTICON_ID, bool>)binFrmtrDe.Deserialize(memStrmDe);
			}
			
			
			string emoticonSlotData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.USER_EMOTICON_SLOT);
			if (emoticonSlotData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(emoticonSlotData));
				
				// Slot assignments map each EMOTICON_SLOT_ID to an EMOTICON_ID and are restored
				// without backfill.
				userData.emoticonSlotDictionary = (Dictionary<GameData.EMOTICON_SLOT_ID, GameData.EMOTICON_ID>)binFrmtrDe.Deserialize(memStrmDe);
			}

			

			string teamScore = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.TEAM_SCORE);
			if (teamScore != string.Empty)
			{
				userData.TeamScore = Convert.ToInt32(teamScore);
			}
			
			
			string teamLevelData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.TEAM_LEVEL);
			if (teamLevelData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(teamLevelData));
				
				// Team levels are stored as byte values per character, so each level lies between
				// 0 and 255.
				userData.teamLevelDictionary = (Dictionary<GameData.CHAR_ID, byte>)binFrmtrDe.Deserialize(memStrmDe);
			}
	
			
			string teamExpData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.TEAM_EXP);
			if (teamExpData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(teamExpData));
				
				userData.teamExpDictionary = (Dictionary<GameData.CHAR_ID, int>)binFrmtrDe.Deserialize(memStrmDe);
			}

			string teamSlotData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.TEAM_SLOT);
			if (teamSlotData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(teamSlotData));
				
				// The current and best team layouts both map TEAM_SLOT_ID to CHAR_ID and are
				// restored independently.
				userData.teamSlotDictionary = (Dictionary<GameData.TEAM_SLOT_ID, GameData.CHAR_ID>)binFrmtrDe.Deserialize(memStrmDe);
			}
			
			string teamBestData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.TEAM_BEST_SLOT);
			if (teamBestData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(teamBestData));
				
				userData.teamBestDictionary = (Dictionary<GameData.TEAM_SLOT_ID, GameData.CHAR_ID>)binFrmtrDe.Deserialize(memStrmDe);
			}
			
			
			string eventRewardItemList = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.EVENT_REWARD_LIST);
			if (eventRewardItemList != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(eventRewardItemList));
				
				userData.eventRewardItemList = (List<GameData.EVENT_REWARD_TYPE>)binFrmtrDe.Deserialize(memStrmDe);
			}
			
			
			
			string ticketData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.TICKET_COUNT);
			if (ticketData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(ticketData));
				
				// Counts per TICKET_ID are restored as saved with no defaults.
				userData.ticketDic = (Dictionary<GameData.TICKET_ID, int>)binFrmtrDe.Deserialize(memStrmDe);
			}
			
			
			string charNewData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.CHAR_NEW);
			if (charNewData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(charNewData));
				
				// Per-character byte values restored without backfill, like the team levels.
				userData.charNewDictionary = (Dictionary<GameData.CHAR_ID, byte>)binFrmtrDe.Deserialize(memStrmDe);
			}


			
			string glassScore = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.GLASS_SCORE);
			if (glassScore != string.Empty)
			{
				userData.GlassScore = Convert.ToInt32(glassScore);
			}
			
			string spurtScore = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.SPURT_SCORE);
			if (spurtScore != string.Empty)
			{
				userData.SpurtScore = Convert.ToInt32(spurtScore);
			}
			
			
			string buttonSkinData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.USER_BUTTON_SKIN);
			if (buttonSkinData != string.Empty)
			{
				BinaryFormatter binFrmtrDe = new BinaryFormatter();
				MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(buttonSkinData));
				
				userData.buttonSkinDictionary = (Dictionary<GameData.BUTTON_SKIN_ID, bool>)binFrmtrDe.Deserialize(memStrmDe);
			}
			
			
			// Falls back to BUTTON_SKIN_ID.DEFAULT when no button skin was selected.
			string selectedButtonSkinData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.SELECTED_BUTTON_SKIN) ;
			if (selectedButtonSkinData != string.Empty)
			{
				userData.selectedButtonSkinID		= (GameData.BUTTON_SKIN_ID)Convert.ToInt32(selectedButtonSkinData);
			}
			else
			{
				userData.selectedButtonSkinID = GameData.BUTTON_SKIN_ID.DEFAULT;
			}


			// Logged only on the load path; the shared log after the branch runs on both paths.
			Debug.Log("LOAD DATA COMPLETE !");
		}
		else
		{
			// First-run path: no save exists, so the starting state is built in memory; it is
			// written out by updateAllSaveData at the end of initData.
			initSaveData();
			
			// These markers are the ones the load path checks for its one-time steps; setting them
			// now means that after this first save, the next launch skips those steps, so a new
			// player keeps 100 coins instead of receiving the extra 5000.
			userData.iconDictionary[GameData.ICON_ID.UNLOCK_FIRST] = true;
			userData.iconDictionary[GameData.ICON_ID.COIN_BONUS] = true;
			userData.iconDictionary[GameData.ICON_ID.UNLOCK_MAP_FIRST] = true;
			
			// Four further icon flags start as true for a new player, overriding the false values
			// initSaveData has just written.
			userData.iconDictionary[GameData.ICON_ID.IS_ACCESS_DATE_AFTER] = true;
			userData.iconDictionary[GameData.ICON_ID.IS_UPDATE_LOCK_GACHA] = true;
			// IS_FIRST_EXIT_PROMOTION true also keeps the load path from forcing
			// IS_SHOW_EXIT_PROMOTION on at later launches.
			userData.iconDictionary[GameData.ICON_ID.IS_FIRST_EXIT_PROMOTION] = true;
			userData.iconDictionary[GameData.ICON_ID.IS_UPDATE_DAILY_MISSION] = true;
			
			// GameData is told this is a first game, and updateCharacterMission is called after
			// the UserData defaults are in place.
			Singleton<GameData>.Instance.isFirstGame = true;
			Singleton<GameData>.Instance.updateCharacterMission();
		}


		// DayOfWeek.ToString returns the English enum name whatever the device culture, so the
		// "Saturday" comparison below does not depend on locale.
		string date = DateTime.Today.DayOfWeek.ToString();
		int day = DateTime.Today.DayOfYear;
		int year = DateTime.Today.Year;
		
		// Counts one CONDITION_KUNGFU step per new day. With lateDay 40 and today day 41 of the
		// same year the count goes up; a second launch on day 41 finds lateDay 41 and does not. On
		// a first run, lateDay is -1, so it goes up at once.
		if((userData.lateDay < 0) || 
		   ((year >= userData.lateYear) && (day > userData.lateDay)))
		{
			userData.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_KUNGFU]++;
		}
		
		// CONDITION_MAGICAN goes up only on the first launch of a Saturday; with lateYear and
		// lateDay both -1 after a first run, the year and day tests pass, so the day of the week
		// decides.
		if((year >= userData.lateYear) && 
		   (day > userData.lateDay) && 
		   (date == "Saturday"))
		{
			userData.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_MAGICAN]++;
		}
		
		// The mode is reset to NORMAL on every launch on both paths, and today's date is recorded
		// so the condition counters above do not rise again until the day changes.
		userData.selectedModeID = GameData.MODE_ID.NORMAL;
		userData.lateDay = day;
		userData.lateWeek = date;
		userData.lateYear = year;
		
		// Writes the updated fields, including the new late date, condition counts and any
		// one-time coin bonus, back through SaveData.
		updateAllSaveData();
		Debug.Log("INIT SAVE DATA");
		
	}



	/// <summary>
	/// Re-reads only the bonus item key into UserData.bonusDictionary. When the key is empty
	/// nothing changes; when present the dictionary is replaced with exactly the saved keys, and
	/// unlike initData no missing BONUS_TYPE entries are added, so indexer reads of absent types
	/// would throw.
	/// </summary>
	public void updateBonusItemList()
	{	
		string bonusData = Singleton<SaveData>.Instance.getData(SaveData.SAVE_DATA.BONUS_ITEM);
		if (bonusData != string.Empty)
		{
			BinaryFormatter binFrmtrDe = new BinaryFormatter();
			MemoryStream memStrmDe = new MemoryStream(Convert.FromBase64String(bonusData));
			
			// Decoding follows the same Base64 and BinaryFormatter steps as initData, so the
			// stored value must be in the form initData expects.
			Singleton<UserData>.Instance.bonusDictionary = (Dictionary<GameData.BONUS_TYPE, bool>)binFrmtrDe.Deserialize(memStrmDe);
		}	
	}	



	/// <summary>
	/// Writes a fixed subset of UserData fields to SaveData through setData. Keys not listed here,
	/// such as USER_MAP, GEM_COUNT or the team and mission collections, are not written by this
	/// method, so changes to those fields persist only if some other code writes them.
	/// </summary>
	public void updateAllSaveData()
	{	
		// Enum values are written as their integer value, the form initData reads back with
		// Convert.ToInt32 and a cast.
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SELECTED_CHARACTER, Convert.ToInt32(Singleton<UserData>.Instance.selectedCharID).ToString());		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TOTAL_SCORE, Singleton<UserData>.Instance.TotalScore.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.BEST_SCORE, Singleton<UserData>.Instance.BestScore.ToString());		
			
		// Collections pass through SaveData.getDictionaryToString; initData decodes these keys as
		// Base64 BinaryFormatter data, so that method's output must be readable that way.
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.ICON_NEW, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.iconDictionary));			

		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SELECTED_PET, Convert.ToInt32(Singleton<UserData>.Instance.selectedPetID).ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.PLAY_COUNT, Singleton<UserData>.Instance.PlayCount.ToString());
		// bool.ToString writes "True" or "False", which Convert.ToBoolean in initData parses back.
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.IS_ON_BGM, Singleton<UserData>.Instance.bMusic.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.IS_ON_EFFECT, Singleton<UserData>.Instance.bSound.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.IS_ON_VIBRATOR, Singleton<UserData>.Instance.bVibration.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.IS_ON_SWAP, Singleton<UserData>.Instance.bSwap.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.COIN_COUNT, Singleton<UserData>.Instance.coinCount.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.COIN_INCENTIVE, Singleton<UserData>.Instance.coinIncentive.ToString());

		// The character and pet ownership maps are stored under the same keys initData reads them
		// from.
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_CHARACTER, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.charDictionary));
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_PET, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.petDictionary));
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.CONDITION, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.conditionDictionary));
		// Stores the date fields just updated at the end of initData; lateWeek is written as the
		// raw day name with no conversion.
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.LATE_DAY, Singleton<UserData>.Instance.lateDay.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.LATE_YEAR, Singleton<UserData>.Instance.lateYear.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.LATE_WEEK, Singleton<UserData>.Instance.lateWeek);
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.WAVE_SCORE, Singleton<UserData>.Instance.WaveScore.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.THIEF_SCORE, Singleton<UserData>.Instance.ThiefScore.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.VOLT_SCORE, Singleton<UserData>.Instance.VoltScore.ToString());
		
		// The two mission character IDs are written as integers, matching their Convert.ToInt32
		// cast on load.
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_PVP_CHAR_ID, Convert.ToInt32(Singleton<UserData>.Instance.missionPvpCharacterID).ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_TOTAL_CHAR_ID, Convert.ToInt32(Singleton<UserData>.Instance.missionTotalCharacterID).ToString());

		// HARD_SCORE is the last key written; scores such as TimeScore or StageScore are not
		// written here.
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.HARD_SCORE, Singleton<UserData>.Instance.HardScore.ToString());
				
	}

	
	/// <summary>
	/// Resets UserData to the starting state for a new player, touching only memory; nothing is
	/// saved until a caller such as initData runs updateAllSaveData. Several defaults here differ
	/// from the missing-key defaults used on the load path.
	/// </summary>
	public void initSaveData()
	{		
		// The first character and stairs skin match the load path's fallbacks, CHAR_SALESMAN and
		// STAIRS_ID.DEFAULT.
		Singleton<UserData>.Instance.selectedCharID = GameData.CHAR_ID.CHAR_SALESMAN;
		Singleton<UserData>.Instance.selectedStairsID = GameData.STAIRS_ID.DEFAULT;
		Singleton<UserData>.Instance.TotalScore = 0;
		Singleton<UserData>.Instance.BestScore = 0;
		Singleton<UserData>.Instance.selectedPetID = GameData.PET_ID.PET_EMPTY;
		Singleton<UserData>.Instance.PlayCount = 0;				
			
		Singleton<UserData>.Instance.bMusic	= true;
		Singleton<UserData>.Instance.bSound = true;
		// Vibration and swap start off here, while on the load path a missing key turns them on.
		Singleton<UserData>.Instance.bVibration = false;
		Singleton<UserData>.Instance.bSwap = false;
			
		// Starting balance of 100 coins, the same value a save without COIN_COUNT receives.
		Singleton<UserData>.Instance.coinCount = 100;
		Singleton<UserData>.Instance.coinIncentive = 0;

		
		// ThiefScore starts at 1, matching the load path default.
		Singleton<UserData>.Instance.ThiefScore = 1;

		// The string "-1" is assigned as the starting invite code.
		Singleton<UserData>.Instance.inviteCode = "-1";
		

		Singleton<UserData>.Instance.VoltScore = 0;


		// The -1 sentinels make the day-change checks at the end of initData count the first
		// launch as a new day.
		Singleton<UserData>.Instance.lateDay = -1;
		Singleton<UserData>.Instance.lateYear = -1;
		Singleton<UserData>.Instance.lateWeek = string.Empty;


		// Cleared before refilling so the dictionary holds exactly one false entry per ICON_ID;
		// initData then sets several of these to true.
		Singleton<UserData>.Instance.iconDictionary.Clear();
		foreach(GameData.ICON_ID id in System.Enum.GetValues(typeof(GameData.ICON_ID)))
		{
			Singleton<UserData>.Instance.iconDictionary[id] = false;
		}
		
		
		// Every PET_ID, including the sentinel values, gets an entry: PET_DOG "1/0" and all others
		// "0/0".
		Singleton<UserData>.Instance.petDictionary.Clear();
		foreach(GameData.PET_ID id in System.Enum.GetValues(typeof(GameData.PET_ID)))
		{
			if(id == GameData.PET_ID.PET_DOG)
			{
				Singleton<UserData>.Instance.petDictionary[id] = "1/0";
			}
			else
			{
				Singleton<UserData>.Instance.petDictionary[id] = "0/0";
			}
		}
		

		Singleton<UserData>.Instance.charDictionary.Clear();
		foreach(GameData.CHAR_ID id in System.Enum.GetValues(typeof(GameData.CHAR_ID)))
		{
			// CHAR_NON and CHAR_MAX are left out of the fresh ownership map, so only real
			// characters have entries here.
			if(id == GameData.CHAR_ID.CHAR_NON || id == GameData.CHAR_ID.CHAR_MAX)
			{
				continue;
			}
			else
			{
				// CHAR_SALESMAN and CHAR_RANDOM start owned; every other character starts locked.
				if(id == GameData.CHAR_ID.CHAR_SALESMAN || id == GameData.CHAR_ID.CHAR_RANDOM)
				{
					Singleton<UserData>.Instance.charDictionary[id] = true;
				}
				else
				{
					Singleton<UserData>.Instance.charDictionary[id] = false;
				}
			}
		}
		

		// This dictionary is not cleared; every CHAR_CONDITION key is overwritten with 0, which is
		// enough because the day-change logic increments these entries right after.
		foreach(GameData.CHAR_CONDITION id in System.Enum.GetValues(typeof(GameData.CHAR_CONDITION)))
		{
			Singleton<UserData>.Instance.conditionDictionary[id] = 0;
		}

		// After Clear, every BONUS_TYPE is added as false.
		Singleton<UserData>.Instance.bonusDictionary.Clear();
		foreach(GameData.BONUS_TYPE id in System.Enum.GetValues(typeof(GameData.BONUS_TYPE)))
		{
			if(!Singleton<UserData>.Instance.bonusDictionary.ContainsKey(id))
			{
				Singleton<UserData>.Instance.bonusDictionary[id] = false;
			}
		}
		
		



		// A separate empty List per character, so unlocked skins are tracked independently for
		// each one.
		Singleton<UserData>.Instance.charSkinIsUnlockDictionary.Clear();
		foreach(GameData.CHAR_ID id in System.Enum.GetValues(typeof(GameData.CHAR_ID)))
		{
			if(!Singleton<UserData>.Instance.charSkinIsUnlockDictionary.ContainsKey(id))
			{
				Singleton<UserData>.Instance.charSkinIsUnlockDictionary[id] = new List<int>();
			}
		}
		
		// Every character starts with skin index 0 selected.
		Singleton<UserData>.Instance.charSkinSelectDictionary.Clear();
		foreach(GameData.CHAR_ID id in System.Enum.GetValues(typeof(GameData.CHAR_ID)))
		{
			if(!Singleton<UserData>.Instance.charSkinSelectDictionary.ContainsKey(id))
			{
				Singleton<UserData>.Instance.charSkinSelectDictionary[id] = 0;
			}
		}
		

		// Each MISSION_TYPE starts at "0/0", the same value the load path uses for missing
		// entries.
		Singleton<UserData>.Instance.missionLevelDictionary.Clear();
		foreach(GameData.MISSION_TYPE id in System.Enum.GetValues(typeof(GameData.MISSION_TYPE)))
		{
			if(!Singleton<UserData>.Instance.missionLevelDictionary.ContainsKey(id))
			{
				Singleton<UserData>.Instance.missionLevelDictionary[id] = "0/0";
			}
		}
		

		
		// Each ONOFF_ID starts false.
		Singleton<UserData>.Instance.onOffDictionary.Clear();
		foreach(GameData.ONOFF_ID id in System.Enum.GetValues(typeof(GameData.ONOFF_ID)))
		{
			if(!Singleton<UserData>.Instance.onOffDictionary.ContainsKey(id))
			{
				Singleton<UserData>.Instance.onOffDictionary[id] = false;
			}
		}

		// Each UPGRADE_TYPE starts at 0 upgrades.
		Singleton<UserData>.Instance.upgradeDictionary.Clear();
		foreach(GameData.UPGRADE_TYPE id in System.Enum.GetValues(typeof(GameData.UPGRADE_TYPE)))
		{
			if(!Singleton<UserData>.Instance.upgradeDictionary.ContainsKey(id))
			{	
				Singleton<UserData>.Instance.upgradeDictionary[id] = 0;
			}
		}
		

		// Per-character best scores start at 0 for every CHAR_ID.
		Singleton<UserData>.Instance.charBestDictionary.Clear();
		foreach(GameData.CHAR_ID id in System.Enum.GetValues(typeof(GameData.CHAR_ID)))
		{
			if(!Singleton<UserData>.Instance.charBestDictionary.ContainsKey(id))
			{	
				Singleton<UserData>.Instance.charBestDictionary[id] = 0;
			}
		}
	

		// No weekly mission set starts complete.
		Singleton<UserData>.Instance.isCompleteWeeklySet.Clear();
		foreach(GameData.WEEKLY_MISSION_SET id in System.Enum.GetValues(typeof(GameData.WEEKLY_MISSION_SET)))
		{
			if(!Singleton<UserData>.Instance.isCompleteWeeklySet.ContainsKey(id))
			{	
				Singleton<UserData>.Instance.isCompleteWeeklySet[id] = false;
			}
		}
		
		

		// Only MAP_CITY starts unlocked, matching the default selectedMapID set at the top of
		// initData.
		Singleton<UserData>.Instance.mapDictionary.Clear();
		foreach(GameData.MAP_ID id in System.Enum.GetValues(typeof(GameData.MAP_ID)))
		{
			if(!Singleton<UserData>.Instance.mapDictionary.ContainsKey(id))
			{	
				if(id == GameData.MAP_ID.MAP_CITY)
				{
					Singleton<UserData>.Instance.mapDictionary[id] = true;
				}
				else
				{
					Singleton<UserData>.Instance.mapDictionary[id] = false;
				}				
			}
		}
		
		
		Singleton<UserData>.Instance.charTotalDictionary.Clear();
		foreach(GameData.CHAR_ID id in System.Enum.GetValues(typeof(GameData.CHAR_ID)))
		{
			if(!Singleton<UserData>.Instance.charTotalDictionary.ContainsKey(id))
			{	
				Singleton<UserData>.Instance.charTotalDictionary[id] = 0;
			}
		}

		// The same three PET_ID values skipped on the load path are skipped here, so they have no
		// skin entry.
		Singleton<UserData>.Instance.petSkinSelectDictionary.Clear();
		foreach(GameData.PET_ID id in System.Enum.GetValues(typeof(GameData.PET_ID)))
		{
			if(!Singleton<UserData>.Instance.petSkinSelectDictionary.ContainsKey(id) && 
			   id != GameData.PET_ID.PET_EMPTY && id != GameData.PET_ID.PET_NON && id != GameData.PET_ID.PET_MAX)
			{	
				Singleton<UserData>.Instance.petSkinSelectDictionary[id] = 0;
			}
		}
		
		
		// Each INTEGER_ID starts at 0.
		Singleton<UserData>.Instance.integerDictionary.Clear();
		foreach(GameData.INTEGER_ID id in System.Enum.GetValues(typeof(GameData.INTEGER_ID)))
		{
			if(!Singleton<UserData>.Instance.integerDictionary.ContainsKey(id))
			{	
				Singleton<UserData>.Instance.integerDictionary[id] = 0;
			} 
		}


		// Each STAGE_MODE_ID starts at level 0.
		Singleton<UserData>.Instance.stageModeLevelDic.Clear();
		foreach(GameData.STAGE_MODE_ID id in System.Enum.GetValues(typeof(GameData.STAGE_MODE_ID)))
		{
			if(!Singleton<UserData>.Instance.stageModeLevelDic.ContainsKey(id))
			{	
				Singleton<UserData>.Instance.stageModeLevelDic[id] = 0;
			}
		}
		
		// Each STATUS_ID starts at 0.
		Singleton<UserData>.Instance.statusDictionary.Clear();
		foreach(GameData.STATUS_ID id in System.Enum.GetValues(typeof(GameData.STATUS_ID)))
		{
			if(!Singleton<UserData>.Instance.statusDictionary.ContainsKey(id))
			{	
				Singleton<UserData>.Instance.statusDictionary[id] = 0;
			}
		}


		// The random pool starts with CHAR_SALESMAN as its only member and no next random
		// character chosen.
		Singleton<UserData>.Instance.randomCharacterList.Clear();
		Singleton<UserData>.Instance.randomCharacterList.Add(GameData.CHAR_ID.CHAR_SALESMAN);
		Singleton<UserData>.Instance.randomNextCharacter = null;




		// Mode, time score and best character start at the same values the load path uses when
		// those keys are absent.
		Singleton<UserData>.Instance.selectedModeID = GameData.MODE_ID.NORMAL;
		Singleton<UserData>.Instance.TimeScore = 0;
		Singleton<UserData>.Instance.bestCharID = GameData.CHAR_ID.CHAR_NON;

		// Starts with 20, the same count a save without the key receives.
		Singleton<UserData>.Instance.pvpTicketCount = 20;
		
		Singleton<UserData>.Instance.saveVersion = 0;
		Singleton<UserData>.Instance.HardScore = 0;

		// Starts at 0 here, while the load path uses 1 when the key is absent.
		Singleton<UserData>.Instance.minScoreCount = 0;
		
		Singleton<UserData>.Instance.nextWeeklyMissionDay = 0;
		Singleton<UserData>.Instance.relayBest = 0;


		// Starts at 0 here, while the load path uses -1 when the key is absent.
		Singleton<UserData>.Instance.tutorialCount = 0;

		// -1 marks no previous item and no dragon character, the same values the load path uses
		// for missing keys.
		Singleton<UserData>.Instance.beforeItem = -1;
		Singleton<UserData>.Instance.dragonCharacterID = -1;
		Singleton<UserData>.Instance.dragonEgg = 0;
		Singleton<UserData>.Instance.BattleScore = 0;

		
		

	}
		
	
}
