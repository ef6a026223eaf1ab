/*
 * Runs a popup that cycles a highlight over candidate dragon cells and saves the one it stops on
 * as the user's dragon character. initSelectEgg fills the cells from the unlock tiers, then
 * showWeeklyPopup collects the still-locked cells into _activeCharacterList and starts the Update
 * loop. Update steps the highlight until onSelectStopButton slows it down. It then blinks the
 * chosen cell, saves the choice and closes the popup. closePopup runs the caller's callback,
 * clears the GameData popup flag and destroys this object.
 */
using UnityEngine;
using System.Collections.Generic;

public class DragonEggSelectPopupManager : MonoBehaviour {
	[System.Serializable]
	public class CharacterCell {
		public GameData.CHAR_ID charID;
		public GameObject cell;
		public GameObject character;
		public UILabel name;
		public GameObject select;
		public GameObject complete;
		public bool isOn;
	}

	/// <summary>
	/// The serialized cells, addressed by index 0 to 3 in the layout code; only the first
	/// _maxCharacterCount of them receive a character.
	/// </summary>
	public List<CharacterCell> characterList = new List<CharacterCell>();
	/// <summary>
	/// Cells whose character is still locked; the highlight cycles only over these, and
	/// _selectCharacterIndex indexes this list, not characterList.
	/// </summary>
	private List<CharacterCell> _activeCharacterList = new List<CharacterCell>();
	public GameObject weeklyTitle;
	public GameObject stopButton;
	/// <summary>
	/// Time since the last highlight step or blink, reset to zero by each one.
	/// </summary>
	private float _nowTime;
	private bool _isStartSlow;
	/// <summary>
	/// Extra delay added to the 0.1 s step interval; it grows while slowing so the highlight
	/// decelerates.
	/// </summary>
	private float _slowTime;
	private float _slowNowTime;
	private bool _startLoop;
	private bool _isSelectCharacter;
	private int _selectCharacterIndex;
	private int _selectCharacterEffectCount;
	private int _maxCharacterCount;
	private System.Action _completeClosePopup; 

	void Start() {
		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			stopButton.GetComponent<UISprite>().spriteName = "ui_weekly_stop_button_kr";
		}
		else {
			stopButton.GetComponent<UISprite>().spriteName = "ui_weekly_stop_button";
		}
	}

	/// <summary>
	/// Sets the global popup flag, which closePopup clears, and resets the highlight to the first
	/// candidate before the cells are built.
	/// </summary>
	public void initSelectEgg(System.Action completeClosePopup) {
		Singleton<GameData>.Instance.isActiveDragonEggSelectPopup = true;
		_completeClosePopup = completeClosePopup;

		_selectCharacterIndex = 0;
		_selectWeeklySet();
	}

	private void _selectWeeklySet() {
		_updateWeeklyMissionPopup();
		showWeeklyPopup();
	}

	private void _updateWeeklyMissionPopup() {
		// 타이틀 업데이트
		string title = string.Empty;
		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			title = "ui_dradonmode_select_text_ko";
		}
		else {
			title = "ui_dradonmode_select_text_en";
		}
		weeklyTitle.GetComponent<UISprite>().spriteName = title;

		// 캐릭터 업데이트
		List<GameData.CHAR_ID> dragonList = Singleton<UserData>.Instance.getDragonCharacterList();
		bool isActiveDragonModeItem = true;
		for(int i=0; i<dragonList.Count; i++) {
			if(Singleton<GameData>.Instance.getIsUnlockCharacter(dragonList[i]) == false) {
				isActiveDragonModeItem = false;
			}
		}
		
		if(isActiveDragonModeItem) {
			dragonList.Clear();
			dragonList.Add(GameData.CHAR_ID.CHAR_BLACKDRAGON);
			dragonList.Add(GameData.CHAR_ID.CHAR_HOLYDRAGON);
			dragonList.Add(GameData.CHAR_ID.CHAR_BONEDRAGON);
			_maxCharacterCount = dragonList.Count;
		}

		if(Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_BLACKDRAGON) &&
		   Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_HOLYDRAGON) &&
		   Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_BONEDRAGON)) {
			dragonList.Clear();

			dragonList.Add(GameData.CHAR_ID.CHAR_ORIENTALDRAGON);
			dragonList.Add(GameData.CHAR_ID.CHAR_MECHADRAGON);
		}
		
		if(Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_ORIENTALDRAGON) &&
		   Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_MECHADRAGON)) {
			dragonList.Clear();
			
			dragonList.Add(GameData.CHAR_ID.CHAR_EMPERORDRAGON);
		}
		
		_maxCharacterCount = dragonList.Count;

		// Lays out by candidate count: three puts cell 0 at the top centre and hides cell 3; two
		// places cells 0 and 1 side by side; one centres cell 0. Any other count keeps the prefab
		// layout.
		if(_maxCharacterCount == 3) {
			characterList[0].cell.transform.localPosition = new Vector3 (0, 40, 0);
			characterList[3].cell.SetActive(false);
		}
		else if(_maxCharacterCount == 2) {
			characterList[0].cell.transform.localPosition = new Vector3 (-150, -100, 0);
			characterList[1].cell.transform.localPosition = new Vector3 (150, -100, 0);
			characterList[2].cell.SetActive(false);
			characterList[3].cell.SetActive(false);
		}
		else if(_maxCharacterCount == 1) {
			characterList[0].cell.transform.localPosition = new Vector3 (0, -100, 0);
			characterList[1].cell.SetActive(false);
			characterList[2].cell.SetActive(false);
			characterList[3].cell.SetActive(false);
		}

		// Writes each candidate into the cell with the same index; the sprite name comes from the
		// character's path name and the label from its first skin.
		for(int i=0; i<dragonList.Count; i++) {
			GameData.CHAR_ID charID = dragonList[i];
			string charPath = Singleton<GameData>.Instance.CharacterPath[dragonList[i]].name;
			string charImageName = "ui_dragonmode_" + charPath;
			
			characterList[i].charID = charID;
			characterList[i].character.GetComponent<UISprite>().spriteName = charImageName;
			characterList[i].name.text = Singleton<GameData>.Instance.CharacterPath[charID].skinList[0].aniName.getNameText();
		}
	}

	void Update() {
		if(_startLoop == false) {
			return;
		}

		// Blink phase: every 0.5 s the current cell's select marker toggles. After the sixth
		// toggle the marker is forced on, the choice is saved and the popup closes, about 3 s in
		// all.
		if(_isSelectCharacter) {
			if(_nowTime > 0.5f) {
				if(_activeCharacterList[_selectCharacterIndex].isOn) {
					_activeCharacterList[_selectCharacterIndex].select.SetActive(false);
					_activeCharacterList[_selectCharacterIndex].isOn = false;
				}
				else {
					_activeCharacterList[_selectCharacterIndex].select.SetActive(true);
					_activeCharacterList[_selectCharacterIndex].isOn = true;
				}

				_selectCharacterEffectCount++;
				_nowTime = 0.0f;
			}

			if(_selectCharacterEffectCount > 5) {
				_startLoop = false;
				_activeCharacterList[_selectCharacterIndex].select.SetActive(true);

				// 보상아이템 업데이트
				_updateWeeklyMission();

				closePopup();
			}
		}
		else {
			// Spin phase: the highlight moves once the step interval of 0.1 s plus _slowTime has
			// passed.
			if(_nowTime >= 0.1f + _slowTime) {
				_nextCell();
				_nowTime = 0.0f;
			}

			// While slowing, every 0.5 s adds 0.1 s to the step interval. Once that extra delay
			// exceeds 0.5 s, every cell is switched off and the blink phase starts on whatever
			// cell is current.
			if(_isStartSlow) {
				if(_slowNowTime >= 0.5) {
					_slowTime += 0.1f;
					_slowNowTime = 0.0f;

					if(_slowTime > 0.5f) {
						for(int i=0; i<_activeCharacterList.Count; i++) {
							_activeCharacterList[i].cell.GetComponent<WeeklySelectCellManager>().cellOff();
						}
						_isSelectCharacter = true;
					}
				}
				_slowNowTime += Time.deltaTime;
			}
		}

		// One timer serves both phases; it accumulates after the checks, so a step fires on the
		// first frame past its threshold.
		_nowTime += Time.deltaTime;
	}
	
	private void _updateWeeklyMission() {
		// Stores the chosen ID as an int both in UserData and as a string in SaveData, then writes
		// the save.
		GameData.CHAR_ID charID = this._activeCharacterList[_selectCharacterIndex].charID;
		
		Singleton<UserData>.Instance.dragonCharacterID = System.Convert.ToInt32(charID);
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.DRAGON_CHARACTER, System.Convert.ToInt32(charID).ToString());

		Singleton<SaveData>.Instance.updateSaveData();
	}

	public void showWeeklyPopup() {
		int selectIndex = 0;
		// Clears the select and complete markers of the filled cells before sorting them into
		// candidates.
		for(int i=0; i<_maxCharacterCount; i++) {
			characterList[i].isOn = false;
			characterList[i].select.SetActive(false);
			characterList[i].complete.SetActive(false);
		}

		// Locked characters become candidates; unlocked ones only show their complete marker.
		for(int i=0; i<_maxCharacterCount; i++) {
			GameData.CHAR_ID charID = characterList[i].charID;

			if(Singleton<GameData>.Instance.getIsUnlockCharacter(charID) == false) {
				_activeCharacterList.Add(characterList[i]);
			}
			else {
				characterList[i].complete.SetActive(true);
			}
		}
		
		// With no candidates the popup closes at once. With exactly one it skips the spin and
		// blinks index 0 directly.
		if(_activeCharacterList.Count == 0) {
			closePopup();
		}
		else if(_activeCharacterList.Count == 1) {
			_selectCharacter(selectIndex);
		}
		
		_startLoop = true;
	}

	private void _nextCell() {
		// Advances and wraps: with three candidates the index goes 0, 1, 2, 0, and the new cell is
		// lit.
		if(_selectCharacterIndex < _activeCharacterList.Count - 1) {
			_selectCharacterIndex++;
		}
		else {
			_selectCharacterIndex = 0;
		}
		_activeCharacterList[_selectCharacterIndex].cell.GetComponent<WeeklySelectCellManager>().cellOn();
	}

	private void _selectCharacter(int index) {
		_selectCharacterIndex = index;
		for(int i=0; i<_activeCharacterList.Count; i++) {
			_activeCharacterList[i].cell.GetComponent<WeeklySelectCellManager>().cellOff();
		}
		_isSelectCharacter = true;
	}

	private bool _isGetCharacter(int index) {
		List<UserData.WeeklyMissionData> weeklyList =  Singleton<UserData>.Instance.getWeeklyMissionData();
		return weeklyList[index].isGetReward;
	}

	/// <summary>
	/// Only starts slowing; the result is whatever cell is highlighted when the added delay passes
	/// the threshold.
	/// </summary>
	public void onSelectStopButton() {
		_isStartSlow = true;
	}

	public void closePopup() {
		// The callback runs before the flag is cleared and the object destroyed.
		if(_completeClosePopup != null) {
			_completeClosePopup();
		}

		Singleton<GameData>.Instance.isActiveDragonEggSelectPopup = false;
		Destroy(gameObject);
	}
}
