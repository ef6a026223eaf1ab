/*
 * Runs the weekly-mission picker popup. On Start it chooses an incomplete themed character set,
 * saving it or skipping sets whose characters are all unlocked. It then lays out the set's two to
 * four characters and rolls a highlight across the still-locked ones until the player presses
 * stop. Update slows the roll and then blinks the cell it lands on. _updateWeeklyMission writes
 * that character's weekly reward entries and reset counters to save data before the popup destroys
 * itself. A single locked character skips the roll and goes straight to the blink.
 */
using UnityEngine;
using System.Collections.Generic;

public class WeeklySelectPopupManager : MonoBehaviour, IPopupUI {

	public GameObject weeklyTitle;
	public GameObject weeklySetName;
	public GameObject stopButton;
	/// <summary>
	/// Seconds since the last roll step or blink toggle. It is shared by both phases of Update.
	/// </summary>
	private float _nowTime;
	/// <summary>
	/// Set by the stop button; starts the slowdown.
	/// </summary>
	private bool _isStartSlow;
	/// <summary>
	/// Extra delay added to the 0.1 s roll interval. It grows by 0.1 every half second after stop.
	/// </summary>
	private float _slowTime;
	private float _slowNowTime;
	/// <summary>
	/// Gates Update; showWeeklyPopup sets it to true, and the end of the blink sets it to false.
	/// </summary>
	private bool _startLoop;
	/// <summary>
	/// False while the highlight rolls, true during the final blink on the chosen cell.
	/// </summary>
	private bool _isSelectCharacter;
	/// <summary>
	/// Filled in the inspector. Layout code indexes up to slot 3, so it needs at least four cells.
	/// </summary>
	public List<CharacterCell> characterList = new List<CharacterCell>();
	/// <summary>
	/// The subset of characterList whose characters are still locked. _selectCharacterIndex indexes
	/// this list, not characterList.
	/// </summary>
	private List<CharacterCell> _activeCharacterList = new List<CharacterCell>();
	private int _selectCharacterIndex;
	private int _selectCharacterEffectCount;
	private int _maxCharacterCount;

	/// <summary>
	/// isOn tracks whether the select highlight is showing during the blink phase.
	/// </summary>
	[System.Serializable]
	public class CharacterCell {
		public GameData.WEEKLY_REWARD_CHARACTER_TYPE characterType;
		public GameObject cell;
		public GameObject character;
		public UILabel name;
		public GameObject select;
		public GameObject complete;
		public bool isOn;
	}

	private void Start () {
		_selectCharacterIndex = 0;

		// May call closePopup. Destroy is deferred, so the sprite setup below still runs.
		_selectWeeklySet();

		if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			stopButton.GetComponent<UISprite>().spriteName = "ui_weekly_stop_button_kr";
		} else {
			stopButton.GetComponent<UISprite>().spriteName = "ui_weekly_stop_button";
		}
	}

	private void OnEnable() {
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}
	
	private void OnDisable() {
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this) == true) {
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}

	/// <summary>
	/// Returns the saved current set if one exists. Otherwise it picks an incomplete set at random,
	/// or returns null when none is left. The very first pick is limited to two sets: THREE_KINGDOM
	/// or GREECE_GOD for Korean, Chinese and Japanese, and OZ or GREECE_GOD for other languages.
	/// After that, any incomplete set can be picked.
	/// </summary>
	private GameData.WEEKLY_MISSION_SET? _getWeeklyMissionSet () {
		if (Singleton<UserData>.Instance.missionWeeklyNowSet == null) {
			List<GameData.WEEKLY_MISSION_SET> missionSetList = new List<GameData.WEEKLY_MISSION_SET>();

			if (Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.IS_FIRST_WEEKLY_MISSION] == false) {
				foreach (KeyValuePair<GameData.WEEKLY_MISSION_SET, bool> item in Singleton<UserData>.Instance.isCompleteWeeklySet)
				{
					if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN ||
						Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH ||
						Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH ||
						Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE) {

					    if (item.Value == false) {
					    	if (item.Key == GameData.WEEKLY_MISSION_SET.THREE_KINGDOM || item.Key == GameData.WEEKLY_MISSION_SET.GREECE_GOD) {
					        	missionSetList.Add(item.Key);
					    	}
					    }
					} else {
						if (item.Value == false) {
					    	if (item.Key == GameData.WEEKLY_MISSION_SET.OZ || item.Key == GameData.WEEKLY_MISSION_SET.GREECE_GOD) {
					        	missionSetList.Add(item.Key);
					    	}
					    }
					}
				}

				// Marks the first pick as done, so every later pick uses the unrestricted branch
				// below.
				Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.IS_FIRST_WEEKLY_MISSION, true);
			} else {
				foreach (KeyValuePair<GameData.WEEKLY_MISSION_SET, bool> item in Singleton<UserData>.Instance.isCompleteWeeklySet)
			    {
			        if (item.Value == false) {
			        	missionSetList.Add(item.Key);
			    	}
			    }
			}

		    if (missionSetList.Count == 0) {
		    	return null;
		    } else {
		    	// The int overload of Random.Range excludes its upper bound, so every index in the
		    	// list can be chosen.
		    	int randomIndex = Random.Range(0, missionSetList.Count);
	    		return missionSetList[randomIndex];
		    }
	    } else {
	    	return Singleton<UserData>.Instance.missionWeeklyNowSet.Value;
	    }
	}

	private void _selectWeeklySet () {
		GameData.WEEKLY_MISSION_SET? missionWeeklySet = _getWeeklyMissionSet();
		if (missionWeeklySet == null) {
			closePopup();
		} else {
			GameData.WEEKLY_MISSION_SET weeklyMissionSet = missionWeeklySet.Value;

			// This stays true only when every character in the set is already unlocked. A set with
			// no characters listed also leaves it true.
			bool isExistIncompleteCharacter = true;
			var missionSets = _getWeeklyCharacterSet(weeklyMissionSet);
			for (int i = 0; i < missionSets.Count; i++) {
				GameData.CHAR_ID charId = Singleton<GameData>.Instance.getWeeklyCharacterID(missionSets[i]);
				bool isUnlockCharacter = Singleton<GameData>.Instance.getIsUnlockCharacter(charId);
				if (isUnlockCharacter == false) {
					isExistIncompleteCharacter = false;
					break;
				}
			}

			// A fully unlocked set is marked complete and saved, and any saved current set is
			// cleared. The method then calls itself to pick again. Each pass completes one more
			// set, so the recursion ends when a set with a locked character is found or no set is
			// left.
			if (isExistIncompleteCharacter == true) {
				Singleton<UserData>.Instance.missionWeeklyNowSet = null;
				Singleton<UserData>.Instance.isCompleteWeeklySet[weeklyMissionSet] = true;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_WEEKLY_GET_REWARD, 
													 Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.isCompleteWeeklySet));
				Singleton<SaveData>.Instance.updateSaveData();

				_selectWeeklySet();
			} else {
				Singleton<UserData>.Instance.missionWeeklyNowSet = weeklyMissionSet;
				// Saves the set as its integer enum value, so the pick survives a restart and is
				// reused by _getWeeklyMissionSet.
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_WEEKLY_NOW_SET, System.Convert.ToInt32(Singleton<UserData>.Instance.missionWeeklyNowSet).ToString());
				Singleton<SaveData>.Instance.updateSaveData();

				_updateWeeklyMissionPopup(weeklyMissionSet);
				showWeeklyPopup();
			}
		}
	}

	private void _updateWeeklyMissionPopup (GameData.WEEKLY_MISSION_SET weeklyMissionSet) {
		string titleSpriteName = string.Empty;
		string setName = string.Empty;
		switch(weeklyMissionSet) {
			case GameData.WEEKLY_MISSION_SET.THREE_KINGDOM :
				setName = "ui_weekly_select_title";
			break;
			case GameData.WEEKLY_MISSION_SET.GREECE_GOD :
				setName = "ui_weekly_select_title_greece";
			break;
			case GameData.WEEKLY_MISSION_SET.HALLOWEEN :
				setName = "ui_weekly_select_title_halloween";
			break;
			case GameData.WEEKLY_MISSION_SET.SUPERNATURAL :
				setName = "ui_weekly_select_title_supernatural";
			break;
			case GameData.WEEKLY_MISSION_SET.OLYMPIC :
				setName = "ui_weekly_select_title_olympic";
			break;
			case GameData.WEEKLY_MISSION_SET.HALFMAN_HALFBEAST :
				setName = "ui_weekly_select_title_halfmanhalfbeast";
			break;
			case GameData.WEEKLY_MISSION_SET.RIDER :
				setName = "ui_weekly_select_title_rider";
			break;
			case GameData.WEEKLY_MISSION_SET.WEDDING :
				setName = "ui_weekly_select_title_wedding";
			break;
			case GameData.WEEKLY_MISSION_SET.FANTASY :
				setName = "ui_weekly_select_title_fantasy";
			break;
			case GameData.WEEKLY_MISSION_SET.OZ :
				setName = "ui_weekly_select_title_oz";
			break;
			case GameData.WEEKLY_MISSION_SET.SHERLOCKHOLMES :
				setName = "ui_weekly_select_title_sherlockholmes";
			break;
			case GameData.WEEKLY_MISSION_SET.STRATEGIST :
				setName = "ui_weekly_select_title_strategist";
			break;
			case GameData.WEEKLY_MISSION_SET.ALICEINWONDERLAND :
				setName = "ui_weekly_select_title_aliceinwonderland";
			break;
		}
		
		// Adds the language suffix to the set title; for example, GREECE_GOD in English gives
		// ui_weekly_select_title_greece_en.
		if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			titleSpriteName = "ui_weekly_select_text_ko";
			setName += "_ko";
		} else {
			titleSpriteName = "ui_weekly_select_text_en";
			setName += "_en";
		}
			
		weeklyTitle.GetComponent<UISprite>().spriteName = titleSpriteName;
		weeklySetName.GetComponent<UISprite>().spriteName = setName;

		var characterSets = _getWeeklyCharacterSet(weeklyMissionSet);
		_maxCharacterCount = characterSets.Count;
		// A four-character set keeps the inspector positions. Three moves the first cell to (0,
		// 40) and hides the fourth. Two places the first two cells side by side at y = -100 and
		// hides the rest.
		if (_maxCharacterCount == 3) {
			characterList[0].cell.transform.localPosition = new Vector3(0, 40, 0);
			characterList[3].cell.SetActive(false);
		} else if (_maxCharacterCount == 2) {
			characterList[0].cell.transform.localPosition = new Vector3(-150, -100, 0);
			characterList[1].cell.transform.localPosition = new Vector3(150, -100, 0);
			characterList[2].cell.SetActive(false);
			characterList[3].cell.SetActive(false);
		}
		
		// Fills the cells in list order, so slot i always holds the i-th character from
		// _getWeeklyCharacterSet. showWeeklyPopup later reads characterType back from these slots.
		for (int i = 0; i < characterSets.Count; i++) {
			string missionSetItemName = Singleton<GameData>.Instance.getWeeklyItemName(characterSets[i]);
			string weeklyItemCharacterName = "ui_weekly_character_" + missionSetItemName;

			characterList[i].character.GetComponent<UISprite>().spriteName = weeklyItemCharacterName;
			characterList[i].characterType = characterSets[i];
			GameData.CHAR_ID charId = Singleton<GameData>.Instance.getWeeklyCharacterID(characterSets[i]);
			// The display name comes from the character's first skin.
			characterList[i].name.text = Singleton<GameData>.Instance.CharacterPath[charId].skinList[0].aniName.getNameText();
		}
	}

	/// <summary>
	/// Fixed table from mission set to reward characters, in display order. GREECE_GOD has four
	/// characters, WEDDING has two, and the other listed sets have three. Any set without a case
	/// gets an empty list.
	/// </summary>
	private List<GameData.WEEKLY_REWARD_CHARACTER_TYPE> _getWeeklyCharacterSet(GameData.WEEKLY_MISSION_SET weeklyMissionSet) {
		List<GameData.WEEKLY_REWARD_CHARACTER_TYPE> erList = new List<GameData.WEEKLY_REWARD_CHARACTER_TYPE>();
		switch(weeklyMissionSet) {
			case GameData.WEEKLY_MISSION_SET.THREE_KINGDOM :
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GWANU);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_JANGBI);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_DIAOCHAN);
			break;
			case GameData.WEEKLY_MISSION_SET.GREECE_GOD :
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HERMES);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ATHENA);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HADES);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_POSEIDON);
			break;
			case GameData.WEEKLY_MISSION_SET.HALLOWEEN :
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GRIMREAPER);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GHOST);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_PUPPET);
			break;
			case GameData.WEEKLY_MISSION_SET.SUPERNATURAL :
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_INVISIBLE);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_WEATHERMASTER);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_PSYCHOKINESIS);
			break;
			case GameData.WEEKLY_MISSION_SET.OLYMPIC :
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ARCHER);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GYMNAST);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_SWIMMER);
			break;
			case GameData.WEEKLY_MISSION_SET.HALFMAN_HALFBEAST :
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_MEDUSA);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CENTAUR);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ENT);
			break;
			case GameData.WEEKLY_MISSION_SET.RIDER :
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_SKATEBOARDER);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CYCLIST);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_INLINE);
			break;
			case GameData.WEEKLY_MISSION_SET.WEDDING :
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_GROOM);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_BRIDE);
			break;
			case GameData.WEEKLY_MISSION_SET.FANTASY :
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ORC);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_TROLL);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_FAIRY);
			break;
			case GameData.WEEKLY_MISSION_SET.OZ :
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_TINWOODMAN);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_DOROTHY);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_COWARDLYLION);
			break;
			case GameData.WEEKLY_MISSION_SET.SHERLOCKHOLMES :
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HOLMES);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_LESTRADE);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CLIENT);
			break;
			case GameData.WEEKLY_MISSION_SET.DEVIL :
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ASTAROTH);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_DEVILKING);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ABADDON);
			break;
			case GameData.WEEKLY_MISSION_SET.STRATEGIST :
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ZHUGELIANG);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_PANGTONG);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_SIMAYI);
			break;
			case GameData.WEEKLY_MISSION_SET.ALICEINWONDERLAND :
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_ALICE);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_HEARTQUEEN);
				erList.Add(GameData.WEEKLY_REWARD_CHARACTER_TYPE.CHAR_CARDSOLDIER);
			break;
		}
		return erList;
	}

	private void Update () {
		if (_startLoop == false) {
			return;
		}

		if (_isSelectCharacter == true) {
			// In the blink phase, the chosen cell's highlight toggles every 0.5 s and each toggle
			// is counted.
			if (_nowTime > 0.5f) {
				if (_activeCharacterList[_selectCharacterIndex].isOn == true) {
					_activeCharacterList[_selectCharacterIndex].select.SetActive(false);
					_activeCharacterList[_selectCharacterIndex].isOn = false;
				} else {
					_activeCharacterList[_selectCharacterIndex].select.SetActive(true);
					_activeCharacterList[_selectCharacterIndex].isOn = true;
				}
				_selectCharacterEffectCount++;
				_nowTime = 0;
			}
			
			// After the sixth toggle, about three seconds in, the highlight is forced on and the
			// mission is written before the popup closes.
			if (_selectCharacterEffectCount > 5) {
				_startLoop = false;
				_activeCharacterList[_selectCharacterIndex].select.SetActive(true);
				_updateWeeklyMission();
				
				closePopup();
			}
		} else {
			// The roll interval starts at 0.1 s and grows with _slowTime, so the highlight visibly
			// slows after stop.
			if (_nowTime >= (0.1f + _slowTime)) {
				_nextCell();
				_nowTime = 0;
			}
			if (_isStartSlow == true) {
				if (_slowNowTime >= 0.5) {
					_slowTime += 0.1f;
					_slowNowTime = 0;
					// Once _slowTime passes 0.5, the roll ends on whichever cell _nextCell lit
					// last.
					if (_slowTime > 0.5f) {
						// stop
						for (int i = 0; i < _activeCharacterList.Count; i++) {
							// Clears any flash still showing, so only the winning cell's blink is
							// visible.
							_activeCharacterList[i].cell.GetComponent<WeeklySelectCellManager>().cellOff();
						}
						
						_isSelectCharacter = true;
					}
				}
				_slowNowTime += Time.deltaTime;
			}
		}

		_nowTime += Time.deltaTime;
	}

	private void _updateWeeklyMission () {
		// The winner is the cell at _selectCharacterIndex in the active list.
		GameData.WEEKLY_REWARD_CHARACTER_TYPE selectCharacter = _activeCharacterList[_selectCharacterIndex].characterType;

		// Replaces any previous weekly mission entries with three reward entries (coin, mystery
		// box and character) for the chosen character.
		Singleton<UserData>.Instance.weeklyMissionDataList.Clear();
		Singleton<UserData>.Instance.addWeeklyMissionData(GameData.WEEKLY_REWARD_TYPE.COIN, selectCharacter, 20, 1000);
		Singleton<UserData>.Instance.addWeeklyMissionData(GameData.WEEKLY_REWARD_TYPE.MYSTERYBOX, selectCharacter, 70, 1);
		Singleton<UserData>.Instance.addWeeklyMissionData(GameData.WEEKLY_REWARD_TYPE.CHARACTER, selectCharacter, 140, 1);
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_WEEKLY,
											 Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.weeklyMissionDataList));

		if (Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.IS_UPDATE_NOW_DAY] == false) {
			Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.IS_UPDATE_NOW_DAY, false);
		}

		Singleton<UserData>.Instance.weeklyMissionUpdateDate = Singleton<GameData>.Instance.getNowWeeklyMissionDay();
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_WEEKLY_UPDATE_DATE,
											 Singleton<UserData>.Instance.weeklyMissionUpdateDate.ToString());
		
		// Counts days until the next Friday, with Friday itself counting as 7; for example,
		// Wednesday gives 2. It uses the device's local date.
		int weeklyMissionNextDay = 7;
		System.DayOfWeek dayOfWeek = System.DateTime.Today.DayOfWeek;
		if (dayOfWeek == System.DayOfWeek.Friday) {
			weeklyMissionNextDay = 7;
		} else if (dayOfWeek == System.DayOfWeek.Saturday) {
			weeklyMissionNextDay = 6;
		} else if (dayOfWeek == System.DayOfWeek.Sunday) {
			weeklyMissionNextDay = 5;
		} else if (dayOfWeek == System.DayOfWeek.Monday) {
			weeklyMissionNextDay = 4;
		} else if (dayOfWeek == System.DayOfWeek.Tuesday) {
			weeklyMissionNextDay = 3;
		} else if (dayOfWeek == System.DayOfWeek.Wednesday) {
			weeklyMissionNextDay = 2;
		} else if (dayOfWeek == System.DayOfWeek.Thursday) {
			weeklyMissionNextDay = 1;
		}
		Singleton<UserData>.Instance.nextWeeklyMissionDay = weeklyMissionNextDay;
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_WEEKLY_NEXT_DAY, 
											 Singleton<UserData>.Instance.nextWeeklyMissionDay.ToString());

		// Resets the weekly item count for the new mission.
		Singleton<UserData>.Instance.weeklyItemCount = 0;
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_WEEKLY_ITEM_COUNT, 
											 Singleton<UserData>.Instance.weeklyItemCount.ToString());

		// The setData calls above are collected and saved by this single updateSaveData call.
		Singleton<SaveData>.Instance.updateSaveData();

		Singleton<GameData>.Instance.GameManager.showMissionUI(GameData.MAIN_MISSION_TYPE.WEEKLY);
	}

	/// <summary>
	/// Clears every visible cell and shows a complete marker on cells whose characters are already
	/// unlocked. Locked characters are appended to _activeCharacterList, which is not cleared here,
	/// so this should run once per popup. One locked character skips the roll. No locked characters
	/// closes the popup when weeklyMissionIndex + 1 has reached WEEKLY_MISSION_MAX.
	/// </summary>
	public void showWeeklyPopup () {
		int selectCharacter = 0;
		for (int i = 0; i < _maxCharacterCount; i++) {
			characterList[i].isOn = false;
			characterList[i].select.SetActive(false);
			characterList[i].complete.SetActive(false);
		}

		for (int i = 0; i < _maxCharacterCount; i++) {
			GameData.CHAR_ID charId = Singleton<GameData>.Instance.getWeeklyCharacterID(characterList[i].characterType);
			bool isUnlockCharacter = Singleton<GameData>.Instance.getIsUnlockCharacter(charId);
			if (isUnlockCharacter == false) {
				_activeCharacterList.Add(characterList[i]);
			} else {
				characterList[i].complete.SetActive(true);
			}
		}

		if (_activeCharacterList.Count == 0) {
			if (Singleton<UserData>.Instance.weeklyMissionIndex + 1 >= Singleton<GameData>.Instance.WEEKLY_MISSION_MAX) {
				closePopup();
			}
		} else if (_activeCharacterList.Count == 1) {
			_selectCharacter(selectCharacter);
		}

		_startLoop = true;
	}

	/// <summary>
	/// Moves the highlight forward and wraps around; with three active cells it goes 0, 1, 2, 0.
	/// cellOn hides its own flash after 0.1 s.
	/// </summary>
	private void _nextCell () {
		if (_selectCharacterIndex < (_activeCharacterList.Count - 1)) {
			_selectCharacterIndex++;
		} else {
			_selectCharacterIndex = 0;
		}
		_activeCharacterList[_selectCharacterIndex].cell.GetComponent<WeeklySelectCellManager>().cellOn();
	}
	
	/// <summary>
	/// Jumps straight to the blink phase on the given active index, skipping the roll.
	/// </summary>
	private void _selectCharacter (int index) {
		_selectCharacterIndex = index;
		// stop
		for (int i = 0; i < _activeCharacterList.Count; i++) {
			_activeCharacterList[i].cell.GetComponent<WeeklySelectCellManager>().cellOff();
		}
		
		_isSelectCharacter = true;
	}

	/// <summary>
	/// Reads the reward-taken flag of the weekly mission entry at the given index.
	/// </summary>
	private bool _isGetCharacter (int index) {
		var weeklyMissionDataList = Singleton<UserData>.Instance.getWeeklyMissionData();
		return weeklyMissionDataList[index].isGetReward;
	}

	public void onSelectStopButton () {
		// Only starts the slowdown; the roll ends later in Update. Pressing again changes nothing.
		_isStartSlow = true;
	}

	public void closePopup () {
		// Destroy is deferred to the end of the frame; OnDisable then removes the popup from
		// popupUIList.
		Destroy(this.gameObject);
	}

	// IPopupUI
	public void onSelectClose () {
		
	}
}
