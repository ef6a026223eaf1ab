/*
 * Shows the reward popup for a newly unlocked item and records the unlock.
 * initCharacterRewardPopup first hides every display object. Then, per UNLOCK_REWARD_TYPE, it
 * writes the unlock to UserData (except for MODE and MISSION), shows the matching icon or
 * animation, and sets the name label and a language-dependent title sprite. It also remembers what
 * sound to play and which character to select. completeOpenPopup plays any pending character or
 * pet sound once and enables closing, onSelectUnlockCharacter switches the selection to the
 * unlocked character or skin, and onSelectClose runs the callback and destroys the popup.
 */
using UnityEngine;

public class UnlockRewardPopupManager : MonoBehaviour, IPopupUI {
    public GameObject mode;
    public GameObject characterAnimation;
    public GameObject petAnimation;
    public GameObject mapIcon;
    public GameObject stairsIcon;
    public GameObject buttonIcon;
    public UILabel nameLabel;
    public UISprite title;
    public GameObject unlockEffect;

    /// <summary>
    /// Declaration order fixes the int values; MODE is 0 and is also the field default.
    /// </summary>
    public enum UNLOCK_REWARD_TYPE {
        MODE = 0,
        CHARACTER,
        PET,
        SKIN,
        MISSION,
        MAP,
        STAIRS,
        BUTTON
    }
    private UNLOCK_REWARD_TYPE _unlockRewardType = UNLOCK_REWARD_TYPE.MODE;
    /// <summary>
    /// Set only for SKIN and CHARACTER rewards; null makes onSelectUnlockCharacter do nothing.
    /// </summary>
    private GameData.CHAR_ID? _unlockCharID = null;
    /// <summary>
    /// Skin index for SKIN rewards, read only by onSelectUnlockCharacter.
    /// </summary>
    private int _unlockCondition = -1;
    private System.Action _completeClosePopup = null;
    private bool _isOpenPopup = false;
    /// <summary>
    /// Sound to play once opening finishes, or null for none; the _sound fields below are read only
    /// for the type stored here.
    /// </summary>
    private GameData.UNLOCK_SOUND_TYPE? _unlockSoundType = null;
    private GameData.CHAR_ID _soundCharID;
    private int _soundSkinIndex;
    private GameData.PET_ID _soundPetID;
    private GameData.MAP_ID _soundMapID;

    void OnEnable() {
        Singleton<GameData>.Instance.popupUIList.Add(this);
    }

    /// <summary>
    /// Checks that the GameData singleton still exists and that this popup is actually in the list
    /// before removing it.
    /// </summary>
    void OnDisable() {
        if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this)) {
            Singleton<GameData>.Instance.popupUIList.Remove(this);
        }
    }

    private void _playUnlockEffectAnimation() {
        var animationKey = "effect_popup_reward_";
        
        unlockEffect.SetActive(true);

        // The animation is registered on the AnimationManager only the first time, so reopening
        // reuses it rather than adding it again.
        if (!unlockEffect.GetComponent<AnimationManager>().existAnimationName(animationKey)) {
            unlockEffect.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, animationKey, 4, 0.15f);
        }

        unlockEffect.GetComponent<AnimationManager>().playAnimationLoop(animationKey);
    }

    /// <summary>
    /// unlockRewardID is cast to the ID enum for the reward type (mode, pet, character, map, stairs
    /// or button), and unlockRewardCondition is used only as the skin index for SKIN.
    /// </summary>
    public void initCharacterRewardPopup(UNLOCK_REWARD_TYPE unlockRewardType, int unlockRewardID, int unlockRewardCondition, System.Action completeClosePopup) {
        // Every display object starts hidden so that each branch turns on only the ones it needs.
        characterAnimation.SetActive(false);
        petAnimation.SetActive(false);
        mapIcon.SetActive(false);
        stairsIcon.SetActive(false);
        buttonIcon.SetActive(false);
        mode.SetActive(false);
        unlockEffect.SetActive(false);

        _unlockRewardType = unlockRewardType;
        // Cleared so that values from an earlier init do not carry over into selection or sound.
        _unlockCharID = null;
        _unlockSoundType = null;
        _completeClosePopup = completeClosePopup;

        if (unlockRewardType == UNLOCK_REWARD_TYPE.MODE) {
            mode.SetActive(true);

            string titleSpriteName = string.Empty;
            string modeSpriteName = string.Empty;
            // Mode IDs not listed below leave both sprite names empty, while the name label still
            // gets the localized mode name.
            GameData.MODE_ID modeId = (GameData.MODE_ID)unlockRewardID;

            if (modeId == GameData.MODE_ID.WAVE) {
                modeSpriteName = "ui_lock_wave";
                titleSpriteName = "ui_lock_wave_title";
            }
            else if (modeId == GameData.MODE_ID.THIEF) {
                modeSpriteName = "ui_lock_thief";
                titleSpriteName = "ui_lock_thief_title";
            }
            else if (modeId == GameData.MODE_ID.MEGAVOLT) {
                modeSpriteName = "ui_lock_volt";
                titleSpriteName = "ui_lock_volt_title";
            }
            else if (modeId == GameData.MODE_ID.HARD) {
                modeSpriteName = "ui_lock_hard";
                titleSpriteName = "ui_lock_hard_title";
            }
            else if (modeId == GameData.MODE_ID.DRAGON) {
                modeSpriteName = "ui_dragon_unlock_icon";
                titleSpriteName = "ui_lock_dragon_title";
            }
            else if (modeId == GameData.MODE_ID.TEAM) {
                modeSpriteName = "ui_team_unlock_icon";
                titleSpriteName = "ui_lock_team_title";
            }

            nameLabel.text = Singleton<LanguageMgr>.Instance.getModeName(modeId);
            mode.GetComponent<UISprite>().spriteName = modeSpriteName;
            title.spriteName = titleSpriteName;
        }
        else if (unlockRewardType == UNLOCK_REWARD_TYPE.MISSION) {
            // MISSION ignores the reward ID and reuses the mode display with fixed sprites.
            mode.SetActive(true);

            string titleSpriteName = "ui_lock_charactermission_title";
            string modeSpriteName = "ui_charactermission_unlock_icon";

            nameLabel.text = Singleton<LanguageMgr>.Instance.getCharacterMissionName();

            mode.GetComponent<UISprite>().spriteName = modeSpriteName;
            title.spriteName = titleSpriteName;
        }
        else if (unlockRewardType == UNLOCK_REWARD_TYPE.PET) {
            GameData.PET_ID petID = (GameData.PET_ID)unlockRewardID;
            // The unlock is saved to UserData before the display is built.
            Singleton<UserData>.Instance.updatePetUnlock(petID, true);

            _playUnlockEffectAnimation();

            petAnimation.SetActive(true);
            petAnimation.GetComponent<PetAnimationManager>().initPet(petID);

            nameLabel.enabled = true;
            nameLabel.text = Singleton<GameData>.Instance.PetPath[petID].getNameText();

            petAnimation.GetComponent<PetAnimationManager>().playIdleAnimation(Singleton<GameData>.Instance.PetPath[petID].aniIdle);

            string titleSpriteName = string.Empty;

            // Korean gets its own title sprite, and every other language shares one.
            if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
                titleSpriteName = "reward_title_pet_kr";
            }
            else {
                titleSpriteName = "reward_title_pet";
            }

            title.spriteName = titleSpriteName;

            _unlockSoundType = GameData.UNLOCK_SOUND_TYPE.PET;
            _soundPetID = petID;
        }
        else if (unlockRewardType == UNLOCK_REWARD_TYPE.SKIN) {
            GameData.CHAR_ID charID = (GameData.CHAR_ID)unlockRewardID;
            // For skins the condition argument is the skin index: unlockRewardCondition 2 unlocks
            // skinList[2] of the character given by unlockRewardID.
            int skinIndex = unlockRewardCondition;
            Singleton<UserData>.Instance.updateSkinUnlock(charID, skinIndex);
            // Besides saving to UserData, the skin is also flagged active in GameData's skin list
            // for that character.
            Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].isActive = true;

            petAnimation.SetActive(false);
            characterAnimation.SetActive(true);

            _playUnlockEffectAnimation();

            characterAnimation.GetComponent<CharacterAnimationManager>().initCharacter(charID, skinIndex, false);
            characterAnimation.GetComponent<CharacterAnimationManager>().playIdleAnimation(Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName.aniIdle);

            mode.SetActive(false);
            nameLabel.enabled = true;
            nameLabel.text = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName.getNameText();

            GameData.CharacterSkinUnlockInfo skinUnlockInfo = Singleton<GameData>.Instance.getCharacterSkinUnlockInfo(charID, skinIndex);

            string titleSpriteName = string.Empty;

            if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
                titleSpriteName = "reward_title_skin_kr";
            }
            else {
                titleSpriteName = "reward_title_skin";
            }

            title.spriteName = titleSpriteName;

            // Stored so that onSelectUnlockCharacter can switch to this skin.
            _unlockCharID = charID;
            _unlockCondition = skinIndex;

            _unlockSoundType = GameData.UNLOCK_SOUND_TYPE.CHARACTER;
            _soundCharID = charID;
            _soundSkinIndex = skinIndex;
        }
        else if (unlockRewardType == UNLOCK_REWARD_TYPE.MAP) {
            GameData.MAP_ID mapID = (GameData.MAP_ID)unlockRewardID;
            Singleton<UserData>.Instance.updateMapUnlock(mapID, true);

            _playUnlockEffectAnimation();

            mapIcon.SetActive(true);
            mapIcon.GetComponent<UISprite>().spriteName = "ui_background_icon_" + Singleton<GameData>.Instance.MapPath[mapID].name;

            nameLabel.enabled = true;
            nameLabel.text = Singleton<GameData>.Instance.MapPath[mapID].getNameText();

            string titleSpriteName = string.Empty;

            if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
                titleSpriteName = "reward_title_background_kr";
            }
            else {
                titleSpriteName = "reward_title_background_en";
            }

            title.spriteName = titleSpriteName;

            // The switch in completeOpenPopup has cases only for CHARACTER and PET, so this value
            // is cleared there without playing a sound.
            _unlockSoundType = GameData.UNLOCK_SOUND_TYPE.MAP;
            _soundMapID = mapID;
        }
        else if (unlockRewardType == UNLOCK_REWARD_TYPE.STAIRS) {
            // Stairs and button rewards set no sound type and no selectable character.
            GameData.STAIRS_ID stairsID = (GameData.STAIRS_ID)unlockRewardID;
            Singleton<UserData>.Instance.updateStairsUnlock(stairsID, true);

            _playUnlockEffectAnimation();

            stairsIcon.SetActive(true);
            stairsIcon.GetComponent<UISprite>().spriteName = "ui_stairs_icon_" + Singleton<GameData>.Instance.StairsPath[stairsID].name;

            nameLabel.enabled = true;
            nameLabel.text = Singleton<GameData>.Instance.StairsPath[stairsID].getNameText();

            string titleSpriteName = string.Empty;

            if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
                titleSpriteName = "reward_title_stairsskin_kr";
            }
            else {
                titleSpriteName = "reward_title_stairsskin_en";
            }

            title.spriteName = titleSpriteName;
        }
        else if (unlockRewardType == UNLOCK_REWARD_TYPE.BUTTON) {
            GameData.BUTTON_SKIN_ID buttonID = (GameData.BUTTON_SKIN_ID)unlockRewardID;
            Singleton<UserData>.Instance.updateButtonSkinUnlock(buttonID, true);

            _playUnlockEffectAnimation();

            buttonIcon.SetActive(true);
            buttonIcon.GetComponent<UISprite>().spriteName = "ui_button_skin_icon_" + Singleton<GameData>.Instance.ButtonSkinPath[buttonID].name;

            nameLabel.enabled = true;
            nameLabel.text = Singleton<GameData>.Instance.ButtonSkinPath[buttonID].getNameText();

            string titleSpriteName = string.Empty;

            if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
                titleSpriteName = "reward_title_buttonskin_kr";
            }
            else {
                titleSpriteName = "reward_title_buttonskin_en";
            }

            title.spriteName = titleSpriteName;
        }
        else { // unlockRewardType == UNLOCK_REWARD_TYPE.CHARACTER
            GameData.CHAR_ID charID = (GameData.CHAR_ID)unlockRewardID;
            Singleton<UserData>.Instance.updateCharUnlock(charID, true);

            _playUnlockEffectAnimation();

            petAnimation.SetActive(false);
            characterAnimation.SetActive(true);
            // A character unlock displays the base skin, index 0.
            characterAnimation.GetComponent<CharacterAnimationManager>().initCharacter(charID, 0, false);

            // This character's idle animation name has "2" appended.
            if (charID == GameData.CHAR_ID.CHAR_ELEVATORGIRL) {
                characterAnimation.GetComponent<CharacterAnimationManager>().playIdleAnimation(Singleton<GameData>.Instance.CharacterPath[charID].aniName.aniIdle + "2");
            }
            else {
                characterAnimation.GetComponent<CharacterAnimationManager>().playIdleAnimation(Singleton<GameData>.Instance.CharacterPath[charID].aniName.aniIdle);
            }

            mode.SetActive(false);

            // For these unlock types the character is also flagged active in GameData; for other
            // types only UserData is updated.
            if (Singleton<GameData>.Instance.CharacterPath[charID].unlockType == GameData.UNLOCK_TYPE.WEEKLY_MISSION ||
                Singleton<GameData>.Instance.CharacterPath[charID].unlockType == GameData.UNLOCK_TYPE.ATTEND ||
                Singleton<GameData>.Instance.CharacterPath[charID].unlockType == GameData.UNLOCK_TYPE.RELAY ||
                Singleton<GameData>.Instance.CharacterPath[charID].unlockType == GameData.UNLOCK_TYPE.DRAGON_MODE ||
                Singleton<GameData>.Instance.CharacterPath[charID].unlockType == GameData.UNLOCK_TYPE.ELEVATOR ||
                Singleton<GameData>.Instance.CharacterPath[charID].unlockType == GameData.UNLOCK_TYPE.REVIVE ||
                Singleton<GameData>.Instance.CharacterPath[charID].unlockType == GameData.UNLOCK_TYPE.RANDOM ||
                Singleton<GameData>.Instance.CharacterPath[charID].unlockType == GameData.UNLOCK_TYPE.RANDOMMISSION ||
                Singleton<GameData>.Instance.CharacterPath[charID].unlockType == GameData.UNLOCK_TYPE.LIMITED) {
                Singleton<GameData>.Instance.CharacterPath[charID].isActive = true;
            }

            // Only RANDOM unlocks draw and save the next random character.
            _updateRandomCharcterList(charID);

            nameLabel.enabled = true;
            nameLabel.text = Singleton<GameData>.Instance.CharacterPath[charID].skinList[0].aniName.getNameText();

            GameData.CharacterAniInfo charAniInfo = Singleton<GameData>.Instance.CharacterPath[charID];

            string titleSpriteName = string.Empty;

            if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
                titleSpriteName = "reward_title_character_kr";
            }
            else {
                titleSpriteName = "reward_title_character";
            }

            title.spriteName = titleSpriteName;

            _unlockCharID = charID;

            _unlockSoundType = GameData.UNLOCK_SOUND_TYPE.CHARACTER;
            _soundCharID = charID;
            // The sound uses skin 0, matching the skin that is displayed.
            _soundSkinIndex = 0;
        }

        // Every branch reaches this line, so the open sound plays for all reward types.
        Singleton<GameData>.Instance.spriteMgr.unlockOpenSound();
    }

    public void completeOpenPopup() {
        // The sound plays once; because the pending type is cleared, a second call only sets the
        // open flag again.
        if (_unlockSoundType != null) {
            switch (_unlockSoundType) {
                case GameData.UNLOCK_SOUND_TYPE.CHARACTER:
                    Singleton<GameData>.Instance.playCharacterSound(_soundCharID, _soundSkinIndex, true);
                    break;
                case GameData.UNLOCK_SOUND_TYPE.PET:
                    Singleton<GameData>.Instance.playPetSound(_soundPetID, true);
                    break;
            }

            _unlockSoundType = null;
        }

        _isOpenPopup = true;
    }

    /// <summary>
    /// Draws the next random character, stores it in UserData, writes it to SaveData as its enum
    /// name, then writes the save data.
    /// </summary>
    private void _updateRandomCharcterList(GameData.CHAR_ID charID) {
        if (Singleton<GameData>.Instance.CharacterPath[charID].unlockType == GameData.UNLOCK_TYPE.RANDOM) {
            GameData.CHAR_ID randomNextCharacterID = Singleton<GameData>.Instance.getRandomNextCharacter();
            Singleton<UserData>.Instance.randomNextCharacter = randomNextCharacterID;

            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.RANDOM_NEXT_CHARACTER, Singleton<UserData>.Instance.randomNextCharacter.ToString());
            Singleton<SaveData>.Instance.updateSaveData();
        }
    }

    public void onSelectUnlockCharacter() {
        // There is nothing to select for mode, mission, pet, map, stairs or button rewards.
        if (_unlockCharID == null) { return; }

        // _unlockCondition holds a valid skin index only on this path.
        if (_unlockRewardType == UNLOCK_REWARD_TYPE.SKIN) {
            Singleton<GameData>.Instance.changeSelectSkin((GameData.CHAR_ID)_unlockCharID, _unlockCondition);
        }
        else {
            Singleton<GameData>.Instance.changeSelectCharacter((GameData.CHAR_ID)_unlockCharID);
        }
    }

    public void onSelectClose() {
        // Close is ignored until completeOpenPopup has run, so the popup cannot be dismissed while
        // it is opening.
        if (!_isOpenPopup) { return; }

        if (_completeClosePopup != null) {
            _completeClosePopup();
        }

        // Unity disables a destroyed object first, so OnDisable removes the popup from
        // popupUIList.
        Destroy(gameObject);
    }
}
