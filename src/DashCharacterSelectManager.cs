/*
 * Runs a roulette popup that chooses the next character-mission reward. initSelectDash fills the
 * cells from the first dash set that still has a locked character. showWeeklyPopup then collects
 * the locked cells into the active list and starts the loop. Update steps a highlight through that
 * list until the stop button starts a slowdown, then blinks the chosen cell, stores the choice in
 * UserData and closes, calling the caller's callback. The stored reward ID and zeroed item count
 * are what CharacterMissionUIManager reads.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
public class DashCharacterSelectManager : MonoBehaviour,IPopupUI {

    public GameObject weeklyTitle;
   
    public GameObject stopButton;    
 
    /// <summary>
    /// Accumulates frame time for both the spin step and the blink; it is zeroed after each step.
    /// </summary>
    private float _nowTime;

    //value
    private bool _isStartSlow;
    /// <summary>
    /// Added to the 0.1 s spin interval; _slowNowTime times the 0.5 s steps that make it grow.
    /// </summary>
    private float _slowTime;
    private float _slowNowTime;
    private bool _startLoop;
    /// <summary>
    /// Switches Update from spinning to blinking the cell at _selectCharacterIndex, which indexes
    /// _activeCharacterList.
    /// </summary>
    private bool _isSelectCharacter;
    private int _selectCharacterIndex;
    private int _selectCharacterEffectCount;
    private int _maxCharacterCount;
    private Action _completeClosePopup;
    /// <summary>
    /// Cells set in the inspector; the layout code indexes up to [3], so four cells are expected.
    /// </summary>
    public List<CharacterCell> characterList = new List<CharacterCell>();
    /// <summary>
    /// Cells whose character is still locked; only these take part in the spin.
    /// </summary>
    private List<CharacterCell> _activeCharacterList = new List<CharacterCell>();

    void Start () {
        if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
        {
            stopButton.GetComponent<UISprite>().spriteName = "ui_weekly_stop_button";
        }
        else
        {
            stopButton.GetComponent<UISprite>().spriteName = "ui_weekly_stop_button_kr";
        }
    }
	void OnEnable()
	{
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable()
	{
		if(Singleton<GameData>.Instance != null)	{
			if (Singleton<GameData>.Instance.popupUIList.Contains(this)) {
				Singleton<GameData>.Instance.popupUIList.Remove(this);
			}
		}
	}
    
    /// <summary>
    /// Entry point; the callback runs in closePopup before the popup is destroyed.
    /// </summary>
    public void initSelectDash(Action completeClosePopup)
    {
        _completeClosePopup = completeClosePopup;
        this._selectCharacterIndex = 0;
        this._selectWeeklySet();
    }

    void _selectWeeklySet()
    {
        this._updateWeeklyMissionPopup();

        this.showWeeklyPopup();
    }
    /// <summary>
    /// Chooses the character set. Set 1 is used while any of its characters is locked, set 2 once
    /// set 1 is fully unlocked but set 2 is not, and set 3 when both are. Set 2 is checked only
    /// after set 1 is fully unlocked, so both flags drop together in the first loop. The layout
    /// then adapts to the set size: three cells raise cell 0 and hide cell 3, two cells sit at x
    /// ±150, one is centered, and four keep the scene layout.
    /// </summary>
    void _updateWeeklyMissionPopup()
    {
        string titleTextSprite = string.Empty;
        if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
        {
            titleTextSprite = "ui_charactermission_select_text_ko";
        }else
        {
            titleTextSprite = "ui_charactermission_select_text_en";
        }
        this.weeklyTitle.GetComponent<UISprite>().spriteName = titleTextSprite;
        List<GameData.CHAR_ID> charList = Singleton<UserData>.Instance.getDashCharacterListSet1() ;

        bool isUnlockCharList1 = true;
        bool isUnlockCharList2 = true;
        for (int i = 0; i < charList.Count; i++)
        {
            if (Singleton<GameData>.Instance.getIsUnlockCharacter(charList[i]) == false)
            {
                isUnlockCharList1 = false;
                isUnlockCharList2 = false;
            }
        }
        if (isUnlockCharList1 == true)
        {
            charList.Clear();
            charList = Singleton<UserData>.Instance.getDashCharacterListSet2();
            for (int i = 0; i < charList.Count; i++)
            {
                if (Singleton<GameData>.Instance.getIsUnlockCharacter(charList[i]) == false)
                {
                    isUnlockCharList2 = false;
                }
            }
        }

        if(isUnlockCharList1 == true && isUnlockCharList2 == true)
        {
            charList.Clear();
            charList = Singleton<UserData>.Instance.getDashCharacterListSet3();
        }


        this._maxCharacterCount = charList.Count;

        if(_maxCharacterCount == 3)
        {
            characterList[0].cell.transform.localPosition = new Vector3(0, 40, 0);
            characterList[3].cell.SetActive(false);
        }else if(_maxCharacterCount == 2)
        {
            characterList[0].cell.transform.localPosition = new Vector3(-150, -100, 0);
            characterList[1].cell.transform.localPosition = new Vector3(150, -100, 0);
            characterList[2].cell.SetActive(false);
            characterList[3].cell.SetActive(false);
        }else if(_maxCharacterCount == 1)
        {
            characterList[0].cell.transform.localPosition = new Vector3(0, -100, 0);
            characterList[1].cell.SetActive(false);
            characterList[2].cell.SetActive(false);
            characterList[3].cell.SetActive(false);
        }

        // Cell i gets the i-th character's ID, its icon sprite and its first-skin name.
        for (int i = 0; i < charList.Count; i++)
        {
            var realCharID = charList[i];
            string strChar = Singleton<GameData>.Instance.CharacterPath[charList[i]].name;
            string charSpriteName = "ui_charactermission_icon_" + strChar;
            this.characterList[i].charID = realCharID;
            this.characterList[i].character.GetComponent<UISprite>().spriteName = charSpriteName;
            this.characterList[i].name.text = Singleton<GameData>.Instance.CharacterPath[realCharID].skinList[0].aniName.getNameText();
        }
    }

    /// <summary>
    /// In the spin phase, the highlight moves on each time _nowTime passes 0.1 s plus _slowTime.
    /// After the stop press, every 0.5 s adds 0.1 s to that interval. Once _slowTime passes 0.5,
    /// all cells are turned off and the last lit index is the pick. In the blink phase, the pick's
    /// select marker toggles every 0.5 s; after six toggles it is left on, the choice is saved and
    /// the popup closes.
    /// </summary>
    void Update()
    {
        if(this._startLoop == false)
        {
            return;
        }

        if (this._isSelectCharacter == false)
        {
            if (this._nowTime >= 0.1f + _slowTime)
            {
                this._nextCell();
                this._nowTime = 0;
            }

            if (this._isStartSlow)
            {
                if (this._slowNowTime >= 0.5)
                {
                    this._slowTime += 0.1f;
                    this._slowNowTime = 0;
                    if (this._slowTime > 0.5f)
                    {
                        for (int i = 0; i < this._activeCharacterList.Count; i++)
                        {
                            this._activeCharacterList[i].cell.GetComponent<WeeklySelectCellManager>().cellOff();
                        }
                        _isSelectCharacter = true;
                    }
                }
                this._slowNowTime += Time.deltaTime;
            }

        }
        else
        {
            if (this._nowTime > 0.5f)
            {
                if(this._activeCharacterList[this._selectCharacterIndex].isOn)
                {
                    this._activeCharacterList[this._selectCharacterIndex].select.SetActive(false);
                    this._activeCharacterList[this._selectCharacterIndex].isOn = false;
                }
                else
                {
                    this._activeCharacterList[this._selectCharacterIndex].select.SetActive(true);
                    this._activeCharacterList[this._selectCharacterIndex].isOn = true;
                }
                this._selectCharacterEffectCount++;
                this._nowTime = 0;
            }

            // _startLoop is cleared first so no later frame repeats the save and close.
            if(_selectCharacterEffectCount > 5)
            {
                this._startLoop = false;
                this._activeCharacterList[this._selectCharacterIndex].select.SetActive(true);
                _updateWeeklyMission();
                this.closePopup();
                
            }
        }
        this._nowTime += Time.deltaTime;
    }


    /// <summary>
    /// Stores the enum as an int in CHARMISSION_REWARD_CHARACTER, zeroes the item count, clears
    /// IS_CLEAR_CHARMISSION and saves.
    /// </summary>
    void _updateWeeklyMission()
    {
        GameData.CHAR_ID selectCharID = _activeCharacterList[this._selectCharacterIndex].charID;
        int value = Convert.ToInt32(selectCharID);
        
        Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.CHARMISSION_REWARD_CHARACTER, value);
        Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.CHARMISSION_ITEM_COUNT,0);
        
        int completeDay = Singleton<GameData>.Instance.getNowWeeklyMissionDay();
        Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.IS_CLEAR_CHARMISSION,false);
        Singleton<SaveData>.Instance.updateSaveData();
    }
    /// <summary>
    /// Resets every shown cell, marks unlocked characters complete and collects the locked ones.
    /// With none locked, the popup closes at once. With exactly one, it is picked directly and
    /// Update goes straight to blinking.
    /// </summary>
    public void showWeeklyPopup()
    {
        int selectIndex = 0;
        for (int i = 0; i < this._maxCharacterCount; i++)
        {
            this.characterList[i].isOn = false;
            this.characterList[i].select.SetActive(false);
            this.characterList[i].complete.SetActive(false);
        }

        for (int i = 0; i < this._maxCharacterCount; i++)
        {
            var realCharID = this.characterList[i].charID;
            if (!Singleton<GameData>.Instance.getIsUnlockCharacter(realCharID))
            {
                _activeCharacterList.Add(this.characterList[i]); 
            }
            else
            {
                this.characterList[i].complete.SetActive(true);
            }
        }

        if (this._activeCharacterList.Count == 0)
        {
            this.closePopup();
        }
        else if (this._activeCharacterList.Count == 1)
        {
            this._selectCharacter(selectIndex);
        }

        this._startLoop = true;
    }

    /// <summary>
    /// Advances the index with wraparound (three active cells go 0, 1, 2, 0), then calls cellOn on
    /// the new cell.
    /// </summary>
    void _nextCell()
    {
        if (this._selectCharacterIndex < this._activeCharacterList.Count - 1)
        {
            this._selectCharacterIndex++;
        }
        else
        {
            this._selectCharacterIndex = 0;
        }
        this._activeCharacterList[this._selectCharacterIndex].cell.GetComponent<WeeklySelectCellManager>().cellOn();
    }

    /// <summary>
    /// Sets the pick, calls cellOff on every active cell and switches Update to its blink phase.
    /// </summary>
    void _selectCharacter(int index)
    {
        this._selectCharacterIndex = index;
        for (int i = 0; i < this._activeCharacterList.Count; i++)
        {
            this._activeCharacterList[i].cell.GetComponent<WeeklySelectCellManager>().cellOff();
        }
        _isSelectCharacter = true;
    }

    bool _isGetCharacter(int index)
    {
        List<UserData.WeeklyMissionData> weeklyMissionData = Singleton<UserData>.Instance.getWeeklyMissionData();
        return weeklyMissionData[index].isGetReward;
    }

    /// <summary>
    /// Only starts the slowdown; the spin keeps stepping until Update ends it.
    /// </summary>
    public void onSelectStopButton()
    {
        this._isStartSlow = true;
    }

    /// <summary>
    /// Serializable so the inspector can fill characterList; isOn tracks the select marker during
    /// the blink.
    /// </summary>
    [Serializable]
	public class CharacterCell
    {
        public GameData.CHAR_ID charID;
		public GameObject cell;
        public GameObject character;
        public UILabel name;
        public GameObject select;
        public GameObject complete;
        public bool isOn;
    }

    /// <summary>
    /// Runs the caller's callback before destroying the popup.
    /// </summary>
    public void closePopup()
    {
        if (_completeClosePopup != null)
            _completeClosePopup(); 
        
        GameObject.Destroy(this.gameObject);
    }

    public void onSelectClose()
    {
    }
}
