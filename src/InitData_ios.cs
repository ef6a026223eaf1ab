/*
 * Moves a player's saved state from older per-value save keys into the shared `UserData` singleton
 * and the `SaveData` store, or hands off to `InitData_android` once that move has been done.
 * `initData` checks the `"updateNewData"` flag. When it is set, it delegates straight to
 * `InitData_android.initData`. Otherwise it loads each old key, or applies a default when the key
 * is absent. It then mirrors each value into `SaveData` as a string, backfills dictionary entries
 * for enum values not yet saved, and counts daily attendance. It finishes with
 * `InitData_android.updateAllSaveData` and sets the flag. `updateBonusItemList` separately reloads
 * only the bonus dictionary.
 */
using UnityEngine;
using System;

/// <summary>
/// Stateless apart from the singleton access. All data lives in `UserData`, `SaveData` and the
/// saved keys.
/// </summary>
public class InitData_ios : Singleton<InitData_ios> {

	/// <summary>
	/// The whole migration branch runs at most once per save. The flag written at the very end
	/// sends later calls to the other branch. If anything throws before that write, the next call
	/// repeats the migration from the start.
	/// </summary>
	public void initData()
	{
		UserData userData = Singleton<UserData>.Instance;

		// The flag key's presence alone picks the branch; its stored value is never read here.
		if (ES2.Exists("updateNewData"))
		{
			// The `UserData` reference fetched above is unused on this branch.
			Singleton<InitData_android> .Instance.initData ();
		}
		else
		{
			//save의 초기값셋팅 실행.
			Singleton<InitData_android> .Instance.initSaveData ();

			// These flags are written into the current `iconDictionary`. The load a few lines
			// below replaces that whole object when `"IconNew"` exists.
			userData.iconDictionary[GameData.ICON_ID.UNLOCK_FIRST] = true;
			userData.iconDictionary[GameData.ICON_ID.COIN_BONUS] = true;
			userData.iconDictionary[GameData.ICON_ID.UNLOCK_MAP_FIRST] = true;
			userData.iconDictionary[GameData.ICON_ID.IS_ACCESS_DATE_AFTER] = true;
			userData.iconDictionary[GameData.ICON_ID.IS_UPDATE_LOCK_GACHA] = true;
			userData.iconDictionary[GameData.ICON_ID.IS_FIRST_EXIT_PROMOTION] = true;
			userData.iconDictionary[GameData.ICON_ID.IS_SHOW_SAVE_NOTICE] = true;

			Debug.Log("IOS SAVE INIT");

			//------------------------------------------------------------------------------------------------------------
			//팩토리에 있던 기존 load문.
			//load캐릭터 셋팅.
			userData.selectedCharID = GameData.CHAR_ID.CHAR_SALESMAN;
			if (ES2.Exists("character"))
			{
				// The saved character is mirrored to `SaveData` as its integer enum value in
				// string form. With no saved key, the `CHAR_SALESMAN` default stays only in
				// `UserData`.
				userData.selectedCharID = ES2.Load<GameData.CHAR_ID>("character");

				Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.SELECTED_CHAR, Convert.ToInt32 (userData.selectedCharID).ToString ());
			}

			//Load Score 정보
			if (ES2.Exists("totalScore"))
			{
				userData.TotalScore = ES2.Load<int>("totalScore");
				Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.TOTAL_SCORE, userData.TotalScore.ToString());
			}

			if (ES2.Exists("bestScore"))
			{
				userData.BestScore = ES2.Load<int>("bestScore");
				Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.BEST_SCORE, userData.BestScore.ToString());
			}

			if (ES2.Exists("IconNew"))
			{
				userData.iconDictionary = ES2.LoadDictionary<GameData.ICON_ID, bool>("IconNew");

				// A loaded dictionary without `UNLOCK_FIRST` gets the mode and map unlock flags
				// set to true once. `UNLOCK_FIRST` is then added and the result saved back, so
				// this block does not fire again.
				if(userData.iconDictionary.ContainsKey(GameData.ICON_ID.UNLOCK_FIRST) == false)
				{
					userData.iconDictionary[GameData.ICON_ID.UNLOCK_MODE] = true;
					userData.iconDictionary[GameData.ICON_ID.UNLOCK_MAP] = true;
					userData.iconDictionary[GameData.ICON_ID.UNLOCK_MODE_THIEF] = true;
					userData.iconDictionary[GameData.ICON_ID.UNLOCK_MODE_VOLT] = true;
					userData.iconDictionary[GameData.ICON_ID.UNLOCK_MODE_WAVE] = true;
					userData.iconDictionary[GameData.ICON_ID.UNLOCK_FIRST] = true;

					ES2.Save<GameData.ICON_ID, bool>(userData.iconDictionary, "IconNew");
				}
			}
			else
			{
				//처음 한번만 타는 코드.
				foreach (GameData.ICON_ID tempID in Enum.GetValues(typeof(GameData.ICON_ID)))
				{
					//키값이 없으면 setting.
					//경우의 수 :
					//1. 처음 게임을 시작한 사람
					//2. iconNew에 플래그 값이 새로 추가된 경우.

					if(userData.iconDictionary.ContainsKey(tempID) == false)
					{
						userData.iconDictionary[tempID] = false;
					}
				}

				userData.iconDictionary[GameData.ICON_ID.UNLOCK_FIRST] = true;

				ES2.Save<GameData.ICON_ID, bool>(userData.iconDictionary, "IconNew");
			}

			// This snapshot is taken before the icon backfill loop further down, so keys added
			// there are not in this string.
			Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.ICON_NEW, Singleton<SaveData> .Instance.getDictionaryToString (userData.iconDictionary));

			if (ES2.Exists ("selectedpet"))
			{
				userData.selectedPetID = ES2.Load<GameData.PET_ID>("selectedpet");
			}
			else
			{
				// With no saved pet, the choice depends on the already-loaded total score. For
				// example, 5000 gives `PET_DOG`, while 4999 gives `PET_EMPTY` and raises the pet
				// shop icon flag. `TotalScore` is whatever `UserData` held if `"totalScore"` was
				// absent.
				if(userData.TotalScore >= 5000)
				{
					userData.selectedPetID = GameData.PET_ID.PET_DOG;
				}
				else
				{
					userData.selectedPetID = GameData.PET_ID.PET_EMPTY;
					userData.updateIconNew(GameData.ICON_ID.ICON_PET_SHOP, true);
				}
			}
			Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.SELECTED_PET, Convert.ToInt32 (userData.selectedPetID).ToString 	());

			if (ES2.Exists("playCount"))
			{
				userData.PlayCount = ES2.Load<int>("playCount");
				Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.PLAY_COUNT, userData.PlayCount.ToString());
			}

			if (ES2.Exists("music"))
			{
				userData.bMusic = ES2.Load<bool>("music");
			}
			else
			{
				userData.bMusic = true;
			}
			Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.IS_ON_BGM, userData.bMusic.ToString());

			if (ES2.Exists("sound"))
			{
				userData.bSound = ES2.Load<bool>("sound");
			}
			else
			{
				userData.bSound = true;
			}
			Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.IS_ON_EFFECT, userData.bSound.ToString());


			if (ES2.Exists("vibration"))
			{
				userData.bVibration = ES2.Load<bool>("vibration");
			}
			else
			{
				userData.bVibration = false;
			}
			Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.IS_ON_VIBRATOR, userData.bVibration.ToString());

			if (ES2.Exists("swap"))
			{
				userData.bSwap = ES2.Load<bool>("swap");
			}
			else
			{
				userData.bSwap = false;
			}
			Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.IS_ON_SWAP, userData.bSwap.ToString());

			if (ES2.Exists("coinCount"))
			{
				userData.coinCount = ES2.Load<int>("coinCount");
			}
			else
			{
				// A missing coin count starts at 100. It is written back immediately, so later
				// runs load it instead of re-granting it.
				userData.coinCount = 100;
				ES2.Save<int>(userData.coinCount, "coinCount");
			}
			Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.COIN_COUNT, userData.coinCount.ToString());
			
			if (ES2.Exists("coinIncentive"))
				userData.coinIncentive = ES2.Load<int>("coinIncentive");
			else
			{
				userData.coinIncentive = 0;
				// The incentive is reset to 0 before `updateCoinIncentive` is called, so that call
				// starts from zero.
				userData.updateCoinIncentive();
			}

			Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.COIN_INCENTIVE, userData.coinIncentive.ToString());
			
			if (ES2.Exists("UserCharacter"))
				userData.charDictionary = ES2.LoadDictionary<GameData.CHAR_ID, bool>("UserCharacter");
			else
			{
				//처음 한번만 타는 코드.
				foreach (GameData.CHAR_ID tempID in Enum.GetValues(typeof(GameData.CHAR_ID)))
				{
					// On first creation, `CHAR_NON` and `CHAR_MAX` are skipped. Only the enum
					// value 0 and `CHAR_RANDOM` start unlocked; every other character starts
					// locked.
					if(tempID != GameData.CHAR_ID.CHAR_NON && tempID != GameData.CHAR_ID.CHAR_MAX)
					{
						if(tempID == 0 || tempID == GameData.CHAR_ID.CHAR_RANDOM)
						{
							userData.charDictionary[tempID] = true;
						}
						else
						{
							userData.charDictionary[tempID] = false;
						}
					}
				}
				
				ES2.Save<GameData.CHAR_ID, bool>(userData.charDictionary, "UserCharacter");
			}

			// Backfills every `CHAR_ID` value missing from a loaded or freshly built dictionary as
			// locked. This includes `CHAR_NON` and `CHAR_MAX`, so newly added enum values appear
			// without a save reset.
			foreach (GameData.CHAR_ID tempID in Enum.GetValues(typeof(GameData.CHAR_ID)))
			{
				//키값이 없으면 setting.
				if(userData.charDictionary.ContainsKey(tempID) == false)
				{
					userData.charDictionary[tempID] = false;
				}
			}

			Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.USER_CHARACTER, Singleton<SaveData> .Instance.getDictionaryToString (userData.charDictionary));
			
			if (ES2.Exists("PetInfo"))
				userData.petDictionary = ES2.LoadDictionary<GameData.PET_ID, string>("PetInfo");
			else
			{
				foreach (GameData.PET_ID tempID in Enum.GetValues(typeof(GameData.PET_ID)))
				{
					// On first creation, `PET_DOG` gets `"1/0"` and every other pet `"0/0"`. These
					// strings are stored as they are.
					if(tempID == GameData.PET_ID.PET_DOG)
						userData.petDictionary[tempID] = "1/0";
					else
						userData.petDictionary[tempID] = "0/0";
				}
				
				ES2.Save<GameData.PET_ID, string>(userData.petDictionary, "PetInfo");
			}

			Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.USER_PET, Singleton<SaveData> .Instance.getDictionaryToString (userData.petDictionary));

			//있는지 체크, 혹은 enum이 추가되었는지 체크.
			foreach (GameData.ICON_ID tempID in Enum.GetValues(typeof(GameData.ICON_ID)))
			{
				//키값이 없으면 setting.
				//경우의 수 :
				//1. 처음 게임을 시작한 사람
				//2. iconNew에 플래그 값이 새로 추가된 경우.
				
				if(userData.iconDictionary.ContainsKey(tempID) == false)
				{
					userData.iconDictionary[tempID] = false;
				}
			}

			// Missing pets get `"0/0"`. This runs after the `USER_PET` string was built, so
			// backfilled pets reach `userData` only.
			foreach (GameData.PET_ID tempID in Enum.GetValues(typeof(GameData.PET_ID)))
			{
				if(userData.petDictionary.ContainsKey(tempID) == false)
				{
					userData.petDictionary[tempID] = "0/0";
				}
			}


			if (ES2.Exists("ConditionInfo"))
			{
				userData.conditionDictionary = ES2.LoadDictionary<GameData.CHAR_CONDITION, int>("ConditionInfo");
			}

			// This backfill must run before the attendance increment below. That increment indexes
			// `CONDITION_ATTENDANCE` directly and would throw `KeyNotFoundException` if the key
			// were absent.
			foreach (GameData.CHAR_CONDITION tempID in Enum.GetValues(typeof(GameData.CHAR_CONDITION)))
			{
				//키값이 없으면 setting.
				if(userData.conditionDictionary.ContainsKey(tempID) == false)
				{
					userData.conditionDictionary[tempID] = 0;
				}
			}

			Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.CONDITION, Singleton<SaveData> .Instance.getDictionaryToString (userData.conditionDictionary));


			//접속 출근 정보를 로드
			userData.lateWeek = string.Empty;
			if (ES2.Exists("LateWeek"))
			{
				userData.lateWeek = ES2.Load<string>("LateWeek");
				Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.LATE_WEEK, userData.lateWeek.ToString());
			}
			
			// `-1` marks "never visited". It makes the new-day test below true for any real year,
			// because the current year is always greater than `-1`.
			userData.lateDay = -1;
			if (ES2.Exists("LateDay"))
			{
				userData.lateDay = ES2.Load<int>("LateDay");
				Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.LATE_DAY, userData.lateDay.ToString());
			}
			
			userData.lateYear = -1;
			if (ES2.Exists("LateYear"))
			{
				userData.lateYear = ES2.Load<int>("LateYear");
				Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.LATE_YEAR, userData.lateYear.ToString());
			}
			
			
			//마지막 접속한 맵의 아이디를 불러온다.
			userData.selectedMapID = GameData.MAP_ID.MAP_CITY;
			if (ES2.Exists("selectedMapID"))
			{
				userData.selectedMapID = ES2.Load<GameData.MAP_ID>("selectedMapID");
				
				Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.SELECTED_MAP, Convert.ToInt32 (userData.selectedMapID).ToString());
			}
			
			if (ES2.Exists("MapInfo"))
			{
				userData.mapDictionary = ES2.LoadDictionary<GameData.MAP_ID, bool>("MapInfo");
				Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.USER_MAP, Singleton<SaveData> .Instance.getDictionaryToString (userData.mapDictionary));
			}

			userData.selectedModeID = GameData.MODE_ID.NORMAL;
			if (ES2.Exists("selectedModeID"))
			{
				userData.selectedModeID = ES2.Load<GameData.MODE_ID>("selectedModeID");
				
				Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.SELECTED_MODE, Convert.ToInt32 (userData.selectedModeID).ToString());
			}
//----------------------------------------------------
			userData.TimeScore = 0;
			if (ES2.Exists("timeScore"))
			{
				userData.TimeScore = ES2.Load<int>("timeScore");
				Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.TIME_SCORE, userData.TimeScore.ToString());
			}

			userData.WaveScore = 0;
			if (ES2.Exists("waveScore"))
			{
				userData.WaveScore = ES2.Load<int>("waveScore");
				Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.WAVE_SCORE, userData.WaveScore.ToString());
			}

			// Thief score defaults to 1, unlike the other mode scores, which default to 0.
			userData.ThiefScore = 1;
			if (ES2.Exists("thiefScore"))
			{
				userData.ThiefScore = ES2.Load<int>("thiefScore");
				Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.THIEF_SCORE, userData.ThiefScore.ToString());
			}

			userData.inviteCode = "-1";
			if (ES2.Exists("inviteCode"))
			{
				userData.inviteCode = ES2.Load<string>("inviteCode");
				Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.INVITE_CODE, userData.inviteCode.ToString());
			}

			userData.VoltScore = 0;
			if (ES2.Exists("voltScore"))
			{
				userData.VoltScore = ES2.Load<int>("voltScore");
				Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.VOLT_SCORE, userData.VoltScore.ToString());
			}

			// `DateTime.Today` is local time, so the day boundary follows the device clock and
			// time zone.
			System.DateTime currentDate = System.DateTime.Today;
			string strCurrentWeek = currentDate.DayOfWeek.ToString();
			int iCurrentDay = currentDate.DayOfYear;
			int iCurrentYear = currentDate.Year;

			// Compares by year first, then by day of year. For example, last visit year 10 day 365
			// and today year 11 day 1 counts as new because the year is greater. The same year and
			// day 200 both times does not count.
			bool isNewDay = iCurrentYear > userData.lateYear || (iCurrentYear == userData.lateYear && iCurrentDay > userData.lateDay);
			
			// Attendance goes up at most once per calendar day, and on every first run.
			if (userData.lateDay < 0 || isNewDay)
			{
				++userData.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_ATTENDANCE];
			}
			
			string strSaturday = "Saturday";

			// `DayOfWeek.ToString()` returns the enum name, which is not culture-dependent. So
			// this compares reliably against `"Saturday"` and counts only the first visit on a
			// Saturday.
			if (isNewDay && strCurrentWeek == strSaturday)
			{
				++userData.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_WEEK_END];
			}
			
			//방금 접속한 시점으로 lateDay를 초기화해준다.
			userData.lateDay = iCurrentDay;
			userData.lateWeek = strCurrentWeek;
			userData.lateYear = iCurrentYear;
			
			foreach (GameData.MAP_ID tempID in Enum.GetValues(typeof(GameData.MAP_ID)))
			{
				//키값이 없으면 setting.
				if(userData.mapDictionary.ContainsKey(tempID) == false)
				{
					// A missing map key is unlocked only for the enum value 0; all others start
					// locked. This backfill runs after the `USER_MAP` snapshot, which is taken
					// only when `"MapInfo"` existed.
					if(tempID == 0)
					{
						userData.mapDictionary[tempID] = true;
					}
					else
					{
						userData.mapDictionary[tempID] = false;
					}
				}
			}
			
			// Writing the visit date back makes the attendance counters increment only once per
			// day across launches.
			ES2.Save<string>(strCurrentWeek, "LateWeek");
			ES2.Save<int>(iCurrentDay, "LateDay");
			ES2.Save<int>(iCurrentYear, "LateYear");
			// The condition counters are saved after the increments above, so the new counts
			// persist under the old key too.
			ES2.Save<GameData.CHAR_CONDITION , int>(userData.conditionDictionary, "ConditionInfo");
			
			

			// `CHAR_NON` is the default when no best character was saved. This value is not
			// mirrored into `SaveData`.
			userData.bestCharID = GameData.CHAR_ID.CHAR_NON;
			if(ES2.Exists("bestCharacterID"))
			{
				userData.bestCharID = ES2.Load<GameData.CHAR_ID>("bestCharacterID");
			}

			if (ES2.Exists("bonusItem"))
			{
				userData.bonusDictionary = ES2.LoadDictionary<GameData.BONUS_TYPE, bool>("bonusItem");
			}
			else
			{
				//처음 한번만 타는 코드.
				foreach (GameData.BONUS_TYPE tempID in Enum.GetValues(typeof(GameData.BONUS_TYPE)))
				{
					// On first creation, every bonus type starts false and is saved at once.
					userData.bonusDictionary[tempID] = false;
				}
				
				ES2.Save<GameData.BONUS_TYPE, bool>(userData.bonusDictionary, "bonusItem");
			}

			Singleton<SaveData> .Instance.setData (SaveData.SAVE_DATA.BONUS_ITEM, Singleton<SaveData> .Instance.getDictionaryToString (userData.bonusDictionary));


			//---------------------------- android

			Singleton<InitData_android> .Instance.updateAllSaveData ();


			//추가된 save값들을 로드한 후에 마지막 로드를 하고 플래그를 true로
			//경우의 수 : 처음 실행. 로드하는 동안에 gameSaveLoad에서 false를 true로 바꿔줬을 경우.
			ES2.Save<bool>(true, "updateNewData");
		}
	}

	public void updateBonusItemList()
	{
		// With no saved `"bonusItem"` key, the current `bonusDictionary` is left untouched.
		if (ES2.Exists("bonusItem"))
		{
			//bonus dictionary가 save파일에 있을 경우 save파일로부터 dictionary를 로드
			Singleton<UserData>.Instance.bonusDictionary = ES2.LoadDictionary<GameData.BONUS_TYPE, bool>("bonusItem");
		}
	}
}
