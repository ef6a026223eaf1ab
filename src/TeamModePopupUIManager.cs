/*
 * Runs the team-mode popup where the player fills three team slots before starting. initTeamModeUI
 * clears random picks, sets the start button state, hides the pet and draws each slot through
 * _updateInfo, which also applies pending level-ups and saves them. Tapping a slot opens a
 * selection prefab that receives _updateInfo as its callback. Start proceeds only when all three
 * slots hold a character. Close restores the pet and, unless the popup was opened from a result
 * popup, the previous mode and map.
 */
using UnityEngine;
using System.Collections.Generic;

public class TeamModePopupUIManager : MonoBehaviour, IPopupUI {
    /// <summary>
    /// Name of the equip flash animation, registered on a slot's equip object the first time it is
    /// played.
    /// </summary>
    private string _equipAniName = "ui_pvp_emoticon_set";

    [System.Serializable]
    public class TeamSlotUI {
        public GameObject slot;
        public GameObject icon;
        public GameObject equip;
        public GameObject info;

        public GameObject selectPanel;
        public GameObject selectAnimation;
        public GameObject selectText;

        /* info panel */
        public UISprite guage;
        public UILabel guageLabel;
        public UISprite levelText;
        public UILabel levelLabel;
        public UILabel hpLabel;
    }






    public List<TeamSlotUI> teamSlotUIList = new List<TeamSlotUI>();

    public GameObject startButton;
    private bool _isActiveStartButton;

    /// <summary>
    /// Gate for onSelectStart; true only when none of the three slots is CHAR_NON, recomputed by
    /// _checkIsActiveStartButton.
    /// </summary>
    private bool _isActiveStart;

    /// <summary>
    /// True when the popup was opened from a result popup; onSelectClose then leaves the selected
    /// mode and map as they are.
    /// </summary>
    private bool _isResultPopup;



    void OnEnable() {
        GameData.Instance.popupUIList.Add(this as IPopupUI);
    }

    void OnDisable() {
        if (GameData.Instance != null) {
            if (GameData.Instance.popupUIList.Contains(this as IPopupUI)) {
                GameData.Instance.popupUIList.Remove(this as IPopupUI);
            }
        }
    }

    public void initTeamModeUI(bool isResultPopup) {
        // 먼저 캐릭터들 초기화 한 번 한 다음에 시작할 수 있도록. (예외 케이스.)
        _checkRandomCharacter();
        // Must follow _checkRandomCharacter, since slots just cleared to CHAR_NON have to count as
        // empty for the start gate.
        _checkIsActiveStartButton();

        this._isResultPopup = isResultPopup;

        GameData.Instance.GameManager.Pet.SetActive(false);

        _updateStartButton();

        // Hides every equip effect so that no leftover flash shows; the three slots are then drawn
        // without it.
        _initEquipAnimation();

        _updateInfo(GameData.TEAM_SLOT_ID.slot1, false);
        _updateInfo(GameData.TEAM_SLOT_ID.slot2, false);
        _updateInfo(GameData.TEAM_SLOT_ID.slot3, false);
    }

    private void _checkRandomCharacter() {
        GameData.CHAR_ID char1 = UserData.Instance.getTeamSlot(GameData.TEAM_SLOT_ID.slot1);
        GameData.CHAR_ID char2 = UserData.Instance.getTeamSlot(GameData.TEAM_SLOT_ID.slot2);
        GameData.CHAR_ID char3 = UserData.Instance.getTeamSlot(GameData.TEAM_SLOT_ID.slot3);

        // A CHAR_RANDOM slot is reset to CHAR_NON, so it shows as empty and the start button stays
        // off until a real pick is made.
        if (char1 == GameData.CHAR_ID.CHAR_RANDOM) {
            UserData.Instance.updateTeamSlot(GameData.TEAM_SLOT_ID.slot1, GameData.CHAR_ID.CHAR_NON, false);
        }

        if (char2 == GameData.CHAR_ID.CHAR_RANDOM) {
            UserData.Instance.updateTeamSlot(GameData.TEAM_SLOT_ID.slot2, GameData.CHAR_ID.CHAR_NON, false);
        }

        if (char3 == GameData.CHAR_ID.CHAR_RANDOM) {
            UserData.Instance.updateTeamSlot(GameData.TEAM_SLOT_ID.slot3, GameData.CHAR_ID.CHAR_NON, false);
        }
    }

    private void _checkIsActiveStartButton() {
        GameData.CHAR_ID char1 = UserData.Instance.getTeamSlot(GameData.TEAM_SLOT_ID.slot1);
        GameData.CHAR_ID char2 = UserData.Instance.getTeamSlot(GameData.TEAM_SLOT_ID.slot2);
        GameData.CHAR_ID char3 = UserData.Instance.getTeamSlot(GameData.TEAM_SLOT_ID.slot3);

        // Starts true and drops to false if any slot is CHAR_NON. The button sprite follows: the
        // _off variant marks the disabled state, and the language picks kr or en.
        bool result = true;

        if (char1 == GameData.CHAR_ID.CHAR_NON) {
            result = false;
        }

        if (char2 == GameData.CHAR_ID.CHAR_NON) {
            result = false;
        }

        if (char3 == GameData.CHAR_ID.CHAR_NON) {
            result = false;
        }

        if (result) {
            if (LanguageMgr.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
                startButton.GetComponent<UISprite>().spriteName = "ui_team_button_start_kr";
            } else {
                startButton.GetComponent<UISprite>().spriteName = "ui_team_button_start_en";
            }
        } else {
            if (LanguageMgr.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
                startButton.GetComponent<UISprite>().spriteName = "ui_team_button_start_kr_off";
            } else {
                startButton.GetComponent<UISprite>().spriteName = "ui_team_button_start_en_off";
            }
        }

        _isActiveStart = result;
    }

    /// <summary> isEquipEffect 가 활성화되어 있는 경우에는 장착 애니 재생 후 업데이트 진행. </summary>
    private void _updateInfo(GameData.TEAM_SLOT_ID slotID, bool isEquipEffect) {
        GameData.CHAR_ID charID = UserData.Instance.getTeamSlot(slotID);
        // The slot enum is converted to an int and used as the list index, so slot1 to slot3 must
        // map to 0 to 2 in teamSlotUIList.
        int index = System.Convert.ToInt32(slotID);

        teamSlotUIList[index].equip.SetActive(false);

        if (charID != GameData.CHAR_ID.CHAR_NON) {
            int exp = UserData.Instance.getTeamExp(charID);
            int level = UserData.Instance.getTeamLevel(charID);

            teamSlotUIList[index].info.SetActive(true);
            teamSlotUIList[index].selectPanel.SetActive(false);

            teamSlotUIList[index].slot.SetActive(false);

            int selectedSkinIndex = GameData.Instance.CharacterPath[charID].selectedSkinIndex;

            teamSlotUIList[index].icon.SetActive(true);

            // selectSkin
            if (selectedSkinIndex > 0) {
                teamSlotUIList[index].icon.GetComponent<UISprite>().spriteName = GameData.Instance.CharacterPath[charID].skinList[selectedSkinIndex].aniName.iconName ;
            } else {
                teamSlotUIList[index].icon.GetComponent<UISprite>().spriteName = GameData.Instance.CharacterPath[charID].aniName.iconName;
            }

            int nextExp = GameData.Instance.getTeamModeNextExp(level);
            bool isLevelUp = false;

            // 레벨업 처리 ==================================
            if (level < GameData.Instance.getMaxTeamModeLevel()) {
                while (exp >= nextExp) {
                    level++;
                    exp = exp - nextExp;

                    isLevelUp = true;

                    if (level >= GameData.Instance.getMaxTeamModeLevel()) {
                        break;
                    }

                    nextExp = GameData.Instance.getTeamModeNextExp(level);
                }
            }
            // ==============================================

            float nextHP = GameData.Instance.getTeamModeHp(level);

            // 레벨업했을 시에만 한 번 업데이트 시도. ===============
            if (isLevelUp) {
                // Level and exp are written back and saved only when a level was gained, so
                // redrawing an unchanged slot does no save.
                UserData.Instance.updateTeamLevel(charID, level, false);
                UserData.Instance.updateTeamExp(charID, exp, false);

                SaveData.Instance.updateSaveData();
            }
            // =======================================================

            // 최대 레벨이면,
            if (level >= GameData.Instance.getMaxTeamModeLevel()) {
                teamSlotUIList[index].guageLabel.text = "MAX";
                teamSlotUIList[index].guage.fillAmount = 1f;

                teamSlotUIList[index].levelLabel.enabled = false;
                teamSlotUIList[index].levelText.spriteName = "ui_team_lv_max";
            } else {
                teamSlotUIList[index].guageLabel.text = exp.ToString() + "/" + nextExp.ToString();
                teamSlotUIList[index].guage.fillAmount = System.Convert.ToSingle(exp) / System.Convert.ToSingle(nextExp);

                teamSlotUIList[index].levelLabel.enabled = true;
                teamSlotUIList[index].levelLabel.text = "." + level.ToString();
                teamSlotUIList[index].levelText.spriteName = "ui_team_lv";
            }

            // getTeamModeHp is read as a multiplier and shown as a percent bonus: 1.25 becomes 125
            // - 100 = 25, giving +25%.
            teamSlotUIList[index].hpLabel.text = "+" + (System.Math.Round(nextHP * 100f- 100f)).ToString() + "%";

            // The equip animation is registered once, played with the buy sound, and given
            // _initEquipAnimation as its callback so the equip objects are hidden again.
            if (isEquipEffect) {
                teamSlotUIList[index].equip.SetActive(true);

                if (!teamSlotUIList[index].equip.GetComponent<AnimationManager>().existAnimationName(_equipAniName)) {
                    teamSlotUIList[index].equip.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _equipAniName, 4, 0.1f, false);
                }

                GameData.Instance.GameManager.playBuySound();

                teamSlotUIList[index].equip.GetComponent<AnimationManager>().playAnimation(_equipAniName, true, _initEquipAnimation);

                // Rechecks the start gate after an equip, since this slot may have been the last
                // empty one.
                _checkIsActiveStartButton();
            }
        } else {

            // An empty slot shows the select panel and frame instead of the info panel and icon.
            // It loops the select animation, registering it on first use.
            teamSlotUIList[index].info.SetActive(false);
            teamSlotUIList[index].selectPanel.SetActive(true);

            teamSlotUIList[index].slot.SetActive(true);
            teamSlotUIList[index].icon.SetActive(false);

            const string aniName = "ui_team_select_ani";

            // 장착 가능. !!
            if (!teamSlotUIList[index].selectAnimation.GetComponent<AnimationManager>().existAnimationName(aniName)) {
                teamSlotUIList[index].selectAnimation.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, aniName, 6, 0.1f, false);
            }

            teamSlotUIList[index].selectAnimation.GetComponent<AnimationManager>().playAnimationLoop(aniName);
        }
    }

    /// <summary>
    /// Hides the equip object on every slot; used at init and as the equip animation's callback.
    /// </summary>
    private void _initEquipAnimation() {
        for (int loop = 0; loop < teamSlotUIList.Count; loop++) {
            teamSlotUIList[loop].equip.SetActive(false);
        }
    }

    private void _updateStartButton() {
        GameData.CHAR_ID char1 = UserData.Instance.getTeamSlot(GameData.TEAM_SLOT_ID.slot1);
        GameData.CHAR_ID char2 = UserData.Instance.getTeamSlot(GameData.TEAM_SLOT_ID.slot2);
        GameData.CHAR_ID char3 = UserData.Instance.getTeamSlot(GameData.TEAM_SLOT_ID.slot3);

        if (char1 == GameData.CHAR_ID.CHAR_NON || char2 == GameData.CHAR_ID.CHAR_NON || char3 == GameData.CHAR_ID.CHAR_NON) {
            _isActiveStartButton = false;

            if (LanguageMgr.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
                startButton.GetComponent<UISprite>().spriteName = "ui_team_button_start_kr_off";
            } else {
                startButton.GetComponent<UISprite>().spriteName = "ui_team_button_start_en_off";
            }
        } else {
            _isActiveStartButton = true;

            if (LanguageMgr.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
                startButton.GetComponent<UISprite>().spriteName = "ui_team_button_start_kr";
            } else {
                startButton.GetComponent<UISprite>().spriteName = "ui_team_button_start_en";
            }
        }
    }

    private void _showTeamModeSelectUI(GameData.TEAM_SLOT_ID slotID) {
        // Opens the slot picker as a child of this popup at zero position and unit scale, passing
        // _updateInfo so the picker can redraw the chosen slot.
        GameObject obj = GameObject.Instantiate(GameData.Instance.spriteMgr.getPrefab("TeamMode/teamModeSelectUIPrefab")) as GameObject;

        obj.transform.parent = transform;
        obj.transform.localPosition = new Vector3(0f, 0f, 0f);
        obj.transform.localScale = new Vector3(1f, 1f, 1f);

        obj.SetActive(true);

        obj.GetComponent<TeamModeSelectUIManager>().initTeamModeSelectUI(slotID, _updateInfo);
    }




    // ==
    public void onSelectSlot1() {
        _showTeamModeSelectUI(GameData.TEAM_SLOT_ID.slot1);
    }

    public void onSelectSlot2() {
        _showTeamModeSelectUI(GameData.TEAM_SLOT_ID.slot2);
    }

    public void onSelectSlot3() {
        _showTeamModeSelectUI(GameData.TEAM_SLOT_ID.slot3);
    }

    public void onSelectStart() {
        if (!_isActiveStart) {
            return;
        }

        // Unity defers Destroy to the end of the frame, so the game manager calls below still run.
        GameObject.Destroy(gameObject);

        GameData.Instance.GameManager.updateGameManager();
        GameData.Instance.GameManager.onReadyGamePlay();
    }

    public void onSelectClose() {
        GameData.Instance.GameManager.Pet.SetActive(true);

        // The pet object is reactivated, but its renderer stays off when no pet is selected.
        if (UserData.Instance.selectedPetID == GameData.PET_ID.PET_EMPTY) {
            GameData.Instance.GameManager.Pet.transform.GetComponent<Renderer>().enabled = false;
        } else {
            GameData.Instance.GameManager.Pet.transform.GetComponent<Renderer>().enabled = true;
        }

        // 결과 팝업에서 뜬 것이 아니면 이전으로 돌아가도록 ...
        if (_isResultPopup == false) {
            // When the popup was not opened from a result popup, closing puts the mode back to
            // NORMAL, restores the previously selected map and clears the mode effect flag.
            GameData.Instance.SelectMode = GameData.MODE_ID.NORMAL;
            GameData.Instance.SelectMap = GameData.Instance.SelectPreviousMap;

            GameData.Instance.isShowModeEffect = false;
        }

        GameObject.Destroy(gameObject);
    }
}
