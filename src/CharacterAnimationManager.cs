/*
 * Chooses the tk2d animation library and idle clip for a character object, then loads that library
 * from Resources. initCharacter works out the effective character, the skin's animation names and
 * an optional title prefix. It stores the prefixed idle clip name and passes the prefixed library
 * name to setAnimationLibrary. The parameterless playIdleAnimation relies on initCharacter having
 * run first, since it replays the stored idle name.
 */
using UnityEngine;

public class CharacterAnimationManager : MonoBehaviour {
    string _idleAniName;

    public void initCharacter(GameData.CHAR_ID charID, int skinIndex, bool isCharacterTitle = false, string characterTitleName = "") {
        // A character the user does not own is drawn as CHAR_NON with its base skin, so the
        // lookups below always use a character the user has.
        if (!Singleton<UserData>.Instance.existCharacter(charID)) {
            charID = GameData.CHAR_ID.CHAR_NON;
            skinIndex = 0;
        }

        GameData.CharacterAniName charPath;
        // Skin index 0 takes the character entry's own animation names, and any other index takes
        // the names from that entry's skinList.
        if (skinIndex != 0) {
            charPath = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName;
        }
        else {
            charPath = Singleton<GameData>.Instance.CharacterPath[charID].aniName;
        }

        string prefixName = string.Empty;
        // A prefix applies only to the base skin and only for SPECIAL or HIDDEN titles. Title mode
        // checks the passed name, while normal mode uses the user's selected title for this
        // character.
        if (isCharacterTitle) {
            if(skinIndex == 0) {
                if(characterTitleName != string.Empty && Singleton<GameData>.Instance.characterTitleConditionDic[charID].ContainsKey(characterTitleName)) {
                    var data = Singleton<GameData>.Instance.characterTitleConditionDic[charID][characterTitleName];
                    if(data.type == GameData.CHARACTER_TITLE_TYPE.SPECIAL || data.type == GameData.CHARACTER_TITLE_TYPE.HIDDEN) {
                        prefixName = data.specialCharName;
                    }
                }
            }
        }
        else {
            if(skinIndex == 0) {
                string characterTitleSelect = Singleton<UserData>.Instance.getCharTitleSelect(charID);
                if (characterTitleSelect != string.Empty) {
                    var data = Singleton<GameData>.Instance.characterTitleConditionDic[charID][characterTitleSelect];
                    if (data.type == GameData.CHARACTER_TITLE_TYPE.SPECIAL || data.type == GameData.CHARACTER_TITLE_TYPE.HIDDEN) {
                        prefixName = data.specialCharName;
                    }
                }
            }
        }

        // The same prefix goes in front of both names. For example, prefix P with base name N
        // gives library PN, and an empty prefix leaves the base names unchanged.
        string tempLibraryName = prefixName + charPath.name;
        _idleAniName = prefixName + charPath.aniIdle;

        setAnimationLibrary(tempLibraryName);
    }

    public void setAnimationLibrary(string characterName) {
        // The animation collection's entry for the character, as a string, names an asset under
        // Resources/Animation. The as-cast leaves Library null if no tk2dSpriteAnimation is found
        // there.
        string resoucePath = AnimationCollectionManager.getInstance().getCharacterAnimation(characterName).ToString();
        this.GetComponent<tk2dSpriteAnimator>().Library = Resources.Load("Animation/" + resoucePath, typeof(tk2dSpriteAnimation)) as tk2dSpriteAnimation;
    }

    public void playIdleAnimation() {
        playIdleAnimation(_idleAniName);
    }

    public void playIdleAnimation(string aniName) {
        this.GetComponent<tk2dSpriteAnimator>().Play(aniName);
    }
}
