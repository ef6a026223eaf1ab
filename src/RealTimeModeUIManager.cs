/*
 * Prepares the real-time versus screen from GameData and GPGSManager's player and enemy info. It
 * picks the full-screen effect and fills in names, icons and emoticons. It also resets the enemy
 * score and drop markers, then plays the ready animation, whose completion callback marks the game
 * as started.
 */
using UnityEngine;

public class RealTimeModeUIManager : MonoBehaviour
{
    public UILabel RealTimeModePlayerName;
    public UILabel RealTimeModeEnemyName;

    public UISprite RealTimeModePlayerIcon;
    public UISprite RealTimeModeEnemyIcon;

    public GameObject RealTimeModePlayerDrop;
    public GameObject RealTimeModeEnemyDrop;

    public UILabel enemyScoreLabel;

    public GameObject emoticonUI;

    public void initRealTimeModeUI()
    {
        // The enemy's animation info is looked up only if the local user also owns that character;
        // otherwise it stays null and cannot supply a full effect.
        GameData.CharacterAniInfo characterAniInfo = null;
        if (Singleton<UserData>.Instance.existCharacter(GPGSManager.getInstance().enemyInfo.charID))
        {
            characterAniInfo = Singleton<GameData>.Instance.CharacterPath[GPGSManager.getInstance().enemyInfo.charID];
        }
        GameData.CharacterAniInfo myCharacterAniInfo = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter];

        // The enemy's FULLEFFECT character takes precedence over the player's. If both qualify,
        // the enemy charID is used; if neither does, removeFullEffect is called instead.
        GameData.CHAR_ID? selectFullEffect = null;
        if (characterAniInfo != null && characterAniInfo.specialType == GameData.CHAR_SPECIAL_TYPE.FULLEFFECT)
        {
            selectFullEffect = characterAniInfo.charID;
        }
        else if (myCharacterAniInfo.specialType == GameData.CHAR_SPECIAL_TYPE.FULLEFFECT)
        {
            selectFullEffect = myCharacterAniInfo.charID;
        }

        if (selectFullEffect != null)
        {
            Singleton<GameData>.Instance.spriteMgr.createFullEffect(selectFullEffect);
        }
        else
        {
            Singleton<GameData>.Instance.spriteMgr.removeFullEffect();
        }

        enemyScoreLabel.text = "0";
        RealTimeModeEnemyDrop.SetActive(false);
        RealTimeModePlayerDrop.SetActive(false);
       Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().NormalModePanel.SetActive(true);
        this.gameObject.SetActive(true);

        // The pet is hidden in this mode by disabling its renderer.
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Pet.transform.GetComponent<Renderer>().enabled = false;

        string playerName = GPGSManager.getInstance().playerInfo.name;
        string enemyName = GPGSManager.getInstance().enemyInfo.name;
        GameData.CHAR_ID enemyCharacterType = GPGSManager.getInstance().enemyInfo.charID;

        RealTimeModePlayerName.text = playerName;
        RealTimeModeEnemyName.text = enemyName;
        string playerIconString = string.Empty;
        string enemyIconString = string.Empty;

        int skinIndex = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex;
        // Skin index 0 uses the character's base animation names; any other index reads skinList
        // at that index.
        if (skinIndex == 0)
        {
            playerIconString = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].aniName.iconName;
        }
        else
        {
            playerIconString = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].skinList[skinIndex].aniName.iconName;
        }

        // A randomly selected character always shows the CHAR_RANDOM icon, whatever skin is
        // selected.
        if (Singleton<GameData>.Instance.isSelectRandomCharacter)
        {
            playerIconString = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_RANDOM].aniName.iconName;
        }

        // An enemy character the user does not own is shown with the shadow icon. Otherwise its
        // skin icon is used, replaced by the random icon whenever randomCharID is not -1.
        if (Singleton<UserData>.Instance.existCharacter(enemyCharacterType))
        {
            if (GPGSManager.getInstance().enemyInfo.skinIndex == 0)
            {
                enemyIconString = Singleton<GameData>.Instance.CharacterPath[enemyCharacterType].aniName.iconName;
            }
            else
            {
                enemyIconString = Singleton<GameData>.Instance.CharacterPath[enemyCharacterType].skinList[GPGSManager.getInstance().enemyInfo.skinIndex].aniName.iconName;
            }

            if (GPGSManager.getInstance().enemyInfo.randomCharID != -1)
            {
                enemyIconString = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_RANDOM].aniName.iconName;
            }
        }
        else
        {
            enemyIconString = "ui_icon_shadow";
        }

        emoticonUI.GetComponent<PvpEmoticonManager>().initPvpEmoticon(true);

        // Grayscale is turned off before each sprite is set, and only when getIsGray reports it
        // on.
        if (RealTimeModePlayerIcon.getIsGray())
        {
            RealTimeModePlayerIcon.GrayScale(false);
        }
        RealTimeModePlayerIcon.spriteName = playerIconString;

        if (RealTimeModeEnemyIcon.getIsGray())
        {
            RealTimeModeEnemyIcon.GrayScale(false);
        }
        RealTimeModeEnemyIcon.spriteName = enemyIconString;

        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().readyPanel.SetActive(true);
        // isPlayGame and isGameStart stay as they are until the ready animation calls
        // _completeReadyAnimation.
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().readyPanel.GetComponent<RealTimeGamePopup>().playReadyAnimation(this._completeReadyAnimation);
    }

    private void _completeReadyAnimation()
    {
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().readyPanel.SetActive(false);
        GPGSManager.getInstance().isPlayGame = true;
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isGameStart = true;
    }
}
