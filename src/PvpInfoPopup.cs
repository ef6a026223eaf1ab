using UnityEngine;

public class PvpInfoPopup : MonoBehaviour {

    public UISprite playerIconSprite;                       // player ¾ÆÀÌÄÜ ½ºÇÁ¶óÀÌÆ®

    public GameObject playerLevelIcon;                      // player ·¹º§ ¾ÆÀÌÄÜ

    public UILabel playerNameLabel;                         // player ÀÌ¸§ ¶óº§

    public UILabel playerWinLabel;                          // playerÀÇ ½Â·ü(%)
    public GameObject playerTitlePanel;     //player Ä³¸¯ÅÍ Ĺħ ÆÐ³Î

    public GameObject enemyTitlePanel;      //enemy Ä³¸¯ÅÍ Ĺħ ÆÐ³Î

    public UISprite enemyIconSprite;                        // enemy ¾ÆÀÌÄÜ ½ºÇÁ¶óÀÌÆ®

    public GameObject enemyLevelIcon;                       // enemy ·¹º§ ¾ÆÀÌÄÜ
    public GameObject enemyWinSprite;                       // enmey ½Â |¹«

    public UILabel enemyNameLabel;                          // enemy ÀÌ¸§ ¶óº§

    public UILabel enemyWinLabel;                          // enemyÀÇ ½Â·ü(%)

    public GameObject enemyShadowIcon;                      // enemy ¹«ÀÚ¾È »ç¶÷ ¾ÆÀÌÄÜ »ç¿ë ¿©ºÎ °áÁ¤

    public GameObject descriptionLabel;                     // enemy ´ë±â ÇÏ°í ÀÖÀ») ¶§ »ç¿ëÇÒ °á°ú ¶óº§

    public GameObject matchingAnimation;                    // ³ëÅ©·Î¿ì »ç¿ëÇÏ°í Àִ°¡ ¾ø³ª ¾Ö´Ï¸ÞÀÌ¼Ç ¹Ù²Ù±â

    public GameObject matchTitle;                           // Å·¾¾ »ç¿ë¿©ºÎ

    public GameObject pvpPanel;                        // Pvp ÆÐ³Î

    public GameObject pvpFriendPanel;                       // ÇÁ·»µå¿¡°Ô »ç¿ëÇÏ´ÂÁö »ç¿ë¾ÈÇϴ°¡ ¿©ºÎ

    public UILabel pvpFriendRoomNameLabel;                  // ÇÁ·»µå¿¡°Ô Á¢¼ÓÇÒ¶§ ÇØ´çÇÏ´Â È­¸é

    public GameObject emoticonUI;                // Pvp ¿¡¸ôÆ¼ÄÜ Å¬·¡½º

    public GameObject pvpMatchCompleteEffect;

    public GameObject pvpPlayer;                    // Pvp ÇÃ·¹ÀÌ¾î ij¸¯ÅÍ

    public GameObject pvpEnemy;                     // Pvp »ó´ë¹æ ij¸¯ÅÍ

    public GameObject pvpEnemyUnknown;              // Pvp »ó´ë¹æ ¹ÌÈ®¹ÎÀÎʱ⠠Ä³¸¯ÅÍ

    public GameObject exitButton;                   //Pvp ¿¬°áµÉ¶§ ±×¸¸µÐ´Ù´Â°É ¾Ë·ÁÁÖ´Â À­ºª

    public AudioClip soundPvpMatch;                 // Pvp Match sound
    /// <summary>
    /// Seconds since the match completed; reset to zero by completeEnemyMatching and stopMatching,
    /// and advanced only while _isShowMatchPanel is set.
    /// </summary>
    private float _nowTime;                         // ÄõÀÌ ³¡³­ ÈÄ Àá±Ý ½Ã°£ Á¶Á¤

    /// <summary>
    /// Set by completeEnemyMatching and cleared by stopMatching; while it is false, Update returns
    /// at once, so the countdown only runs after a match.
    /// </summary>
    private bool _isShowMatchPanel;
    private bool _isActivePvpPanel;                 // PvpÆ˾÷ ¿©ºÎ
    /// <summary>
    /// Guards completeEnemyMatching against running twice; updatePopup resets it for the next
    /// session.
    /// </summary>
    private bool _isCompleteMatch;                  // Match ³¡³ª´ÂÁö ¿©ºÎ
    /// <summary>
    /// Delay in seconds between match completion and the switch of the request state to INIT_GAME.
    /// </summary>
    private float MATCH_PANEL_SHOW_TIME = 1.5f;
    /// <summary>
    /// Reports whether a matching session is open: updatePopup sets it and stopMatching clears it.
    /// </summary>
    public bool isActivePvpPanel
    {
        get { return _isActivePvpPanel; }
    }

    // Updates once per frame
    void Update()
    {
        if (_isShowMatchPanel == false)
        {
            return;
        }

        // MatchµÇ´Â ´ë»óÀÌ ¾ø´Â °æ¿ì 
        if (_nowTime >= MATCH_PANEL_SHOW_TIME)
        {
            // The flag stays set after this call, so it runs again on every later frame until
            // stopMatching clears _isShowMatchPanel.
            _closePanel();
        }

        // The increment comes after the check, so the comparison sees the total from earlier
        // frames; with 0.5-second frames the values checked are 0, 0.5, 1.0 and 1.5, so the fourth
        // Update after completion is the first to close.
        _nowTime += Time.deltaTime;
    }


    // Pvp ¿¬°áÁß¿¡ ³ªÁael
    public void onExitMatching()
    {
        // Asks GPGSManager to disconnect; this handler does not itself hide the popup or restore
        // the main UI.
        GPGSManager.getInstance().GPGSDisconnect();
    }


    // Pvp ¸ÅÄªÀ» ÁßÁö ÇÑ´Ù.
    public void stopMatching()
    {
        // Clearing the timer and the flag stops Update from setting the request state again.
        _nowTime = 0.0f;
        _isShowMatchPanel = false;            // Pvp ¸ÅÄª ÇØÁ¦
        _isActivePvpPanel = false;

        // When the popup was opened from the game-over screen, a UI change back to the start scene
        // is requested.
        if (Singleton<GameData>.Instance.UIScene == GameData.UI_SCENE.UI_OVER)
        {
            Singleton<GameData>.Instance.ChangeUI = true;
            Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;
        }

        // ¸ÅÄª Áß¿¡ ÁߴܵÉ °æ¿ì ±âº» È­¸éÀ¸·Î ÀüȯÇØ ÁØ´Ù. 
        if (GPGSManager.getInstance().requestState <= GPGSManager.REQUEST_STATE.INIT_GAME)
        {
            // For request states ordered at or before INIT_GAME, the player, pet, main UI and
            // bottom bar that _updatePvpCharacter hid are shown again; for later states they stay
            // hidden.
            Singleton<GameData>.Instance.GameManager.Player.SetActive(true);
            Singleton<GameData>.Instance.GameManager.Pet.SetActive(true);

            Singleton<GameData>.Instance.spriteMgr.mainUI.SetActive(true);
            Singleton<GameData>.Instance.spriteMgr.mainBottom.SetActive(true);
        }

        this.gameObject.SetActive(false);
    }


    /// <summary>
    /// Handles an opponent joining before their data is shown: it removes the exit button and
    /// waiting animation and shows a silhouette icon. The description gets a fixed Korean message
    /// only when the language is Korean; in every other language it is blanked.
    /// </summary>
    public void enemyInsertRoom()
    {
        // ÀÎÅÍ·¢¼ÇÀ» ¸·¾Ò´ø °ÍÀ» Èí³³
        exitButton.SetActive(false);

        // ¸ÅÄªÀ» ±â´Ù¸®´Â ¾Ö´Ï¸ÞÀÌ¼ÇÀ» ¾ø¾Ø´Ù.
        matchingAnimation.SetActive(false);

        enemyShadowIcon.SetActive(true);

        // ¶óº§ È°¼ºÈ­
        if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
        {
            descriptionLabel.GetComponent<UILabel>().text = "상대방 입장 중...";
        }
        else
        {
            descriptionLabel.GetComponent<UILabel>().text = string.Empty;
        }

    }

    /// <summary>
    /// Starts a matching session. It hides every enemy element, shows the exit button, waiting
    /// animation and localized connecting text, fills the player side from GPGSManager.playerInfo
    /// and the selected character, then swaps in the PvP characters. An empty roomName hides the
    /// friend panel; any other value shows it with that name.
    /// </summary>
    public void updatePopup(string roomName = "")
    {
        _isActivePvpPanel = true;
        _isCompleteMatch = false;

        // enemy ¿ª½Ã ÃÊ±âÈ­
        enemyShadowIcon.SetActive(false);
        pvpMatchCompleteEffect.SetActive(false);
        enemyLevelIcon.SetActive(false);
        enemyNameLabel.enabled = false;

        matchingAnimation.SetActive(true);
        enemyWinSprite.SetActive(false);
        enemyWinLabel.enabled = false;

        exitButton.SetActive(true);     // enableÇÏ°Ô ¸¸µé¾îÁֱ⠶§¹®¿¡ Áö¿ì±âÀü¿¡ ¸í½ÃÇØ¼­ ¸¸µéÀÚ

        // ´ë±â Å×½ºÆ®ÇÏ´ø °ÍÀ» ´Ù½Ã ºøÀÌ°Ô ÇØÁØ´Ù.
        descriptionLabel.SetActive(true);
        descriptionLabel.GetComponent<UILabel>().text = Singleton<LanguageMgr>.Instance.getConnectingRoom();

        GPGSManager.PlayerInfo playerInfo = GPGSManager.getInstance().playerInfo;

        // The icon skin comes from GameData.SelectCharacter and that character's
        // selectedSkinIndex.
        GameData.CHAR_ID char_ID = Singleton<GameData>.Instance.SelectCharacter;
        GameData.CharacterAniInfo characterAniInfo = Singleton<GameData>.Instance.CharacterPath[char_ID];
        int skinIndex = characterAniInfo.selectedSkinIndex;

        // Clears any grayscale left on the icon before the new sprite is set.
        if (playerIconSprite.getIsGray() == true)
        {
            playerIconSprite.GrayScale(false);
        }

        playerIconSprite.spriteName = Singleton<GameData>.Instance.CharacterPath[char_ID].skinList[skinIndex].aniName.iconName;
        // The level sprite is chosen from the win count, the same number shown as text below.
        playerLevelIcon.GetComponent<UISprite>().spriteName = GPGSManager.getInstance().getPvpLevelName(playerInfo.winCount);

        playerNameLabel.text = playerInfo.name;
        playerWinLabel.text = playerInfo.winCount.ToString();

        bool isExistPlayerTitle = false;

        // Both title panels are hidden first so that one left from an earlier session does not
        // linger; completeEnemyMatching re-enables the enemy one if needed.
        enemyTitlePanel.SetActive(false);
        playerTitlePanel.SetActive(false);
        // A title is looked up only for skin index 0 and shown only when non-empty; other skins
        // never get a title panel.
        if (skinIndex == 0)
        {
            string charTitleName = Singleton<UserData>.Instance.getCharTitleSelect(char_ID);
            if (charTitleName != string.Empty)
            {
                playerTitlePanel.SetActive(true);
                playerTitlePanel.GetComponent<CharacterTitleIconManager>().initCharacterTitleIcon(char_ID, charTitleName, 30f);
                isExistPlayerTitle = true;
            }
        }

        if (isExistPlayerTitle == true)
        {
            // With a title shown, the name sits at y -18.5 instead of -15, 3.5 units lower.
            playerNameLabel.transform.localPosition = new Vector3(-30f, -18.5f, 0);
        }
        else
        {
            playerNameLabel.transform.localPosition = new Vector3(-30f, -15f, 0);
        }


        if (roomName == string.Empty)
        {
            pvpFriendPanel.SetActive(false);
        }
        else
        {
            pvpFriendPanel.SetActive(true);
            pvpFriendRoomNameLabel.text = roomName;
        }

        // Starts the waiting loop that enemyInsertRoom or completeEnemyMatching later hides.
        matchingAnimation.GetComponent<tk2dSpriteAnimator>().Play("pvp_matching");

        _updatePvpCharacter();
    }

    /// <summary>
    /// Hides the main UI, the bottom bar, the over UI when it exists, and the game player and pet.
    /// It then shows the player's PvP character and an unknown-enemy placeholder until
    /// completeEnemyMatching swaps in the real enemy. The character comes from
    /// UserData.selectedCharID.
    /// </summary>
    private void _updatePvpCharacter()
    {
        Singleton<GameData>.Instance.spriteMgr.mainUI.SetActive(false);
        Singleton<GameData>.Instance.spriteMgr.mainBottom.SetActive(false);
        if (Singleton<GameData>.Instance.spriteMgr.OverUI != null)
        {
            Singleton<GameData>.Instance.spriteMgr.OverUI.SetActive(false);
        }

        Singleton<GameData>.Instance.GameManager.Player.SetActive(false);
        Singleton<GameData>.Instance.GameManager.Pet.SetActive(false);

        pvpEnemy.SetActive(false);
        pvpEnemyUnknown.SetActive(true);

        GameData.CHAR_ID char_ID = Singleton<UserData>.Instance.selectedCharID;
        int skinIndex = Singleton<GameData>.Instance.CharacterPath[char_ID].selectedSkinIndex;

        pvpPlayer.GetComponent<CharacterAnimationManager>().initCharacter(char_ID, skinIndex, false, string.Empty);
        pvpPlayer.GetComponent<CharacterAnimationManager>().playIdleAnimation();

        pvpEnemyUnknown.GetComponent<tk2dSpriteAnimator>().Play("pvp_unknown");

        emoticonUI.GetComponent<PvpEmoticonManager>().initPvpEmoticon(false);
    }

    /// <summary>
    /// Completion handler that completeEnemyMatching registers on the match effect; it hides the
    /// effect once its clip ends.
    /// </summary>
    private void _completeEffectAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip)
    {
        pvpMatchCompleteEffect.SetActive(false);
    }

    public void showEnemyEmoticon(GameData.EMOTICON_ID emoticonID)
    {
        emoticonUI.GetComponent<PvpEmoticonManager>().showEnemyEmoticon(emoticonID);
    }

    /// <summary>
    /// Fills the enemy side from enemyInfo, swaps the unknown placeholder for the real enemy
    /// character, plays the match sound and effect, and arms the countdown in Update.
    /// </summary>
    public void completeEnemyMatching(GPGSManager.PlayerInfo enemyInfo)
    {
        // Match°¡ ¿Ï·á µÇ¾ú´Ù. ±âµÎ·Á ÁÖ°í 
        if (_isCompleteMatch == true)
        {
            return;
        }

        _isCompleteMatch = true;

        // Arms Update's countdown; 1.5 seconds later the request state moves to INIT_GAME.
        _nowTime = 0.0f;
        _isShowMatchPanel = true;     // Match°¡ ¿Ï·á µÇ¾úÀ¸´Ï UI ¶ç¿ö ÁÖ°í Pvp¸¦ ½ÇÇà ÇÑ´Ù.


        enemyLevelIcon.SetActive(true);

        descriptionLabel.SetActive(false);           // µÎ»ç¶÷ ´ëÈÀ» Ãâ·ÂÇÒ ¶§ ±âÁ¸կ ¸Þ½ÃÁö °¡·Á ÁÖ´øÁö
        enemyNameLabel.enabled = true;                 // enemy ½ÇÁ¦ ´ëÀü À¯ÀúÀÇ À̸§À» º¸¿©ÁÖ¾î¾ßÁö

        enemyWinLabel.enabled = true;
        enemyWinSprite.SetActive(true);

        enemyShadowIcon.SetActive(false);            // ÀϹŠij¸¯ÅÍ ¾ÆÀÌÄÜ ½ÇÇà
        matchingAnimation.SetActive(false);            // ³ëÅ©·Î¿ì »ç¿ëÇϸé ÀÛ¾÷ »óÈ²



        GameData.CHAR_ID char_ID = enemyInfo.charID;
        int skinIndex = enemyInfo.skinIndex;
        bool isExistEnemyTitle = false;

        // Same title rule as on the player side: only skin index 0 with a non-empty title.
        if (skinIndex == 0)
        {
            string charTitleName = enemyInfo.charTitle;
            if (charTitleName != string.Empty)
            {
                enemyTitlePanel.SetActive(true);
                enemyTitlePanel.GetComponent<CharacterTitleIconManager>().initCharacterTitleIcon(char_ID, charTitleName, 30f);

                isExistEnemyTitle = true;
            }
        }

        if (isExistEnemyTitle == true)
        {
            enemyNameLabel.transform.localPosition = new Vector3(30f, -18.5f, 0);
        }
        else
        {
            enemyNameLabel.transform.localPosition = new Vector3(30f, -15f, 0);
        }


        if (enemyIconSprite.getIsGray() == true)
        {
            enemyIconSprite.GrayScale(false);
        }

        // The enemy's skin icon is used only when UserData.existCharacter returns true for that
        // character; otherwise a shadow icon is shown.
        if (Singleton<UserData>.Instance.existCharacter(enemyInfo.charID) == true)
        {
            // ¸Ç ó¹ø° ij¸¯ÅÍ
            enemyIconSprite.spriteName = Singleton<GameData>.Instance.CharacterPath[enemyInfo.charID].skinList[enemyInfo.skinIndex].aniName.iconName;
        }
        else
        {
            enemyIconSprite.spriteName = "ui_icon_shadow";
        }

        enemyLevelIcon.GetComponent<UISprite>().spriteName = GPGSManager.getInstance().getPvpLevelName(enemyInfo.winCount);
        enemyNameLabel.text = enemyInfo.name;
        enemyWinLabel.text = enemyInfo.winCount.ToString();

        // Æ÷Æ®¸ÞÀÌÄûÀÌ »ý¼ºµÇ¾ú´Ù.
        pvpEnemy.SetActive(true);
        pvpEnemyUnknown.SetActive(false);

        Singleton<GameData>.Instance.GameManager.playAudioClip(soundPvpMatch);

        pvpMatchCompleteEffect.SetActive(true);
        // The completion handler is assigned before Play so that the effect hides itself when the
        // clip ends.
        pvpMatchCompleteEffect.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeEffectAnimation;
        pvpMatchCompleteEffect.GetComponent<tk2dSpriteAnimator>().Play("pvp_match_complete");

        // Unlike the player, the enemy is initialized with the true flag and its title string.
        pvpEnemy.GetComponent<CharacterAnimationManager>().initCharacter(enemyInfo.charID, enemyInfo.skinIndex, true, enemyInfo.charTitle);
        pvpEnemy.GetComponent<CharacterAnimationManager>().playIdleAnimation();
    }


    // Pvp ¸ÅÄª ½Ç½Ã
    private void _closePanel()
    {
        // Moving the request state to INIT_GAME passes control to GPGSManager; the popup does not
        // hide itself here.
        GPGSManager.getInstance().requestState = GPGSManager.REQUEST_STATE.INIT_GAME;
    }
}
