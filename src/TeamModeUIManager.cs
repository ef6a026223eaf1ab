/*
 * Runs the in-game team-mode HUD: a draining gauge for the active character and a strip of slot
 * icons, switching the player through the team in slot order. initTeamModeUI resets the shared
 * teamSlotSequence, prepares drop players for the first two slots and selects slot 0.
 * nextTeamCharacter advances the sequence and calls _selectTeamCharacter, which stores the
 * outgoing character's stair total and sizes the gauge from the incoming character's team level.
 * It then swaps the player's animations and button look, and refills the gauge. updateTeamModeUI
 * drains the gauge by a fixed step per call and calls the player's HP drop action once it is
 * empty.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class TeamModeUIManager : MonoBehaviour
{
    public GameObject icon = null;
    public GameObject iconBg = null;
    public GameObject iconBgOn = null;
    public GameObject guageBg = null;
    public UISprite guage = null;
    public UISprite guageOn = null;
    public GameObject guageBgOn = null;
    public GameObject guageCap = null;
    public GameObject guageCapOn = null;
    public GameObject maxText = null;
    public AudioClip soundChange = null;

    /// <summary>
    /// _nowGuage drains from _maxGuage toward zero. _maxGuage equals 20 + 20 * (maxHp - 1), that
    /// is, 20 times the character's team-mode HP.
    /// </summary>
    private float _nowGuage = 0f;
    private float _maxGuage = 0f;
    /// <summary>
    /// Staircase count at the moment the current character took over; getNowTotalCount subtracts it
    /// to get that character's own climb.
    /// </summary>
    private int _stairsCount = 0;
    public int stairsCount
    {
        get { return _stairsCount; }
    }

    private float _guageEffectTime = 0f;
    private bool _isOnGuageEffect = false;
    private bool _isOnDangerEffect = false;
    /// <summary>
    /// Flash state for guageOn: set by setGuageEffect, timed and cleared in updateTeamModeUI.
    /// </summary>
    private bool _isActiveGaugeEffect = false;
    private float _gaugeEffectTime = 0;

    /// <summary>
    /// Indexed by slot number: entry i is paired with TEAM_SLOT_ID i through casts, and each charID
    /// is filled in by _setTeamIcon.
    /// </summary>
    public List<TeamIconUI> teamIconList = new List<TeamIconUI>();

    /// <summary>
    /// Serializable, so each slot's icon objects can be assigned in the Unity inspector.
    /// </summary>
    [Serializable]
    public class TeamIconUI
    {
        public GameData.CHAR_ID charID = GameData.CHAR_ID.CHAR_NON;
        public GameObject icon = null;
        public GameObject iconOff = null;
        public GameObject iconSelect = null;
    }
    
    /// <summary>
    /// Order matters here. _setTeamIcon must fill the teamIconList charIDs before
    /// _selectTeamCharacter reads them. Passing isStart true skips the stair bookkeeping, sound and
    /// drop animation.
    /// </summary>
    public void initTeamModeUI()
    {
        _stairsCount = 0;
        Singleton<GameData>.Instance.teamSlotSequence = 0;
        guageOn.enabled = false;
        _initPlayerDropMove();
        Singleton<GameData>.Instance.GameManager.createTeamChangeEffect();
        _setTeamIcon();
        _selectTeamCharacter((GameData.TEAM_SLOT_ID)Singleton<GameData>.Instance.teamSlotSequence, true, null);
        Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().runStandardAnimation();
        updateTeamModeUI();
    }

    /// <summary>
    /// Drop player index 0 holds slot1's character and index 1 holds slot2's. playDropPlayer is
    /// later called with teamSlotSequence - 1, so switching to the second slot drops index 0 and
    /// switching to the third drops index 1.
    /// </summary>
    private void _initPlayerDropMove()
    {
        GameData.CHAR_ID charID1 = Singleton<UserData>.Instance.getTeamSlot(GameData.TEAM_SLOT_ID.slot1);
        GameData.CHAR_ID charID2 = Singleton<UserData>.Instance.getTeamSlot(GameData.TEAM_SLOT_ID.slot2);
        Singleton<GameData>.Instance.GameManager.createDropPlayer(charID1,
            Singleton<GameData>.Instance.CharacterPath[charID1].selectedSkinIndex, 0);
        Singleton<GameData>.Instance.GameManager.createDropPlayer(charID2,
            Singleton<GameData>.Instance.CharacterPath[charID2].selectedSkinIndex, 1);
    }

    /// <summary>
    /// Shows the highlight fill; updateTeamModeUI hides it again once more than 0.05 seconds of
    /// deltaTime have accumulated across calls.
    /// </summary>
    public void setGuageEffect()
    {        
        _isActiveGaugeEffect = true;
        guageOn.enabled = true;
    }

    private void _initGuageEffect()
    {
        guageOn.enabled = false;
    }

    /// <summary>
    /// Slots holding CHAR_NON keep their existing icon objects untouched. Filled slots hide the off
    /// and select overlays and show the selected skin's icon.
    /// </summary>
    private void _setTeamIcon()
    {        
        for (int i = 0; i < teamIconList.Count; i++)
        {
            GameData.CHAR_ID charID = Singleton<UserData>.Instance.getTeamSlot((GameData.TEAM_SLOT_ID)i);
            teamIconList[i].charID = charID;

            if (charID != GameData.CHAR_ID.CHAR_NON)
            {
                teamIconList[i].iconOff.SetActive(false);
                teamIconList[i].iconSelect.SetActive(false);
                int skinIndex = Singleton<GameData>.Instance.CharacterPath[charID].selectedSkinIndex;
                if (skinIndex > 0)
                    teamIconList[i].icon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName.iconName;
                else
                    teamIconList[i].icon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[charID].aniName.iconName;
            }
        }
    }

    private void _selectTeamCharacter(GameData.TEAM_SLOT_ID slotID, bool isStart, bool? isTurnDrop)
    {
        int id = Convert.ToInt32(slotID);
        GameData.CHAR_ID charID = teamIconList[id].charID;
        int skinIndex = Singleton<GameData>.Instance.CharacterPath[charID].selectedSkinIndex;
        if (skinIndex > 0)
            icon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName.iconName;
        else
            icon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[charID].aniName.iconName;

        // A level at or above the maximum switches every gauge part to the max sprites and shows
        // the max label.
        int level = Singleton<UserData>.Instance.getTeamLevel(charID);
        float maxHp = Singleton<GameData>.Instance.getTeamModeHp(level);
        if (level >= Singleton<GameData>.Instance.getMaxTeamModeLevel())
        {
            iconBg.GetComponent<UISprite>().spriteName = "ui_team_gauge_bg1_max";
            guageBg.GetComponent<UISprite>().spriteName = "ui_team_gauge_bg2_max";
            guageCap.GetComponent<UISprite>().spriteName = "ui_team_gauge_bg3_max";
            iconBgOn.GetComponent<UISprite>().spriteName = "ui_team_gauge_bg1_max_on";
            guageBgOn.GetComponent<UISprite>().spriteName = "ui_team_gauge_bg2_max_on";
            guageCapOn.GetComponent<UISprite>().spriteName = "ui_team_gauge_bg3_max_on";
            maxText.SetActive(true);
        }
        else
        {
            iconBg.GetComponent<UISprite>().spriteName = "ui_team_gauge_bg1";
            guageBg.GetComponent<UISprite>().spriteName = "ui_team_gauge_bg2";
            guageCap.GetComponent<UISprite>().spriteName = "ui_team_gauge_bg3";
            iconBgOn.GetComponent<UISprite>().spriteName = "ui_team_gauge_bg1_on";
            guageBgOn.GetComponent<UISprite>().spriteName = "ui_team_gauge_bg2_on";
            guageCapOn.GetComponent<UISprite>().spriteName = "ui_team_gauge_bg3_on";
            maxText.SetActive(false);
        }

        // Cap position and gauge width grow with maxHp above 1. maxHp 1 gives x 20, scale 6 and
        // _maxGuage 20. maxHp 1.5 gives x 20 + 190 * 0.5 = 115, plusValue 3 (scale 9) and
        // _maxGuage 30. maxHp 2 or more caps x at 210 and scale at 12. x has no lower clamp, so
        // maxHp below 1 puts it left of 20.
        float minX = 20f;
        float maxX = 210f;
        float nowPositionX = minX + ((maxX - minX) * ((maxHp - 1f)));
        if (nowPositionX > maxX)
        {
            nowPositionX = maxX;
        }

        float plusValue = 6f * (maxHp - 1f);
        if (plusValue < 0f) plusValue = 0f;
        else if (plusValue > 6f) plusValue = 6f;

        guageCap.transform.localPosition = new Vector3(nowPositionX, 472, 0);
        guage.transform.localScale = new Vector3(6f + plusValue, 6f, 0);
        guageBg.transform.localScale = new Vector3(6f + plusValue, 6f, 0);
        _maxGuage = 20f + (20f * (maxHp - 1f));
        // Refills to the new maximum and clears the danger overlays.
        setGuageMax();      

        // Earlier slots show as used (off), the current slot as selected, and later slots as
        // unselected.
        int intID = Convert.ToInt32(slotID);
        for (int i = 0; i < teamIconList.Count; i++)
        {
            if (i < intID)
            {
                teamIconList[i].iconOff.SetActive(true);
                teamIconList[i].iconSelect.SetActive(false);
            }
            else if(i == intID)
            {
                teamIconList[i].iconSelect.SetActive(true);
            }
            else
            {
                teamIconList[i].iconSelect.SetActive(false);
            }
        }

        // SelectCharacter still holds the outgoing character here. Its climb since _stairsCount is
        // stored before the baseline is reset and before SelectCharacter is replaced below.
        // Reordering these steps would store the total under the wrong character or store zero.
        if (isStart == false)
        {
            GameData.CHAR_ID nowCharID = Singleton<GameData>.Instance.SelectCharacter;
            int nowSkinIndex = Singleton<GameData>.Instance.CharacterPath[nowCharID].selectedSkinIndex;
            Singleton<GameData>.Instance.teamTotalDic[nowCharID] = getNowTotalCount();            
            _stairsCount = Singleton<GameData>.Instance.StaircaseCount;
            Singleton<GameData>.Instance.GameManager.playAudioClip(soundChange);
            Singleton<GameData>.Instance.GameManager.playDropPlayer(Singleton<GameData>.Instance.teamSlotSequence - 1,isTurnDrop);
        }
        Singleton<GameData>.Instance.SelectCharacter = charID;        

        // Player visuals and buttons are refreshed only after SelectCharacter points at the new
        // character, because _updateTeamCharacterButton reads it.
        Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setAniName(charID, skinIndex);
        Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().runLeftAnimation();
        Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName(
            Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().charAniName.speedEffectName);
        Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName(
            Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().charAniName.moveEffectName);
        Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName(
            Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().charAniName.turnEffectName);        
        Singleton<GameData>.Instance.GameManager.gameUIManager.updateTransformCharacter();
        _updateTeamCharacterButton();        
    }

    /// <summary>
    /// Stairs climbed since the current character took over; for example, 150 total with a baseline
    /// of 100 gives 50.
    /// </summary>
    public int getNowTotalCount()
    {
        return Singleton<GameData>.Instance.StaircaseCount - _stairsCount;
    }

    /// <summary>
    /// Changes nothing unless the user's button skin is DEFAULT. BUTTON, TRANSFORM and FULLEFFECT
    /// characters get animated buttons using their own atlas, plus a sound loaded from Resources at
    /// Sound/character/button/sound_ui_ followed by the character's animation name. Other
    /// characters fall back to the default sound and plain button sprites.
    /// </summary>
    private void _updateTeamCharacterButton()
    {
        if (Singleton<UserData>.Instance.selectedButtonSkinID == GameData.BUTTON_SKIN_ID.DEFAULT)
        {
            if (Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].specialType
                    == GameData.CHAR_SPECIAL_TYPE.BUTTON
                || Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].specialType
                    == GameData.CHAR_SPECIAL_TYPE.TRANSFORM
                || Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].specialType
                    == GameData.CHAR_SPECIAL_TYPE.FULLEFFECT)
            {
                Singleton<GameData>.Instance.GameManager.gameUIManager.turnButton.GetComponent<ButtonAnimationManager>().enabled = true;
                Singleton<GameData>.Instance.GameManager.gameUIManager.upButton.GetComponent<ButtonAnimationManager>().enabled = true;
                Singleton<GameData>.Instance.GameManager.gameUIManager.turnButton.GetComponent<ButtonAnimationManager>().initButton();
                Singleton<GameData>.Instance.GameManager.gameUIManager.upButton.GetComponent<ButtonAnimationManager>().initButton();
                              
                string charName = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].aniName.name;
                // Only for CHAR_NURSE with skin 1 does the skin's own animation name replace the
                // base name in the sound path.
                if (Singleton<GameData>.Instance.SelectCharacter == GameData.CHAR_ID.CHAR_NURSE)
                {
                    int skinIndex = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex;
                    if (skinIndex == 1)
                    {
                        charName = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].skinList[skinIndex].aniName.name;
                    }
                }
                Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().UpButton.GetComponent<ButtonAnimationManager>()
                    .setButtonAtlas(Singleton<GameData>.Instance.SelectCharacter);
                Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().TurnButton.GetComponent<ButtonAnimationManager>()
                    .setButtonAtlas(Singleton<GameData>.Instance.SelectCharacter);
                string soudnName = "character/button/sound_ui_" + charName;
                Singleton<GameData>.Instance.GameManager.gameUIManager.turnButton.GetComponent<UIPlaySound>().audioClip
                    = Resources.Load("Sound/" + soudnName, typeof(AudioClip)) as AudioClip;
                Singleton<GameData>.Instance.GameManager.gameUIManager.upButton.GetComponent<UIPlaySound>().audioClip
                    = Resources.Load("Sound/" + soudnName, typeof(AudioClip)) as AudioClip;
            }
            else
            {
                Singleton<GameData>.Instance.GameManager.gameUIManager.turnButton.GetComponent<ButtonAnimationManager>().enabled = false;
                Singleton<GameData>.Instance.GameManager.gameUIManager.upButton.GetComponent<ButtonAnimationManager>().enabled = false;
                Singleton<GameData>.Instance.GameManager.gameUIManager.turnButton.GetComponent<UIPlaySound>().audioClip
                    = Singleton<GameData>.Instance.GameManager.gameUIManager.defaultSound;
                Singleton<GameData>.Instance.GameManager.gameUIManager.upButton.GetComponent<UIPlaySound>().audioClip
                    = Singleton<GameData>.Instance.GameManager.gameUIManager.defaultSound;                
                // When bSwap is set, the two buttons exchange sprites, so each shows the other's
                // art.
                if (Singleton<UserData>.Instance.bSwap == true)
                {
                    Singleton<GameData>.Instance.GameManager.gameUIManager.turnButton.GetComponent<UISprite>().spriteName = "ui_button_up";
                    Singleton<GameData>.Instance.GameManager.gameUIManager.upButton.GetComponent<UISprite>().spriteName = "ui_button_turn";
                }
                else
                {
                    Singleton<GameData>.Instance.GameManager.gameUIManager.turnButton.GetComponent<UISprite>().spriteName = "ui_button_turn";
                    Singleton<GameData>.Instance.GameManager.gameUIManager.upButton.GetComponent<UISprite>().spriteName = "ui_button_up";
                }
            }
        }
    }

    /// <summary>
    /// The sequence is incremented before selection, so the selected slot equals the new
    /// teamSlotSequence and the drop uses the previous one.
    /// </summary>
    public void nextTeamCharacter(bool? isTurnDrop)
    {
        Singleton<GameData>.Instance.teamSlotSequence++;
        _selectTeamCharacter((GameData.TEAM_SLOT_ID)Singleton<GameData>.Instance.teamSlotSequence,false, isTurnDrop);
    }

    public void setGuageMax()
    {
        _nowGuage = _maxGuage;
        iconBgOn.SetActive(false);
        guageBgOn.SetActive(false);
        guageCapOn.SetActive(false);
        updateTeamModeUI();
        _isOnDangerEffect = false;
    }
    
    /// <summary>
    /// The fill is set from the value before this call's drain, then the gauge drops by a fixed
    /// 0.016 regardless of deltaTime. With _maxGuage 20, it takes 1250 calls to go from full to
    /// empty.
    /// </summary>
    public void updateTeamModeUI()
    {
        float value = (_nowGuage / _maxGuage);
        Singleton<GameData>.Instance.characterEffectDelay += Time.deltaTime;
        guage.fillAmount = value;
        guageOn.fillAmount = value;

        _nowGuage -= 0.016f;

        // The flash stays on while the accumulated time is at most 0.05 seconds, then guageOn is
        // hidden and the timer resets.
        if (_isActiveGaugeEffect == true)
        {
            if (_gaugeEffectTime <= 0.05f)
            {
                _gaugeEffectTime += Time.deltaTime;
            }
            else
            {
                _initGuageEffect();
                _gaugeEffectTime = 0f;
                _isActiveGaugeEffect = false;
            }
        }

        // Danger overlays turn on once the gauge falls below 20% (under 4 when the maximum is 20)
        // and stay on until setGuageMax clears the flag.
        if (_isOnDangerEffect == false && _nowGuage < _maxGuage * 0.2)
        {
            iconBgOn.SetActive(true);
            guageBgOn.SetActive(true);
            guageCapOn.SetActive(true);            
            _isOnDangerEffect = true;
        }

        // This branch has no latch: playDropHpAction runs on every call while the gauge is at or
        // below zero, until something refills it.
        if (_nowGuage <= 0f)
        {
            Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().playDropHpAction();
        }
    }
}
