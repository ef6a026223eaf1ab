/*
 * Builds the game-over screen for the run that just ended and records its results. showResultPopup
 * is the entry point. It first removes panels left from the previous result. For most modes it
 * then fills the shared score layout: it resets widgets, sends control through
 * _updateAccordingToMode to one per-mode or bonus-map handler, and updates and saves totals,
 * missions, pet experience and counters. For the three dungeon modes, event mode and limited
 * challenges it builds a dedicated prefab panel under OverBg instead. Handlers call
 * _showPostToWall on a new record or a cleared stage, and it stores that mode's record. In the
 * shared layout an Invoke shows the bottom buttons 0.5 s later, and Update then slides them in and
 * clears GameData.isLoading, which the button handlers check before acting.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 결과페이지 매니저 클래스
/// </summary>
public class ResultPopupManager : MonoBehaviour
{
    #region Public Classes

    /// <summary>
    /// One slot of the relay-mode icon strip, serialized so its child objects can be wired in the
    /// inspector. _updateResultRelay fills slot i with relay level relayModeCount - 2 + i, toggles
    /// the slot's icon, unknown and reward children, and writes the level child's UILabel.
    /// </summary>
    [Serializable]
    public class RelayIconObject
    {
        public GameObject icon;
        public GameObject failed;
        public GameObject clear;
        public GameObject off;
        public GameObject unknown;
        public GameObject reward;
        public GameObject level;
    }

    #endregion

    #region Public Members

    /// <summary>
    /// Instantiated on demand under OverBg by _showDungeonResultPopup. The event-mode panel has no
    /// prefab field here and is loaded by path through spriteMgr instead.
    /// </summary>
    public GameObject dungeonResultPrefab;
    /// <summary>
    /// This prefab and the bottom prefab below are instantiated as a pair by
    /// _showLimitedResultPopup, and showResultPopup destroys both instances together when a new
    /// result starts.
    /// </summary>
    public GameObject limitedResultPrefab;
    public GameObject limitedResultBottomPrefab;

    /// <summary>
    /// Order matters: slot i shows relay level relayModeCount - 2 + i. Index 2 is therefore the
    /// level just reached, and indices 3 and 4 are the next two levels, drawn greyed when already
    /// known.
    /// </summary>
    public List<RelayIconObject> relayIconList = new List<RelayIconObject>();

    /// <summary>
    /// topPanel holds the scores and bottomPanel the buttons, but bottomPanel is shown and slid in
    /// only for NORMAL mode. _showButtomButton shows dungeonBottomPanel for every other mode, and
    /// _showDungeonResultPopup uses it as well.
    /// </summary>
    public GameObject topPanel;
    public GameObject bottomPanel;
    public GameObject dungeonBottomPanel;

    public GameObject nowScorePanel;
    public GameObject medalPanel;
    /// <summary>
    /// Caption images whose spriteName and position the mode handlers rewrite.
    /// _updateAccordingToMode re-enables scoreSprite, bestSprite and ScoreLabel first, because the
    /// thief, battle, spurt, relay and team handlers disable some of them.
    /// </summary>
    public UISprite scoreSprite;
    public UISprite bestSprite;
    /// <summary>
    /// Highlighted record caption, switched on with a mode-specific sprite by _showPostToWall;
    /// showResultPopup hides it at the start of each result.
    /// </summary>
    public GameObject bestSpriteOn;
    public UISprite rewardSprite;
    public UISprite bonusSprite;
    public UISprite bonusStageSprite;
    /// <summary>
    /// Shows this run's value: the score in most modes, a formatted time in time attack, the egg
    /// count in dragon mode. _updateAccordingToMode puts it back at (1, -65) with scale 6 before a
    /// handler moves it, as the team and dragon handlers do.
    /// </summary>
    public UILabel ScoreLabel;

    // 도둑모드
    public GameObject thiefOverPanel;
    /// <summary>
    /// The thief-over widgets are shared by the thief, battle and spurt results. Each of those
    /// handlers disables the three outcome sprites and then enables the one matching the outcome.
    /// </summary>
    public UISprite thiefModeOverClear;
    public UISprite thiefModeOverFailed;
    public UISprite thiefModeOverLose;
    public UISprite thiefModeOverStage;
    public UILabel thiefModeOverStageLabel;
    public UILabel thiefModeOverRewardLabel;

    // 계주모드
    public GameObject relayOverPanel;

    public GameObject resultTopPanel;
    public GameObject reaultBottomPanel;
    public GameObject resultTitle;
    public GameObject ReviewPopup;
    public GameObject ReviewPanel;
    public GameObject ReviewPopupButton;
    public GameObject ReviewPopupText;
    public GameObject OverModeButton;
    public GameObject OverModeButtonLock;
    public GameObject OverMapButton;
    public GameObject OverMapButtonLock;
    public GameObject OverBg;
    public GameObject OverUI;
    /// <summary>
    /// Shows the stored record. Handlers write it after calling _showPostToWall, so a record set in
    /// this run is already displayed.
    /// </summary>
    public UILabel BestScoreLabel;
    /// <summary>
    /// Failure banner, placed at y = 50 by a failed time attack and at y = 100 by a failed stage;
    /// showResultPopup hides it at the start of both result paths.
    /// </summary>
    public GameObject timeModeFailed;

    /// <summary>
    /// Bonus-map result widgets: BonusOverBg replaces OverBg. showBonusVideo and hideBonusVideo
    /// shift the coin label and text between x = -23 and x = 0 to make room for the double-coin
    /// video button.
    /// </summary>
    public GameObject BonusOverBg;
    public UILabel BonusOverCoinLabel;
    public GameObject BonusOverCoinText;
    public GameObject BonusOverVideoText;
    public GameObject BonusOverVideoButton;
    public GameObject BonusOverVideoButtonOn;

    /// <summary>
    /// GameOverSound plays for failures and plain score results, TimeFinishSound for clears, a
    /// caught event ghost and completed time attacks. Every play in this class is gated on
    /// GameData.Sound.
    /// </summary>
    public GameObject GameOverSound;
    public GameObject TimeFinishSound;
    public GameObject newScore;

    public GameObject rewardPanel;
    public GameObject starPanel;
    public GameObject unityAdsPanel;
    public GameObject bonusPanel;
    public GameObject bonusOn;
    public GameObject bonusOff;
    /// <summary>
    /// Letter markers mirroring UserData.bonusDictionary. _isActiveBonusStage turns on one marker
    /// per collected letter and enables bonusOn only when every BONUS_TYPE value is collected.
    /// </summary>
    public GameObject bonusB;
    public GameObject bonusO;
    public GameObject bonusN;
    public GameObject bonusU;
    public GameObject bonusS;
    /// <summary>
    /// Swapped as a pair: _showBonusStageButton enables bonusStageButton and _hideBonusStageButton
    /// enables bonusStageButtonOff, so exactly one of the two is active after either call.
    /// </summary>
    public GameObject bonusStageButton;
    public GameObject bonusStageButtonOff;

    /// <summary>
    /// Filled by _updateResultNormal from charBestDictionary, which showResultPopup has already
    /// raised with this run's score when it was higher.
    /// </summary>
    public GameObject characterIcon;
    public GameObject characterMedal;
    public UILabel characterScoreLabel;

    // 드래곤 모드
    public GameObject dragonModePanel;
    public GameObject dragonModeUI;
    /// <summary>
    /// The dragon video button is shown or hidden by _completeLoadVideoDragonMode and hidden again
    /// by _completeShowVideoDragonEgg once the egg reward is granted.
    /// </summary>
    public GameObject dragonModeVideoButton;
    public GameObject dragonModeVideoButtonOn;
    public GameObject dragonModeVideoText;
    public UISprite dragonModeIcon;

    // 팀 모드
    public GameObject teamModePanel;

    // <스테이지 모드>
    public GameObject stageModePanel;
    public GameObject stageModeStarBg;
    /// <summary>
    /// _updateResultStage addresses entries 0, 1 and 2 directly for a three-star clear, so the list
    /// needs at least three items.
    /// </summary>
    public List<GameObject> stageModeStarList = new List<GameObject>();
    public UILabel stageModeLevelLabel;

    // 보상형 광고
    public GameObject videoRewardPanel;
    /// <summary>
    /// Carries the RewardSlotButtonManager used by showUnityAdsButton. _updateResultUI places the
    /// panel at x = -185 or x = -330.
    /// </summary>
    public GameObject videoRewardButton;
    public GameObject videoRewardLabel;

    /// <summary>
    /// Highlight on the play button, shown only on the result after the first game; showResultPopup
    /// clears isFirstGame when it shows it.
    /// </summary>
    public GameObject playButtonOn;

    // 퀘스트형 던전
    private GameObject _dungeonResultPanel;
    // 이벤트 모드
    private GameObject _eventModeResultPanel;
    /// <summary>
    /// Like the dungeon and event panel fields above, this holds an instance of a special result
    /// prefab. showResultPopup destroys these instances when a new result starts, and the matching
    /// _show...ResultPopup method builds a fresh one whenever the field is null.
    /// </summary>
    private GameObject _limitedResultPanel;
    private GameObject _limitedResultBottomPanel;
    /// <summary>
    /// initSpecialBoxIcon is called on this manager in the standard result path and initSpecialBox
    /// in the dungeon, event and limited path.
    /// </summary>
    public SpecialBoxIconManager specialIconBoxManager;

    #endregion

    #region Private Members

    /// <summary>
    /// Exposed as isShowButtom. It is set by _showBottomPanel or by any of the three special
    /// popups, and cleared by _initResultPopup.
    /// </summary>
    private bool _isShowBottom = false;
    private bool _isShowNowScore = false;
    private bool _isShowMedal = false;
    /// <summary>
    /// Set by _showPostToWall when this run beats a record and cleared by _initResultPopup.
    /// </summary>
    private bool _isBestScore;
    /// <summary>
    /// Last answer of _isActiveBonusStage: true only when every bonus letter has been collected.
    /// </summary>
    private bool _isActiveBonusButton;

    private float _nowTime = 0f;
    private float _nowBottomTime = 0f;
    private readonly float BOTTOM_PANEL_SHOW_TIME = 0.2f;

    /// <summary>
    /// Slide state read by Update. _bottomAnimatinFrame counts 0.05-second steps and
    /// _updateBottomAnimationFrame remembers the last step applied, so each position is written
    /// once. The completion flag starts false, so the sequence also plays once when the component
    /// first updates.
    /// </summary>
    private bool _isCompleteBottomAnimation = false;
    private int _bottomAnimatinFrame = 0;
    private int _updateBottomAnimationFrame = 0;

    #endregion

    #region Public Properties

    public bool isShowButtom
    {
        get { return _isShowBottom; }
    }

    #endregion

    #region Unity Events

    /// <summary>
    /// Plays the bottom bar's entry. Starting at y = -50 from _showButtomButton, the steps move it
    /// to -25, -5, 5 and 0, a small overshoot before settling, one step per 0.05 s, so it lands
    /// about 0.2 s after the restart. In non-NORMAL modes the inactive bottomPanel is still moved
    /// and isLoading is still cleared at the end.
    /// </summary>
    private void Update()
    {
        if (!_isCompleteBottomAnimation)
        {
            if (_bottomAnimatinFrame == 1)
            {
                // Writes the position only on the first Update of this step, because the step
                // value stays the same across many frames.
                if (_updateBottomAnimationFrame != _bottomAnimatinFrame)
                {
                    bottomPanel.transform.localPosition = new Vector3(0, -25f, 0);
                    _updateBottomAnimationFrame = _bottomAnimatinFrame;
                }
            }
            else if (_bottomAnimatinFrame == 2)
            {
                if (_updateBottomAnimationFrame != _bottomAnimatinFrame)
                {
                    bottomPanel.transform.localPosition = new Vector3(0, -5f, 0);
                    _updateBottomAnimationFrame = _bottomAnimatinFrame;
                }
            }
            else if (_bottomAnimatinFrame == 3)
            {
                if (_updateBottomAnimationFrame != _bottomAnimatinFrame)
                {
                    bottomPanel.transform.localPosition = new Vector3(0, 5f, 0);
                    _updateBottomAnimationFrame = _bottomAnimatinFrame;
                }
            }
            else if (_bottomAnimatinFrame == 4)
            {
                if (_updateBottomAnimationFrame != _bottomAnimatinFrame)
                {
                    bottomPanel.transform.localPosition = new Vector3(0, 0f, 0);
                    _updateBottomAnimationFrame = _bottomAnimatinFrame;
                }
                // Clearing isLoading at the last step is what lets the result button handlers
                // respond again. The completion flag then stops this work until _showButtomButton
                // resets it.
                Singleton<GameData>.Instance.isLoading = false;
                _isCompleteBottomAnimation = true;
            }

            // The step advances after the position branch, so a new step's position is written on
            // the following Update; each step lasts at least 0.05 s plus one frame.
            if (_nowBottomTime >= 0.05f)
            {
                _bottomAnimatinFrame++;
                _nowBottomTime = 0f;
            }
            _nowBottomTime += Time.deltaTime;
        }
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// 게임오버 UI 초기화
    /// </summary>
    private void _initResultPopup()
    {
        // 광고 표시 안하기
        hideUnityAdsButton();
        // 보너스 스테이지 버튼 숨기기
         _hideBonusStageButton();
        // Resets the per-result flags. hideUnityAdsButton above has already repositioned
        // rewardPanel and refreshed the bonus letters, and _hideBonusStageButton leaves bonusPanel
        // active with its off button showing.
        _isShowBottom = false;
        _isShowNowScore = false;
        _isShowMedal = false;
        _nowTime = 0f;
        _isBestScore = false;
    }

    /// <summary>
    /// 바텀 UI 다 보여주기
    /// </summary>
    private void _showBottomPanel()
    {
        // _updateBonusPanel does nothing on the bonus map, yet the bottom is still marked as
        // shown.
        _updateBonusPanel();
        _isShowBottom = true;
    }

    /// <summary>
    /// This private method is reached only through Invoke("_showButtomButton", 0.5f) in
    /// showResultPopup, so renaming it breaks the delayed call without a compile error. It resets
    /// the slide state so Update replays the entry every time a result opens.
    /// </summary>
    private void _showButtomButton()
    {
        _nowBottomTime = 0f;

        _isCompleteBottomAnimation = false;
        _bottomAnimatinFrame = 0;
        _updateBottomAnimationFrame = 0;

        if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL)
        {
            bottomPanel.SetActive(true);
            // Starts 50 units below rest; Update raises it from here in four steps.
            bottomPanel.transform.localPosition = new Vector3(0f, -50, 0f);
        }
        else
        {
            dungeonBottomPanel.SetActive(true);
            // Every mode other than NORMAL that reaches this path, such as wave or relay, gets the
            // dungeon-style bar with its retry button on.
            dungeonBottomPanel.GetComponent<DungeonResultBottomManager>().activeRetryButton(true);
        }
    }

    /// <summary>
    /// 보너스 판넬 갱신
    /// </summary>
    private void _updateBonusPanel()
    {
        // 어드벤처 보상 팝업 보여주기.
        if(Singleton<GameData>.Instance.SelectMap != GameData.MAP_ID.MAP_BONUS)
        {
            // UI 설정.
            _updateResultUI();
            // 보너스 스테이지 버튼 숨기기.
            _hideBonusStageButton();
            // 보너스 스테이지 버튼 보여줄지 결정.
            if(_isActiveBonusStage())
            {
                // 버튼 보여주기
                _showBonusStageButton();
            }
            // 영상광고 버튼 표시.
            _checkVideoAds();
            // 맵 계단 갈 때마다 맵 카운트 갱신.
            _updateMapStairsCount();
        }
    }

    /// <summary>
    /// 2배주는 영상 보여주기
    /// </summary>
    public void showBonusVideo()
    {
        // Moves the coin label and text 23 units left so the double-coin video button fits beside
        // them; hideBonusVideo puts them back at x = 0.
        BonusOverCoinLabel.transform.localPosition = new Vector3(-23f, -10f, 0f);
        BonusOverCoinText.transform.localPosition = new Vector3(-23f, 2f, 0f);
        BonusOverVideoButton.SetActive(true);
    }

    /// <summary>
    /// 2배주는 영상 숨기기
    /// </summary>
    public void hideBonusVideo()
    {
        BonusOverCoinLabel.transform.localPosition = new Vector3(0.0f, -10f, 0f);
        BonusOverCoinText.transform.localPosition = new Vector3(0f, 2f, 0f);
        BonusOverVideoButton.SetActive(false);
    }

    /// <summary>
    /// Receives the rewarded-video outcome for the bonus map. On success the label shows double the
    /// bonus coins while the user's coins grow by one more bonusInfo.coinCount: with 40 bonus coins
    /// the label reads 80 and coinCount rises by 40.
    /// </summary>
    public void completeShowBonusVideo(bool isSuccess)
    {
        if(isSuccess)
        {
            BonusOverCoinLabel.text = (Singleton<GameData>.Instance.bonusInfo.coinCount * 2).ToString();
            Singleton<UserData>.Instance.coinCount += Singleton<GameData>.Instance.bonusInfo.coinCount;
            Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_COIN, Singleton<GameData>.Instance.bonusInfo.coinCount);
            Singleton<UserData>.Instance.updateCoinCount(true);
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateCoin();
        }
        // The button is hidden whether or not the video succeeded, so this screen offers the
        // doubling once.
        hideBonusVideo();
    }

    #endregion

    #region Event Handler

    /// <summary>
    /// 게임모드로 돌아가기 버튼 선택
    /// </summary>
    public void onSelectModeButton()
    {
        // Update clears isLoading when the bottom bar settles, and the special-result path clears
        // it at once. Until then touches are dropped; the other handlers in this region use the
        // same guard.
        if(Singleton<GameData>.Instance.isLoading == true)
        { 
            return;
        }

        Singleton<GameData>.Instance.GameManager.onSelectModeButtonTouch();
    }

    /// <summary>
    /// 잠금해제된 게임모드로 돌아가기 버튼 선택 
    /// </summary>
    public void onSelectModeLockButton()
    {
        if(Singleton<GameData>.Instance.isLoading == true)
        { 
            return;
        }

        Singleton<GameData>.Instance.GameManager.onSelectModeButtonLockTouch();
    }    

    /// <summary>
    /// PvP 버튼 선택
    /// </summary>
    public void onSelectPvpButton()
    {
        if(Singleton<GameData>.Instance.isLoading == true)
        { 
            return;
        }

        Singleton<GameData>.Instance.GameManager.onPlayRealTimeButtonTouch();
    }

    /// <summary>
    /// 미션 보기 버튼 선택
    /// </summary>
    public void onSelectMissionButton()
    {
        if(Singleton<GameData>.Instance.isLoading == true)
        { 
            return;
        }

        Singleton<GameData>.Instance.GameManager.onMissionButtonTouch();
    }

    /// <summary>
    /// 환경설정 버튼 선택
    /// </summary>
    public void onSelectSettingButton()
    {
        if(Singleton<GameData>.Instance.isLoading == true)
        { 
            return;
        }

        Singleton<GameData>.Instance.GameManager.onSettingButtonTouch();
    }

    /// <summary>
    /// 맵 어드벤처 버튼 선택
    /// </summary>
    public void onSelectMapButton()
    {
        if(Singleton<GameData>.Instance.isLoading == true)
        { 
            return;
        }

        Singleton<GameData>.Instance.GameManager.onMapShopButtonTouch();
    }

    /// <summary>
    /// 펫 버튼 선택
    /// </summary>
    public void onSelectPetButton()
    {
        if(Singleton<GameData>.Instance.isLoading == true)
        { 
            return;
        }

        Singleton<GameData>.Instance.GameManager.onPetShopButtonTouch();
    }

    /// <summary>
    /// 캐릭터 상점 버튼 선택
    /// </summary>
    public void onSelectCharacterButton()
    {
        if(Singleton<GameData>.Instance.isLoading == true)
        { 
            return;
        }

        Singleton<GameData>.Instance.GameManager.onShopButtonTouch();
    }

    /// <summary>
    /// 플레이 버튼 선택
    /// </summary>
    public void onSelectPlayButton()
    {
        if(Singleton<GameData>.Instance.isLoading == true)
        { 
            return;
        }

        Singleton<GameData>.Instance.GameManager.onPlayButtonTouch();
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// 보너스 모드 판넬 갱신
    /// </summary>
    private void _updateResultBonus()
    {
        // Bonus-map result: the shared background is swapped for the bonus one, and only the coins
        // collected on the bonus map are shown, with the video button starting hidden.
        OverBg.SetActive(false);
        BonusOverBg.SetActive(true);

        if(Singleton<GameData>.Instance.Sound == true)
        {
            GameOverSound.GetComponent<AudioSource>().Play();
        }

        // Shows the bonus coins as earned; completeShowBonusVideo rewrites this label with the
        // doubled amount after a successful video.
        BonusOverCoinLabel.text = Singleton<GameData>.Instance.bonusInfo.coinCount.ToString();
        // 2배 보여주는 영상 숨기기.
        hideBonusVideo();
        // 다시 도전하기 버튼 숨기기.
        Singleton<GameData>.Instance.isShowAdColonyRechallenge = false;
        // 불러올 광고 타입 설정.
        Singleton<GameData>.Instance.loadVideoType = GameData.VIDEO_TYPE.bonus;

        // With rewarded mediation this method only sends the plugin query, and the video button
        // stays hidden from the call above unless showBonusVideo is called from elsewhere. Without
        // mediation the Unity Ads ready state decides the button here.
        if(Singleton<GameData>.Instance.IS_USE_REWARDED_MEDIATION)
        {
            AndroidPluginManager.GetInstance().AndroidGetIsLoadedVideoAd();
        }
        else
        {
            // 영상 광고 보여주기 버튼 표시.
            if(Singleton<UserData>.Instance.getIsReadyUnityAds())
            {
                showBonusVideo();
            }
            else
            {
                hideBonusVideo();
            }
        }
        
        // 보너스 스테이지를 한 번 플레이 한 적이 있으면 미션에 진행도 카운트.
        Singleton<GameData>.Instance.gameScore.isBonusPlay = true;
        // Counts one BONUS_PLAY status per bonus-map result, after gameScore has been marked as
        // having a bonus play.
        Singleton<UserData>.Instance.addStatus(GameData.STATUS_ID.BONUS_PLAY, 1);
    }

    /// <summary>
    /// 타임어택 모드 판넬 갱신
    /// </summary>
    private void _updateResultTimeAttack()
    {
        // Time attack captions. bestSprite and BestScoreLabel move to this mode's positions, which
        // differ from those of other modes.
        scoreSprite.spriteName = "ui_gameover_time";
        bestSprite.spriteName = "ui_gameover_besttime";
        bestSprite.transform.localPosition = new Vector3(25f, 56f, 0f);
        BestScoreLabel.transform.localPosition = new Vector3(145f, -22f, 0f);
        // Times are stored as whole hundredths of a second, and a stored TimeScore of 0 means no
        // record yet.
        int myBestTime = Singleton<UserData>.Instance.TimeScore;
        // Truncates to hundredths: a timeModeStartTime of 83.456 gives 8345.
        int nowTime = (int)(Singleton<GameData>.Instance.timeModeStartTime * 100);

        // A positive timeModeCount is handled as a failed run. The score label is hidden, the
        // failure banner shown, and nothing is recorded or reported, though the best time below is
        // still displayed.
        if(Singleton<GameData>.Instance.timeModeCount > 0)
        {
            if (Singleton<GameData>.Instance.Sound == true)
            {
                GameOverSound.GetComponent<AudioSource>().Play();
            }
            ScoreLabel.enabled = false;
            timeModeFailed.SetActive(true);
            timeModeFailed.transform.localPosition = new Vector3(0f, 50f, 0f);
        }
        else
        {
            if (Singleton<GameData>.Instance.Sound == true)
            {
                TimeFinishSound.GetComponent<AudioSource>().Play();
            }
            // Formats M:SS.hh. For 8345, MS is 45, SS is 83 % 60 = 23 and M is 1, so the label
            // reads 1:23.45. Minutes are not wrapped into hours.
            int MS = nowTime % 100;
            int SS = (nowTime / 100) % 60;
            int M = ((nowTime / 100) / 60);
            string strSS = "" + SS;
            if (SS < 10)
            {
                strSS = "0" + SS;
            }

            string nowTimeString = M + ":" + strSS + "." + MS.ToString("00");
            ScoreLabel.text = nowTimeString;

            // Lower is better, and 0 counts as no record, so the first finished run sets the best.
            // The new time is stored here before _showPostToWall, which for time attack only marks
            // and highlights the record.
            if (myBestTime == 0 || nowTime < myBestTime)
            {
                Singleton<UserData>.Instance.TimeScore = nowTime;
                Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TIME_SCORE, nowTime.ToString());

                // Re-read so the best label below shows the time just stored.
                myBestTime = Singleton<UserData>.Instance.TimeScore;
                _showPostToWall();
            }
            // Every finished run is reported to the leaderboard, not only records.
            GameCenter.ReportScore(nowTime);
        }
        // Same formatting for the record; with no record stored it reads 0:00.00.
        int bestMS = myBestTime % 100;
        int bestSS = (myBestTime / 100) % 60;
        int bestM = ((myBestTime / 100) / 60);
        string strBestSS = "" + bestSS;
        if (bestSS < 10)
        {
            strBestSS = "0" + bestSS;
        }
        string nowBestTimeString = bestM + ":" + strBestSS + "." + bestMS.ToString("00");
        BestScoreLabel.text = nowBestTimeString;
    }

    /// <summary>
    /// 웨이브모드 판넬 갱신
    /// </summary>
    private void _updateResultWave()
    {
        // Wave result. The comparison runs against the stored WaveScore before _showPostToWall
        // replaces it, and the labels are written afterwards so the best label already shows a new
        // record.
        scoreSprite.spriteName = "ui_gameover_wavescore";
        bestSprite.spriteName = "ui_gameover_wavebest";
        bestSprite.transform.localPosition = new Vector3(90f, 56f, 0f);
        BestScoreLabel.transform.localPosition = new Vector3(175f, -22f, 0f);
        if (Singleton<GameData>.Instance.Sound == true)
        {
            GameOverSound.GetComponent<AudioSource>().Play();
        }

        if(Singleton<GameData>.Instance.Score > Singleton<UserData>.Instance.WaveScore)
        {
            _showPostToWall();
        }

        ScoreLabel.text = Singleton<GameData>.Instance.Score.ToString();
        BestScoreLabel.text = Singleton<UserData>.Instance.WaveScore.ToString();
        GameCenter.ReportScore(Singleton<GameData>.Instance.Score);
    }

    /// <summary>
    /// Relay result: the score caption and label are hidden, and the icon strip in relayOverPanel
    /// shows the levels around the one reached, with the relay count as the score.
    /// </summary>
    private void _updateResultRelay()
    {
        relayOverPanel.SetActive(true);
        bestSprite.spriteName = "ui_gameover_relay";
        bestSprite.transform.localPosition = new Vector3(90f, 56f, 0f);
        BestScoreLabel.transform.localPosition = new Vector3(150f, -22f, 0f);
        scoreSprite.enabled = false;
        ScoreLabel.enabled = false;

        int nowRelayCount = Singleton<GameData>.Instance.relayModeCount;
        // The highest level treated as known is the larger of the stored relayBest and this run's
        // count, so levels reached just now are revealed even before the record is saved.
        int nowHighRelayLevel = Singleton<UserData>.Instance.relayBest;

        if(nowRelayCount > nowHighRelayLevel)
        {
            nowHighRelayLevel = nowRelayCount;
        }

        // The strip starts two levels below the current one. With relayModeCount 5 and five slots,
        // slots 0 to 4 show levels 3 to 7, labelled 4 to 8, and slot 2 holds level 5.
        int startIconCount = 2;

        for(int i=0; i<relayIconList.Count; i++)
        {
            int nowIconCount = nowRelayCount - startIconCount + i;

            // Near the start there are no earlier levels: with relayModeCount 0, slots 0 and 1 get
            // negative levels and are hidden.
            if(nowIconCount < 0)
            {
                relayIconList[i].icon.SetActive(false);
            }
            else
            {
                GameData.RelayCharacterInfo nowInfo = Singleton<GameData>.Instance.getRelayCharacterInfo(nowIconCount);
                relayIconList[i].unknown.SetActive(false);
                relayIconList[i].reward.SetActive(false);
                relayIconList[i].icon.SetActive(true);
                relayIconList[i].reward.SetActive(false);
                relayIconList[i].icon.GetComponent<UISprite>().enabled = true;

                string changeIconName = string.Empty;
                // Shows the reward marker on a slot whose character is one of the two listed here
                // and is still locked.
                if((nowInfo.charID == GameData.CHAR_ID.CHAR_MARATHONRUNNER && !Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_MARATHONRUNNER))
                    ||
                   (nowInfo.charID == GameData.CHAR_ID.CHAR_ASSASSIN && !Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_ASSASSIN)))
                {
                    relayIconList[i].reward.SetActive(true);
                }

                // Known level: the skin's icon is shown in colour, except slots 3 and 4, the
                // levels ahead of this run, which are greyed even when an earlier best has already
                // revealed them.
                if(nowIconCount <= nowHighRelayLevel)
                {
                    relayIconList[i].icon.GetComponent<UISprite>().GrayScale(false);
                    changeIconName = Singleton<GameData>.Instance.CharacterPath[nowInfo.charID].skinList[nowInfo.skinIndex].aniName.iconName;

                    if(i == 3 || i == 4)
                    {
                        relayIconList[i].icon.GetComponent<UISprite>().GrayScale(true);
                    }

                    relayIconList[i].icon.GetComponent<UISprite>().spriteName = changeIconName;
                }
                else
                {
                    // A level beyond the best so far hides the sprite and shows the unknown marker
                    // instead.
                    relayIconList[i].icon.GetComponent<UISprite>().enabled = false;
                    relayIconList[i].unknown.SetActive(true);
                }
                // Levels are zero-based internally and shown one-based.
                relayIconList[i].level.GetComponent<UILabel>().text = (nowIconCount+1).ToString();
            }
        }

        if (Singleton<GameData>.Instance.Sound == true)
        {
            GameOverSound.GetComponent<AudioSource>().Play();
        }

        // Compared before _showPostToWall copies relayModeCount into relayBest. ScoreLabel was
        // disabled above, so of the two labels written below only BestScoreLabel is visible.
        if(Singleton<GameData>.Instance.relayModeCount > Singleton<UserData>.Instance.relayBest)
        {
            _showPostToWall();
        }

        ScoreLabel.text = Singleton<GameData>.Instance.relayModeCount.ToString();
        BestScoreLabel.text = Singleton<UserData>.Instance.relayBest.ToString();
        GameCenter.ReportScore(Singleton<GameData>.Instance.relayModeCount);
    }

    /// <summary>
    /// Thief result: a clear pays coins based on the stage reached and moves ThiefScore to the next
    /// stage; a failure shows cx0 and pays nothing.
    /// </summary>
    private void _updateResultThief()
    {
        rewardSprite.enabled = true;
        scoreSprite.enabled = false;
        bestSprite.enabled = false;
        ScoreLabel.enabled = false;
        BestScoreLabel.enabled = false;
        thiefOverPanel.SetActive(true);
        thiefModeOverClear.enabled = false;
        thiefModeOverFailed.enabled = false;
        thiefModeOverLose.enabled = false;
        thiefModeOverRewardLabel.enabled = true;
        thiefModeOverStage.spriteName = "ui_gameover_stage";
        // Shows ThiefScore before any increment below, that is, the stage just played.
        thiefModeOverStageLabel.text = Singleton<UserData>.Instance.ThiefScore.ToString();

        if(Singleton<GameData>.Instance.isCatchThief)
        {
            resultTitle.GetComponent<UISprite>().spriteName = "ui_result_clear";
            if (Singleton<GameData>.Instance.Sound == true)
            {
                TimeFinishSound.GetComponent<AudioSource>().Play();
            }
            thiefModeOverClear.enabled = true;

            // The reward is looked up for the stage just cleared, then ThiefScore advances:
            // clearing stage 3 pays getThiefModeReward(3) and leaves ThiefScore at 4.
            int rewardCoin = GameLevelData.getInstance().getThiefModeReward(Singleton<UserData>.Instance.ThiefScore);
            // The label text is the literal prefix cx followed by the coin amount.
            thiefModeOverRewardLabel.text = "cx" + rewardCoin;
            Singleton<UserData>.Instance.ThiefScore += 1;
            Singleton<UserData>.Instance.coinCount += rewardCoin;
            Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_COIN, rewardCoin);
            Singleton<UserData>.Instance.updateCoinCount(true);
            GameCenter.ReportScore(Singleton<UserData>.Instance.ThiefScore);
            // A clear always raises ThiefScore, so it is treated as a record without a comparison;
            // _showPostToWall saves THIEF_SCORE.
            _showPostToWall();
        }
        else
        {
            resultTitle.GetComponent<UISprite>().spriteName = "ui_gameover_title";
            if (Singleton<GameData>.Instance.Sound == true)
            {
                GameOverSound.GetComponent<AudioSource>().Play();
            }
            thiefModeOverFailed.enabled = true;
            thiefModeOverRewardLabel.text = "cx0";
        }
    }

    /// <summary>
    /// Battle result, drawn on the thief widgets without the reward label; a clear advances
    /// BattleScore by one.
    /// </summary>
    private void _updateResultBattle()
    {
        rewardSprite.enabled = true;
        scoreSprite.enabled = false;
        bestSprite.enabled = false;
        ScoreLabel.enabled = false;
        BestScoreLabel.enabled = false;
        thiefOverPanel.SetActive(true);
        thiefModeOverRewardLabel.enabled = false;
        thiefModeOverClear.enabled = false;
        thiefModeOverFailed.enabled = false;
        thiefModeOverLose.enabled = false;
        thiefModeOverStage.spriteName = "ui_gameover_battle";
        // BattleScore + 1 is the stage being attempted, read before any increment.
        thiefModeOverStageLabel.text = (Singleton<UserData>.Instance.BattleScore + 1).ToString();

        if(Singleton<GameData>.Instance.isClearStage)
        {
            resultTitle.GetComponent<UISprite>().spriteName = "ui_result_clear";
            if (Singleton<GameData>.Instance.Sound == true)
            {
                TimeFinishSound.GetComponent<AudioSource>().Play();
            }

            Singleton<UserData>.Instance.BattleScore += 1;

            thiefModeOverClear.enabled = true;    
            GameCenter.ReportScore(Singleton<UserData>.Instance.BattleScore);
            _showPostToWall();
        }
        else
        {
            resultTitle.GetComponent<UISprite>().spriteName = "ui_gameover_title";
            if (Singleton<GameData>.Instance.Sound == true)
            {
                GameOverSound.GetComponent<AudioSource>().Play();
            }

            // On failure isBattlePlayerWin chooses between the lose sprite and the failed sprite.
            if(Singleton<GameData>.Instance.isBattlePlayerWin)
            {
                thiefModeOverLose.enabled = true;
            }
            else
            {
                thiefModeOverFailed.enabled = true;
            }
        }

        // Copies the clear flag into isWinBattleMode for either outcome.
        Singleton<GameData>.Instance.isWinBattleMode = Singleton<GameData>.Instance.isClearStage;
    }

    /// <summary>
    /// Megavolt result, following the wave pattern with VoltScore as the stored record.
    /// </summary>
    private void _updateResultMegavolt()
    {
        scoreSprite.spriteName = "ui_gameover_megavoltscore";
        bestSprite.spriteName = "ui_gameover_megavoltbest";
        bestSprite.transform.localPosition = new Vector3(90f, 56f, 0f);
        BestScoreLabel.transform.localPosition = new Vector3(175f, -22f, 0f);
        if (Singleton<GameData>.Instance.Sound == true)
        {
            GameOverSound.GetComponent<AudioSource>().Play();
        }

        if(Singleton<GameData>.Instance.Score > Singleton<UserData>.Instance.VoltScore)
        {
            _showPostToWall();
        }

        ScoreLabel.text = Singleton<GameData>.Instance.Score.ToString();
        BestScoreLabel.text = Singleton<UserData>.Instance.VoltScore.ToString();

        GameCenter.ReportScore(Singleton<GameData>.Instance.Score);
    }

    /// <summary>
    /// 도전모드 결과 판넬 갱신
    /// </summary>
    private void _updateResultHard()
    {
        // Hard result, following the wave pattern with HardScore. Positions of bestSprite and
        // BestScoreLabel are not set here, so they stay where the last result that moved them put
        // them.
        scoreSprite.spriteName = "ui_gameover_hardscore";
        bestSprite.spriteName = "ui_gameover_hardbest";
        if (Singleton<GameData>.Instance.Sound == true)
        {
            GameOverSound.GetComponent<AudioSource>().Play();
        }

        if(Singleton<GameData>.Instance.Score > Singleton<UserData>.Instance.HardScore)
        {
            _showPostToWall();
        }

        ScoreLabel.text = Singleton<GameData>.Instance.Score.ToString();
        BestScoreLabel.text = Singleton<UserData>.Instance.HardScore.ToString();

        GameCenter.ReportScore(Singleton<GameData>.Instance.Score);
    }

    /// <summary>
    /// 횃불모드 결과 판넬 갱신
    /// </summary>
    private void _updateResultTorch()
    {
        // Torch result, following the wave pattern with TorchScore; as in the hard result, the
        // caption positions are not set here.
        scoreSprite.spriteName = "ui_gameover_torchscore";
        bestSprite.spriteName = "ui_gameover_torch";

        // 횃불모드 텍스트 표시 때문에 넣음.
        Singleton<GameData>.Instance.GameManager.gameUIManager.getTorchModeUI().initTorchModeUI();
        if (Singleton<GameData>.Instance.Sound == true)
        {
            GameOverSound.GetComponent<AudioSource>().Play();
        }

        if(Singleton<GameData>.Instance.Score > Singleton<UserData>.Instance.TorchScore)
        {
            _showPostToWall();
        }

        ScoreLabel.text = Singleton<GameData>.Instance.Score.ToString();
        BestScoreLabel.text = Singleton<UserData>.Instance.TorchScore.ToString();

        GameCenter.ReportScore(Singleton<GameData>.Instance.Score);
    }

    /// <summary>
    /// Stage result: the shared score UI is replaced by stageModePanel. A clear awards stars,
    /// raises the stored star count for that stage and moves the selection to the next stage.
    /// </summary>
    private void _updateResultStage()
    {
        ScoreLabel.enabled = false;
        OverUI.SetActive(false);
        stageModePanel.SetActive(true);
        // selectedStageLevel is zero-based; the label shows it plus one.
        int nowStageLevel = System.Convert.ToInt32(Singleton<UserData>.Instance.selectedStageLevel) + 1;
        stageModeLevelLabel.text = nowStageLevel.ToString();
        timeModeFailed.SetActive(false);

        if(Singleton<GameData>.Instance.isClearStage)
        {
            resultTitle.GetComponent<UISprite>().spriteName = "ui_result_clear";
            stageModeStarBg.SetActive(true);
            int starCount = 0;
            string animationName = "stage_star_0";

            // Each star is hidden and given the six-frame, 0.15 s star animation only if it lacks
            // it, so repeated results do not register it again.
            for(int i=0; i<stageModeStarList.Count; i++)
            {
                stageModeStarList[i].SetActive(false);
                if(!stageModeStarList[i].GetComponent<AnimationManager>().existAnimationName(animationName))
                {
                    stageModeStarList[i].GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, animationName, 6, 0.15f, false);
                }
            }

            // Stars fall as nowStageModeLevel rises: 0 gives three stars, 1 gives two, anything
            // else one. Extra stars start 0.5 s apart.
            if(Singleton<GameData>.Instance.nowStageModeLevel == 0)
            {
                starCount = 3;
                stageModeStarList[0].SetActive(true);
                stageModeStarList[1].SetActive(true);
                stageModeStarList[2].SetActive(true);
                stageModeStarList[0].GetComponent<AnimationManager>().playAnimation(animationName, false, null);
                stageModeStarList[1].GetComponent<AnimationManager>().playAnimationStartDelay(animationName, 0.5f);
                stageModeStarList[2].GetComponent<AnimationManager>().playAnimationStartDelay(animationName, 1.0f);
            }
            else if(Singleton<GameData>.Instance.nowStageModeLevel == 1)
            {
                starCount = 2;
                stageModeStarList[0].SetActive(true);
                stageModeStarList[1].SetActive(true);
                stageModeStarList[0].GetComponent<AnimationManager>().playAnimation(animationName, false, null);
                stageModeStarList[1].GetComponent<AnimationManager>().playAnimationStartDelay(animationName, 0.5f);
            }
            else
            {
                starCount = 1;
                stageModeStarList[0].SetActive(true);
                stageModeStarList[0].GetComponent<AnimationManager>().playAnimation(animationName, false, null);
            }

            // Only a better star count is stored, so replaying a three-star stage for one star
            // keeps three.
            if (Singleton<UserData>.Instance.stageModeLevelDic[Singleton<UserData>.Instance.selectedStageLevel] < starCount)
            {
                Singleton<UserData>.Instance.stageModeLevelDic[Singleton<UserData>.Instance.selectedStageLevel] = starCount;
                Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.STAGE_MODE_LEVEL, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.stageModeLevelDic));
            }
            // Advances to the next stage, and StageScore keeps the highest count reached: clearing
            // zero-based stage 9 makes selectedStageLevel 10 and StageScore at least 10.
            Singleton<UserData>.Instance.selectedStageLevel += 1;
            int nowScore = System.Convert.ToInt32(Singleton<UserData>.Instance.selectedStageLevel);
            if(nowScore > Singleton<UserData>.Instance.StageScore)
            {
                Singleton<UserData>.Instance.StageScore = nowScore;
                Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.STAGE_SCORE, Singleton<UserData>.Instance.StageScore.ToString());
            }

            // Clearing the stage at index 73 would select 74, so the selection is stepped back to
            // 73, while StageScore above has already recorded 74.
            if((int)Singleton<UserData>.Instance.selectedStageLevel >= 74)
            {
                Singleton<UserData>.Instance.selectedStageLevel -= 1;
            }
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SELECTED_STAGE_LEVEL, System.Convert.ToInt32(Singleton<UserData>.Instance.selectedStageLevel).ToString());

            if (Singleton<GameData>.Instance.Sound == true)
            {
                TimeFinishSound.GetComponent<AudioSource>().Play();
            }
        }
        else
        {
            resultTitle.GetComponent<UISprite>().spriteName = "ui_gameover_title";
            stageModeStarBg.SetActive(false);
            timeModeFailed.SetActive(true);
            // On failure the stars are hidden and the failure banner is placed at y = 100.
            timeModeFailed.transform.localPosition = new Vector3(0, 100, 0);
            if (Singleton<GameData>.Instance.Sound == true)
            {
                GameOverSound.GetComponent<AudioSource>().Play();
            }
        }
    }

    /// <summary>
    /// Team result: teamModePanel shows the team UI for this score, and ScoreLabel is moved down
    /// and drawn at scale 4 instead of 6.
    /// </summary>
    private void _updateResultTeam()
    {
        bestSprite.spriteName = "ui_gameover_team";
        ScoreLabel.text = Singleton<GameData>.Instance.Score.ToString();
        scoreSprite.enabled = false;
        teamModePanel.SetActive(true);
        teamModePanel.GetComponent<ShopTeamModeUIManager>().initTeamModeUI(Singleton<GameData>.Instance.Score, false, true);
        ScoreLabel.transform.localPosition = new Vector3(-2, -90, 0);
        ScoreLabel.transform.localScale = new Vector3(4f, 4f, 1f);

        if (Singleton<GameData>.Instance.Sound == true)
        {
            GameOverSound.GetComponent<AudioSource>().Play();
        }

        // Compared before _showPostToWall, which also stores the current team slots as the best
        // team.
        if(Singleton<GameData>.Instance.Score > Singleton<UserData>.Instance.TeamScore)
        {
            _showPostToWall();
        }

        ScoreLabel.text = Singleton<GameData>.Instance.Score.ToString();
        BestScoreLabel.text = Singleton<UserData>.Instance.TeamScore.ToString();
        GameCenter.ReportScore(Singleton<GameData>.Instance.Score);
    }

    /// <summary>
    /// <유리구두 모드>
    /// 결과 페이지를 갱신한다.
    /// </summary>
    private void _updateResultGlass()
    {
        scoreSprite.spriteName          = "ui_gameover_glassscore";     // 이번 플레이 텍스트 이미지 지정.
        bestSprite.spriteName           = "ui_gameover_glass";          // 유리구두 텍스트 이미지 지정.

        // 유리구두 UI 초기화.
        Singleton<GameData>.Instance.GameManager.gameUIManager.getGlassModeUI().initGlassModeUI();

        // 사운드 설정값 체크하여 사운드 출력 여부 결정.
        if (Singleton<GameData>.Instance.Sound == true)
            GameOverSound.GetComponent<AudioSource>().Play();

        // 이번 점수가 최고점수 보다 크다면,
        // 개인 최고의 기록을 갱신하고
        // 게임센터 리더보드에 기록을 올린다.
        if (Singleton<GameData>.Instance.Score > Singleton<UserData>.Instance.GlassScore)
            _showPostToWall();

        ScoreLabel.text = Singleton<GameData>.Instance.Score.ToString();
        BestScoreLabel.text = Singleton<UserData>.Instance.GlassScore.ToString();

        GameCenter.ReportScore(Singleton<GameData>.Instance.Score);
    }

    /// <summary>
    /// 직진모드 모드 판넬 갱신
    /// </summary>
    private void _updateResultSpurt()
    {
        // Spurt result, drawn on the thief widgets like battle. SpurtScore + 1 is the stage
        // attempted, a clear advances it, and _showPostToWall saves SPURT_SCORE.
        rewardSprite.enabled = true;
        scoreSprite.enabled = false;
        bestSprite.enabled = false;
        ScoreLabel.enabled = false;
        BestScoreLabel.enabled = false;
        thiefOverPanel.SetActive(true);
        thiefModeOverRewardLabel.enabled = false;
        thiefModeOverClear.enabled = false;
        thiefModeOverFailed.enabled = false;
        thiefModeOverLose.enabled = false;
        thiefModeOverStage.spriteName = "ui_gameover_spurt";
        thiefModeOverStageLabel.text = (Singleton<UserData>.Instance.SpurtScore + 1).ToString();

        if (Singleton<GameData>.Instance.isClearStage)
        {
            resultTitle.GetComponent<UISprite>().spriteName = "ui_result_clear";
            if (Singleton<GameData>.Instance.Sound == true)
            {
                TimeFinishSound.GetComponent<AudioSource>().Play();
            }

            Singleton<UserData>.Instance.SpurtScore += 1;

            thiefModeOverClear.enabled = true;
            GameCenter.ReportScore(Singleton<UserData>.Instance.SpurtScore);
            _showPostToWall();
        }
        else
        {
            resultTitle.GetComponent<UISprite>().spriteName = "ui_gameover_title";
            if (Singleton<GameData>.Instance.Sound == true)
            {
                GameOverSound.GetComponent<AudioSource>().Play();
            }

            thiefModeOverFailed.enabled = true;
        }
    }

    /// <summary>
    /// 드래곤모드 결과 갱신
    /// </summary>
    private void _updateResultDragon()
    {
        // Dragon result: the shared UI is hidden and the background swapped for the dragon one,
        // which _updateAccordingToMode restores next time. ScoreLabel shows the eggs gathered this
        // run, and no record or leaderboard report is made here.
        ScoreLabel.transform.localPosition = new Vector3(100f, -35f, 0f);
        OverBg.GetComponent<UISprite>().spriteName = "ui_dragonmode_result_bg";
        OverUI.SetActive(false);
        dragonModePanel.SetActive(true);
        ScoreLabel.text = Singleton<GameData>.Instance.dragonEggCount.ToString();

        // When dragonCharacterID is -1 the egg icon keeps its current sprite.
        if (Singleton<UserData>.Instance.dragonCharacterID != -1)
        {
            dragonModeIcon.spriteName = "ui_shop_top_dragonmode_egg_" + Singleton<GameData>.Instance.CharacterPath[(GameData.CHAR_ID)Singleton<UserData>.Instance.dragonCharacterID].name;
        }

        if (Singleton<GameData>.Instance.Sound == true)
        {
            GameOverSound.GetComponent<AudioSource>().Play();
        }
    }

    /// <summary>
    /// 보통 모드 판넬 갱신
    /// </summary>
    private void _updateResultNormal()
    {
        // Normal result, also used for every mode not listed in _updateAccordingToMode.
        scoreSprite.spriteName = "ui_gameover_score";
        bestSprite.spriteName = "ui_gameover_best";
        // 랜덤 캐릭터가 아닐때만 보여주기.
        if(Singleton<GameData>.Instance.SelectCharacter != GameData.CHAR_ID.CHAR_RANDOMCHARACTER)
        {
            // medalPanel was hidden by _updateAccordingToMode, so a random-character run shows no
            // medal.
            medalPanel.SetActive(true);
        }
        // Reads the per-character best after showResultPopup updated it, so it already includes
        // this run; the medal sprite is derived from that best.
        int nowCharBestScore = Singleton<UserData>.Instance.charBestDictionary[Singleton<GameData>.Instance.SelectCharacter];
        characterScoreLabel.text = nowCharBestScore.ToString();
        characterIcon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].aniName.iconName;

        characterMedal.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.getMedalIconName(GameLevelData.getInstance().getMedalType(nowCharBestScore));
        
        bestSprite.transform.localPosition = new Vector3(15f, 56f, 0f);
        BestScoreLabel.transform.localPosition = new Vector3(110f, -22f, 0f);
        if (Singleton<GameData>.Instance.Sound == true)
        {
            GameOverSound.GetComponent<AudioSource>().Play();
        }
                
        // Sets GameData.isBestScore, which showResultPopup reset, before _showPostToWall stores
        // the new BestScore.
        if (Singleton<GameData>.Instance.Score > Singleton<UserData>.Instance.BestScore)
        {
            Singleton<GameData>.Instance.isBestScore = true;
            _showPostToWall();
        }

        ScoreLabel.text = Singleton<GameData>.Instance.Score.ToString();
        BestScoreLabel.text = Singleton<UserData>.Instance.BestScore.ToString();

        GameCenter.ReportScore(Singleton<GameData>.Instance.Score);
    }

    /// <summary>
    /// 선택한 모드에 따라 갱신
    /// </summary>
    private void _updateAccordingToMode()
    {
        // Restores the widgets that handlers disable or move, then dispatches. The bonus map is
        // checked before the mode, so a bonus-map run in any mode gets the bonus result.
        scoreSprite.enabled = true;
        bestSprite.enabled = true;
        ScoreLabel.enabled = true;
        medalPanel.SetActive(false);
        rewardSprite.enabled = false;

        if(Singleton<GameData>.Instance.SelectMap == GameData.MAP_ID.MAP_BONUS)
        {
            _updateResultBonus();
        }
        else
        {
            // Reset values for non-bonus results; the dragon handler swaps the background again,
            // and the dragon and team handlers turn their own panels back on.
            OverBg.GetComponent<UISprite>().spriteName = "ui_result_bg";
            resultTitle.GetComponent<UISprite>().spriteName = "ui_gameover_title";
            dragonModePanel.SetActive(false);
            teamModePanel.SetActive(false);
            ScoreLabel.transform.localPosition = new Vector3(1f, -65f, 0f);
            ScoreLabel.transform.localScale = new Vector3(6f, 6f, 1f);
            BestScoreLabel.enabled = true;

            if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TIME_ATTACK)
            {
                _updateResultTimeAttack();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.WAVE)
            {
                _updateResultWave();
            }
            else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.RELAY)
            {
                _updateResultRelay();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.THIEF)
            {
                _updateResultThief();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.BATTLE)
            {
                _updateResultBattle();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT)
            {
                _updateResultMegavolt();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD)
            {
                _updateResultHard();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TORCH)
            {
                _updateResultTorch();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM)
            {
                _updateResultTeam();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.STAGE)
            {
                _updateResultStage();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DRAGON)
            {
                _updateResultDragon();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS)
            {
                _updateResultGlass();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.SPURT)
            {
                _updateResultSpurt();
            }
            else
            {
                // NORMAL and any other unlisted mode fall through to the normal result.
                _updateResultNormal();
            }
        }
    }

    /// <summary>
    /// Picks Korean sprites for the bonus video button, its pressed state and its caption when the
    /// language is Korean, and English sprites otherwise.
    /// </summary>
    private void _translationResultButton()
    {
        if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
        {
            BonusOverVideoButton.GetComponent<UISprite>().spriteName = "ui_button_video_kr";
            BonusOverVideoButtonOn.GetComponent<UISprite>().spriteName = "ui_button_video_kr_on";
            BonusOverVideoText.GetComponent<UISprite>().spriteName = "ui_gameover_double_kr";
        }
        else
        {
            BonusOverVideoButton.GetComponent<UISprite>().spriteName = "ui_button_video_en";
            BonusOverVideoButtonOn.GetComponent<UISprite>().spriteName = "ui_button_video_en_on";
            BonusOverVideoText.GetComponent<UISprite>().spriteName = "ui_gameover_double_en";
        }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// 결과 팝업 보여주기
    /// </summary>
    public void showResultPopup()
    {
        // Reset here; on the standard path only _updateResultNormal sets it again.
        Singleton<GameData>.Instance.isBestScore = false;
        bool isShowResult = true;
        // The three dungeon modes, event mode and limited challenges skip the shared score layout
        // and get their own popup in the else branch.
        if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_HELLCITY || Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SOILEDCITY 
             || Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SPACECITY || Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.EVENT_MODE
             || Singleton<GameData>.Instance.isLimitedChallenge)
        {
            isShowResult = false;
        }

        _translationResultButton();

        // Hidden until _showButtomButton shows the bottom bar for NORMAL mode.
        bottomPanel.SetActive(false);

        // Panels from the previous result are destroyed so each result builds a fresh one.
        if(_eventModeResultPanel != null)
        {
            Destroy(_eventModeResultPanel);
            _eventModeResultPanel = null;
        }

        if(_dungeonResultPanel != null)
        {
            Destroy(_dungeonResultPanel);
            _dungeonResultPanel = null;
        }

        if(_limitedResultPanel != null)
        {
            Destroy(_limitedResultPanel);
            _limitedResultPanel = null;

            // The bottom panel is created together with the limited panel, so it is destroyed
            // under the same check.
            Destroy(_limitedResultBottomPanel);
            _limitedResultBottomPanel = null;
        }

        // Highlights the play button only after the first game, then clears the flag.
        if(Singleton<GameData>.Instance.isFirstGame)
        {
            playButtonOn.SetActive(true);
            Singleton<GameData>.Instance.isFirstGame = false;
        }
        else
        {
            playButtonOn.SetActive(false);
        }

        if(isShowResult)
        {
            // The bottom bar appears 0.5 s later, after the content below is filled; Invoke looks
            // the method up by its name string.
            Invoke("_showButtomButton", 0.5f);
            // UI 초기화
            _initResultPopup();

            // UI 보여주기
            OverBg.SetActive(true);
            // The stage and dragon handlers hide OverUI again later in this same call.
            topPanel.SetActive(true);
            OverUI.SetActive(true);
            dungeonBottomPanel.SetActive(false);
            // Needs a scene object named Camera carrying a UICamera; multi-touch input is turned
            // off here.
            GameObject.Find("Camera").GetComponent<UICamera>().allowMultiTouch = false;

            BonusOverBg.SetActive(false);
            bestSpriteOn.SetActive(false);
            ScoreLabel.enabled = true;

            // Per-mode panels start off so the handler below turns on only its own.
            timeModeFailed.SetActive(false);
            relayOverPanel.SetActive(false);
            thiefOverPanel.SetActive(false);
            stageModePanel.SetActive(false);
            BestScoreLabel.enabled = true;

            specialIconBoxManager.initSpecialBoxIcon();
            // Score is set from StaircaseCount before any handler runs, because every result
            // handler and total below reads Score.
            Singleton<GameData>.Instance.Score = Singleton<GameData>.Instance.StaircaseCount;

            // NORMAL-mode bookkeeping. The per-character best is skipped on the bonus map and is
            // updated before _updateResultNormal reads it.
            if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL)
            {
                // 캐릭터별 최고 점수 호출
                if(Singleton<GameData>.Instance.SelectMap != GameData.MAP_ID.MAP_BONUS)
                {
                    // 캐릭터 Set
                    int nowCharBestScore = Singleton<UserData>.Instance.charBestDictionary[Singleton<GameData>.Instance.SelectCharacter];
                    if (Singleton<GameData>.Instance.Score > nowCharBestScore)
                    {
                        Singleton<UserData>.Instance.charBestDictionary[Singleton<GameData>.Instance.SelectCharacter] = Singleton<GameData>.Instance.Score;
                        Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.CHARACTER_BEST_SCORE, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.charBestDictionary));
                    }
                }

                // Ends the tutorial on the first normal run scoring at least 20. -1 marks it done,
                // so the >= 0 guard keeps this from running again.
                if(Singleton<UserData>.Instance.tutorialCount >= 0 && Singleton<GameData>.Instance.Score >= 20)
                {
                    // 튜토리얼 끝.
                    Singleton<UserData>.Instance.tutorialCount = -1;
                    Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TUTORIAL_COUNT, Singleton<UserData>.Instance.tutorialCount.ToString());
                }

                // Counts normal runs under 10 points until a run reaches 10: three low runs give
                // 3, then a 15-point run sets 10, after which the guard stops further changes.
                if(Singleton<UserData>.Instance.minScoreCount < 10)
                {
                    if(Singleton<GameData>.Instance.Score < 10)
                    {
                        Singleton<UserData>.Instance.minScoreCount++;
                    }
                    else
                    {
                        Singleton<UserData>.Instance.minScoreCount = 10;
                    }
                    Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MIN_SCORE_COUNT, Singleton<UserData>.Instance.minScoreCount.ToString());
                }
            }

            // 게임 모드 해금했는지 확인
            if (Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.UNLOCK_MODE] == true)
            {
                OverModeButton.SetActive(true);
                OverModeButtonLock.SetActive(false);
            }

            // 미션 카운팅
            Singleton<UserData>.Instance.updateDailyMissionCount(Singleton<GameData>.Instance.SelectCharacter, Singleton<GameData>.Instance.StaircaseCount);
            Singleton<UserData>.Instance.updateMissionCount(Singleton<GameData>.Instance.SelectCharacter, Singleton<GameData>.Instance.SelectMode, Singleton<GameData>.Instance.StaircaseCount);

            // Must follow the Score assignment and the character-best update, since the handlers
            // read both.
            _updateAccordingToMode();

            // bonusPanel is hidden here, but _showBottomPanel below turns it on again through
            // _hideBonusStageButton or _showBonusStageButton, except on the bonus map.
            unityAdsPanel.SetActive(false);
            bonusPanel.SetActive(false);

            //SaveData DB 저장
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.COIN_COUNT, Singleton<UserData>.Instance.coinCount.ToString());
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.GEM_COUNT, Singleton<UserData>.Instance.gemCount.ToString());
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.BONUS_ITEM, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.bonusDictionary));
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().stopBGM();
            StringRanking();

            // Adds the run to the lifetime total, plus a PET_TOTAL status when a pet is selected.
            Singleton<UserData>.Instance.TotalScore += Singleton<GameData>.Instance.Score;
            if(Singleton<UserData>.Instance.selectedPetID != GameData.PET_ID.PET_EMPTY)
            {
                Singleton<UserData>.Instance.addStatus(GameData.STATUS_ID.PET_TOTAL, Singleton<GameData>.Instance.Score);
            }

            // Team runs credit every team member through _updateTeamModeResult instead of only the
            // selected character.
            if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM)
            {
                _updateTeamModeResult();
            }
            else
            {
                Singleton<UserData>.Instance.charTotalDictionary[Singleton<GameData>.Instance.SelectCharacter] += Singleton<GameData>.Instance.Score;
            }

            // 미션 다 완료했는지 확인
            Singleton<GameData>.Instance.checkCharacterMission(Singleton<GameData>.Instance.SelectCharacter, Singleton<GameData>.Instance.SelectMode, Singleton<GameData>.Instance.Score);

            // Characters of the TRANSFORM special type get an extra mission check.
            if(Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].specialType == GameData.CHAR_SPECIAL_TYPE.TRANSFORM)
            {
                Singleton<GameData>.Instance.checkCharacterTransformMission(Singleton<GameData>.Instance.SelectCharacter);
            }
            
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TOTAL_SCORE, Singleton<UserData>.Instance.TotalScore.ToString());
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.CHARACTER_TOTAL_SCORE, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.charTotalDictionary));

            //게임 횟수 증가
            Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_SPECIAL] += 1;
            // CONDITION_SPECIAL counts games played and is saved right after the increment above.
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.CONDITION, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.conditionDictionary));
            //업적달성도(게임진행 - > 횟수 점검한 뒤 업적메세지 오픈)
            CheckAchievement();
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_WEEKLY_ITEM_COUNT, Singleton<UserData>.Instance.weeklyItemCount.ToString());
            // Runs after _updateAccordingToMode, so the bottom layout and the map counter see this
            // run's Score and mode.
            _showBottomPanel();

            // For a random-character run the next random character is picked and this run's score
            // is added to randomTotalCount.
            if(Singleton<GameData>.Instance.isSelectRandomCharacter)
            {
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().changeRandomCharacter();
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().setSpecialButtonAtlas();

                // 이번 점수 더해주기.
                Singleton<UserData>.Instance.randomTotalCount += Singleton<GameData>.Instance.Score;
                
                // 신규 허용.
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().checkRandomCharacterNew();

                Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.RANDOM_TOTAL_COUNT, Singleton<UserData>.Instance.randomTotalCount.ToString());
            }

            int petEXP = 0;
            // 숨겨진 캐릭터 열기
            Singleton<GameData>.Instance.gameScore.score = Singleton<GameData>.Instance.Score;
           
            // 펫 경험치 지급.
            if(Singleton<GameData>.Instance.SelectPet != GameData.PET_ID.PET_EMPTY)
            {
                // The new pet count is the current count plus this run's petExp truncated: count
                // 120 and petExp 7.8 give 127.
                UserData.PetInfo petInfo = Singleton<UserData>.Instance.getPetInfo(Singleton<UserData>.Instance.selectedPetID);

                petEXP = petInfo.count + (int)Singleton<GameData>.Instance.gameScore.petExp;
                Singleton<UserData>.Instance.updatePetCount(Singleton<UserData>.Instance.selectedPetID, petEXP);

                Singleton<GameData>.Instance.gameScore.isEmptyPet = false;
            }

            // 하필이면 일반모드에서 뽑은 랜덤 캐릭터로 미션을 어떤 놈을 뽑았느냐에 따라서 모드 옵션이 바뀌는걸 잡질 못해서 이따구로 밖에 못함.
            if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL)
            {
                // CHARMISSION_RANDOM is compared with the stair count. Values 0 and 1000 are
                // skipped, and 1000 is written once the run reaches the value: a stored 50 and a
                // run of 60 stairs set it to 1000.
                int adventureMissionCount = Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_RANDOM);
                // 여태 뽑지 않았고 
                if(adventureMissionCount != 0 && adventureMissionCount != 1000)
                {
                    // 방금 점수로 다 했을때 
                    if(Singleton<GameData>.Instance.StaircaseCount >= adventureMissionCount)
                    {
                        // 진행한 걸로 셋팅.
                        Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.CHARMISSION_RANDOM, 1000, true);
                    }
                }
            }

            // 랜덤 캐릭터 사용 끝.
            Singleton<GameData>.Instance.isCheckRandomMission = false;
            
            //잠금캐릭터 정보 팝업 오픈
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().UnLookCharacterShow();

            //캐릭터 칭호 갱신
            Singleton<GameData>.Instance.updateCharacterTitleCondition();

            // The coin and gem tallies come from gameScore, and every read of gameScore in this
            // branch happens before initInfo below.
            Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.IS_UPLOAD_SCORE, false);
            Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_COIN, Singleton<GameData>.Instance.gameScore.coin);
            Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_GEM, Singleton<GameData>.Instance.gameScore.gem);
            // The run counts for today's event mission once; a star slot spin after it counts alone.
            Singleton<GameData>.Instance.updateEventScore();
            Singleton<GameData>.Instance.gameScore.initInfo();
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.EVENT_DATA, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.eventItemDic));
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.INTEGER, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.integerDictionary));
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_WEEKLY_ITEM_COUNT, Singleton<UserData>.Instance.weeklyItemCount.ToString());
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.DRAGON_EGG, Singleton<UserData>.Instance.dragonEgg.ToString());
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.EVENT_ITEM_COUNT, Singleton<UserData>.Instance.eventItemCount.ToString());
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.STATUS, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.statusDictionary));
            // Called after every setData of this branch.
            Singleton<SaveData>.Instance.updateSaveData();

            // The standard path passes false to onResetButtonTouch, while the three special popups
            // pass true.
            Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().onResetButtonTouch(false);
        }
        else
        {
            // No bottom-bar slide runs on this path, so isLoading is cleared at once to let the
            // buttons respond.
            Singleton<GameData>.Instance.isLoading = false;
            OverBg.SetActive(false);
            topPanel.SetActive(false);
            dungeonBottomPanel.SetActive(false);
            BonusOverBg.SetActive(false);
            bestSpriteOn.SetActive(false);
            ScoreLabel.enabled = true;

            timeModeFailed.SetActive(false);
            relayOverPanel.SetActive(false);
            thiefOverPanel.SetActive(false);
            stageModePanel.SetActive(false);
            BestScoreLabel.enabled = true;

            // initSpecialBox here, versus initSpecialBoxIcon on the standard path.
            specialIconBoxManager.initSpecialBox();

            // 미션 카운팅
            Singleton<UserData>.Instance.updateDailyMissionCount(Singleton<GameData>.Instance.SelectCharacter, Singleton<GameData>.Instance.StaircaseCount);
            Singleton<UserData>.Instance.updateMissionCount(Singleton<GameData>.Instance.SelectCharacter, Singleton<GameData>.Instance.SelectMode, Singleton<GameData>.Instance.StaircaseCount);

            // Totals go to the selected character in these modes too. This path has no
            // per-character best, tutorial or bonus-letter bookkeeping.
            Singleton<UserData>.Instance.TotalScore += Singleton<GameData>.Instance.Score;
            Singleton<UserData>.Instance.charTotalDictionary[Singleton<GameData>.Instance.SelectCharacter] += Singleton<GameData>.Instance.Score;
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TOTAL_SCORE, Singleton<UserData>.Instance.TotalScore.ToString());
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.CHARACTER_TOTAL_SCORE, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.charTotalDictionary));

            if(Singleton<GameData>.Instance.isSelectRandomCharacter)
            {
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().changeRandomCharacter();
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().setSpecialButtonAtlas();

                // 이번 점수 더해주기.
                Singleton<UserData>.Instance.randomTotalCount += Singleton<GameData>.Instance.Score;
                
                // 신규 허용.
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().checkRandomCharacterNew();

                Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.RANDOM_TOTAL_COUNT, Singleton<UserData>.Instance.randomTotalCount.ToString());
            }

            int petEXP = 0;
            // 숨겨진 캐릭터 열기
            Singleton<GameData>.Instance.gameScore.score = Singleton<GameData>.Instance.Score;
            // 펫 경험치 지급.
            if (Singleton<GameData>.Instance.SelectPet != GameData.PET_ID.PET_EMPTY)
            {
                UserData.PetInfo petInfo = Singleton<UserData>.Instance.getPetInfo(Singleton<UserData>.Instance.selectedPetID);

                petEXP = petInfo.count + (int)Singleton<GameData>.Instance.gameScore.petExp;
                Singleton<UserData>.Instance.updatePetCount(Singleton<UserData>.Instance.selectedPetID, petEXP);

                Singleton<GameData>.Instance.gameScore.isEmptyPet = false;
            }

            // 캐릭터 칭호 갱신
            Singleton<GameData>.Instance.updateCharacterTitleCondition();
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().stopBGM();

            // Limited challenge is checked first, so it takes precedence over event mode and the
            // dungeon modes.
            if(Singleton<GameData>.Instance.isLimitedChallenge)
            {
                if(Singleton<GameData>.Instance.Sound == true)
                {
                    GameOverSound.GetComponent<AudioSource>().Play();
                }

                _showLimitedResultPopup();
            }
            else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.EVENT_MODE)
            {
                if(Singleton<GameData>.Instance.Sound == true)
                {
                    if(Singleton<GameData>.Instance.virginghostInfo.isCatch)
                    {
                        TimeFinishSound.GetComponent<AudioSource>().Play();
                    }
                    else
                    {
                        GameOverSound.GetComponent<AudioSource>().Play();
                    }
                }

                _showEventResultPopup();
            }
            else
            {
                // Dungeon modes: a clear records a completion for this dungeon and a daily
                // completion. The retry button stays on only while this dungeon's completions are
                // below today's limit.
                bool isClear = Singleton<GameData>.Instance.dungeonInfo.isSuccess;

                if(isClear)
                {
                    resultTitle.GetComponent<UISprite>().spriteName = "ui_result_clear";
                    if(Singleton<GameData>.Instance.Sound == true)
                    {
                        TimeFinishSound.GetComponent<AudioSource>().Play();
                    }

                    if(isClear)
                    {
                        Singleton<UserData>.Instance.addDungeonCompletion(Singleton<GameData>.Instance.dungeonInfo.dungeonID);
                    }
                        
                    // The limit depends on the local day of the week.
                    System.DayOfWeek dongeonDay = System.DateTime.Today.DayOfWeek;
                    Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.DUNGEON_COMPLETION, 1, true);

                    // With a limit of 3, two completions after this clear leave retry on, and a
                    // third clear turns it off.
                    if(Singleton<UserData>.Instance.getDungeonCompletion(Singleton<GameData>.Instance.dungeonInfo.dungeonID) < Singleton<GameData>.Instance.getMaxDungeonCompletion(dongeonDay))
                    {
                        dungeonBottomPanel.GetComponent<DungeonResultBottomManager>().activeRetryButton(true);
                    }
                    else
                    { 
                        dungeonBottomPanel.GetComponent<DungeonResultBottomManager>().activeRetryButton(false);
                    }
                    
                    // On a clear the boss reward box is shown first with _showDungeonResultPopup
                    // as its callback; a failure opens the popup directly.
                    Singleton<GameData>.Instance.spriteMgr.showBossRewardBox(_showDungeonResultPopup);
                }
                else
                {
                    resultTitle.GetComponent<UISprite>().spriteName = "ui_gameover_title";
                    if(Singleton<GameData>.Instance.Sound == true)
                    {
                        GameOverSound.GetComponent<AudioSource>().Play();
                    }
                    _showDungeonResultPopup();
                }
            }
        }
    }

    /// <summary>
    /// Stores the selected character's run total from the team UI, then adds each entry of
    /// teamTotalDic to charTotalDictionary, inserting missing keys, and to that character's team
    /// experience. The dictionary is cleared so the next team run starts empty.
    /// </summary>
    private void _updateTeamModeResult()
    {
        Singleton<GameData>.Instance.teamTotalDic[Singleton<GameData>.Instance.SelectCharacter] = Singleton<GameData>.Instance.GameManager.gameUIManager.getTeamModeUI().getNowTotalCount();
        foreach(KeyValuePair<GameData.CHAR_ID, int> kvp in Singleton<GameData>.Instance.teamTotalDic)
        {
            if(!Singleton<UserData>.Instance.charTotalDictionary.ContainsKey(kvp.Key))
            {
                Singleton<UserData>.Instance.charTotalDictionary[kvp.Key] = kvp.Value;
            }
            else
            {
                Singleton<UserData>.Instance.charTotalDictionary[kvp.Key] += kvp.Value;
            }

            Singleton<UserData>.Instance.addTeamExp(kvp.Key, kvp.Value);
        }

        Singleton<GameData>.Instance.teamTotalDic.Clear();
    }

    /// <summary>
    /// Opens the daily star slot popup; unlike the result buttons it has no isLoading guard.
    /// </summary>
    public void onSelectStarButton()
    {
        GameObject dailyPopup = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.DAILY_SLOT, Singleton<GameData>.Instance.spriteMgr.transform);
        dailyPopup.SetActive(true);
        dailyPopup.GetComponent<DailyStarSlotPopupManager>().initDailyStarSlotPopup();
    }

    /// <summary>
    /// Event-mode result popup, built from a prefab loaded by path and parented to OverBg. Scale
    /// and position are reset after parenting so it sits at OverBg's origin at unit scale.
    /// </summary>
    private void _showEventResultPopup()
    {
        OverBg.SetActive(true);
        _isShowBottom = true;

        if(_eventModeResultPanel == null)
        {
            GameObject nowPopup = Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("EventMode/eventModeResultPrefab"));
            nowPopup.transform.parent = OverBg.transform;
            nowPopup.transform.localScale = new Vector3(1f, 1f, 1f);
            nowPopup.transform.localPosition = new Vector3(0, 0, 0);
            nowPopup.SetActive(true);
            _eventModeResultPanel = nowPopup;
        }
        _eventModeResultPanel.GetComponent<EventModeResultManager>().initEventModeResult();

        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().UnLookCharacterShow();
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().onResetButtonTouch(true);
    }

    /// <summary>
    /// Limited challenge result: builds the panel and its bottom panel under OverBg and initialises
    /// them with limitedItemCount.
    /// </summary>
    private void _showLimitedResultPopup()
    {
        OverBg.SetActive(true);
        _isShowBottom = true;

        if(_limitedResultPanel == null)
        {
            GameObject nowPopup = Instantiate(limitedResultPrefab);
            nowPopup.transform.parent = OverBg.transform;
            nowPopup.transform.localScale = new Vector3(1f, 1f, 1f);
            nowPopup.transform.localPosition = new Vector3(0, 0, 0);
            nowPopup.SetActive(true);
            _limitedResultPanel = nowPopup;
        }
        _limitedResultPanel.GetComponent<LimitedResultUIManager>().initLimitedResultUI(Singleton<GameData>.Instance.limitedItemCount);

        if(_limitedResultBottomPanel == null)
        {
            GameObject nowPopup = Instantiate(limitedResultBottomPrefab);
            nowPopup.transform.parent = OverBg.transform;
            nowPopup.transform.localScale = new Vector3(1f, 1f, 1f);
            nowPopup.transform.localPosition = new Vector3(0, 0, 0);
            nowPopup.SetActive(true);
            _limitedResultBottomPanel = nowPopup;
        }
        _limitedResultBottomPanel.GetComponent<LimitedResultBottomUIManager>().initLimitedResultBottomUI();

        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().onResetButtonTouch(true);
    }

    /// <summary>
    /// 던전 모드 결과 팝업
    /// </summary>
    private void _showDungeonResultPopup()
    {
        // Dungeon result popup, reached directly on failure or through the boss reward box
        // callback on a clear.
        OverBg.SetActive(true);
        dungeonBottomPanel.SetActive(true);
        _isShowBottom = true;

        if(_dungeonResultPanel == null)
        {
            GameObject nowPopup = Instantiate(dungeonResultPrefab);
            nowPopup.transform.parent = OverBg.transform;
            nowPopup.transform.localScale = new Vector3(1f, 1f, 1f);
            nowPopup.transform.localPosition = new Vector3(0, 0, 0);
            nowPopup.SetActive(true);
            _dungeonResultPanel = nowPopup;
        }
        // On a clear the retry state set in showResultPopup is left as is; only failures change it
        // below.
        _dungeonResultPanel.GetComponent<DungeonResultPopupManager>().initDungeonResultPopup(Singleton<GameData>.Instance.dungeonInfo.isSuccess);

        // 실패하면 생명 차감.
        if(!Singleton<GameData>.Instance.dungeonInfo.isSuccess)
        {
            // A failed run costs one DUNGEON_LIFE, never going below zero, and retry is disabled
            // when none remain: 1 life becomes 0 and disables retry, and 0 stays 0 with retry
            // disabled.
            int dungeonLifeCount = Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.DUNGEON_LIFE);
            if(dungeonLifeCount > 0)
            {
                dungeonLifeCount--;
                Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.DUNGEON_LIFE, dungeonLifeCount, true);
            }

            // 생명이 하나도 남지 않았다면.
            if(dungeonLifeCount == 0)
            {
                dungeonBottomPanel.GetComponent<DungeonResultBottomManager>().activeRetryButton(false);
            }
            else
            {
                dungeonBottomPanel.GetComponent<DungeonResultBottomManager>().activeRetryButton(true);
            }
        }

        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().UnLookCharacterShow();
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().onResetButtonTouch(true);
    }

    /// <summary>
    /// 페이스북 공유할 메시지
    /// </summary>
    public string StringRanking()
    {
        // Builds the share message for the current mode. Time attack passes hundredths of a
        // second, thief passes ThiefScore - 1, and the modes returning an empty string have no
        // message.
        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TIME_ATTACK)
        {
            int myTime = (int)(Singleton<GameData>.Instance.timeModeStartTime * 100);
            return Singleton<LanguageMgr>.Instance.GetFaceBookMessage(0, myTime);
        }
        else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.WAVE)
        {
            return Singleton<LanguageMgr>.Instance.GetFaceBookMessage(0, Singleton<GameData>.Instance.Score);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.THIEF)
        {
            // showResultPopup calls this after the thief handler, so a clear has already raised
            // ThiefScore by one.
            return Singleton<LanguageMgr>.Instance.GetFaceBookMessage(0, Singleton<UserData>.Instance.ThiefScore - 1);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT)
        {
            return Singleton<LanguageMgr>.Instance.GetFaceBookMessage(0, Singleton<UserData>.Instance.VoltScore);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD)
        {
            return string.Empty;
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.BATTLE)
        {
            return string.Empty;
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.STAGE)
        {
            return string.Empty;
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TORCH)
        {
            return string.Empty;
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM)
        {
            return string.Empty;
        }
        else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DRAGON)
        {
            return string.Empty;
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS)
        {
            return string.Empty;
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.SPURT)
        {
            return string.Empty;
        }
        else
        {
            string nowMedalSpriteName = string.Empty;
            GameData.MEDAL_TYPE nowMedalType = GameLevelData.getInstance().getMedalType(Singleton<GameData>.Instance.Score);

            if (Singleton<GameData>.Instance.Score == 0)
            {
                nowMedalSpriteName = "medal_non";
            }
            else if (nowMedalType == GameData.MEDAL_TYPE.BRONZE)
            {
                nowMedalSpriteName = "medal_bronze";
            }
            else if (nowMedalType == GameData.MEDAL_TYPE.SILVER)
            {
                nowMedalSpriteName = "medal_sliver";
            }
            else if (nowMedalType == GameData.MEDAL_TYPE.GOLD)
            {
                nowMedalSpriteName = "medal_gold";
            }
            else if (nowMedalType == GameData.MEDAL_TYPE.DIAMOND)
            {
                nowMedalSpriteName = "medal_diamond";
            }
            else if (nowMedalType == GameData.MEDAL_TYPE.RAINBOW)
            {
                nowMedalSpriteName = "medal_rainbow";
            }
            else if (nowMedalType == GameData.MEDAL_TYPE.EMPEROR)
            {
                nowMedalSpriteName = "medal_emperor";
            }

            // Normal and unlisted modes share the Score message.
            return Singleton<LanguageMgr>.Instance.GetFaceBookMessage(0, Singleton<GameData>.Instance.Score);
        }
    }
    #endregion
    
    /// <summary>
    /// 업적달성도 확인
    /// </summary>
    private void CheckAchievement()
    {
        GameCenter.CheckAchievement();
    }

    /// <summary>
    /// 공유하기 있음 [ 사진 Path 보유 ]
    /// </summary>    
    public string PicUrlPath()
    {
        return GameCenter.PicUrlPath();
    }
    /// <summary>
    /// 맵별로 카운트 갱신.
    /// </summary>
    private void _updateMapStairsCount()
    {
        // Adds the run's Score to the selected map's condition counter, capped at 50000: 49990
        // plus 30 gives 50000. It adds on every call, and MAP_PARK and maps without a case keep no
        // counter.
        switch(Singleton<GameData>.Instance.SelectMap)
        {
            case GameData.MAP_ID.MAP_TOWER:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_TOWER] += Singleton<GameData>.Instance.Score;
                if(Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_TOWER] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_TOWER] = 50000;
                }
                break;
            case GameData.MAP_ID.MAP_JUNGLE:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_JUNGLE] += Singleton<GameData>.Instance.Score;
                if(Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_JUNGLE] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_JUNGLE] = 50000;
                }
                break;
            case GameData.MAP_ID.MAP_WINTER:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_WINTER] += Singleton<GameData>.Instance.Score;
                if(Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_WINTER] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_WINTER] = 50000;
                }
                break;
            case GameData.MAP_ID.MAP_SPACECITY:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_SPACECITY] += Singleton<GameData>.Instance.Score;
                if(Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_SPACECITY] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_SPACECITY] = 50000;
                }
                break;
            case GameData.MAP_ID.MAP_TREE:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_TREE] += Singleton<GameData>.Instance.Score;
                if(Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_TREE] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_TREE] = 50000;
                }
                break;
            case GameData.MAP_ID.MAP_DESERT:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_DESERT] += Singleton<GameData>.Instance.Score;
                if(Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_DESERT] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_DESERT] = 50000;
                }
                break;
            case GameData.MAP_ID.MAP_CANDY:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CANDY] += Singleton<GameData>.Instance.Score;
                if(Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CANDY] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CANDY] = 50000;
                }
                break;
            case GameData.MAP_ID.MAP_CEMETERY:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CEMETERY] += Singleton<GameData>.Instance.Score;
                if(Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CEMETERY] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CEMETERY] = 50000;
                }
                break;
            case GameData.MAP_ID.MAP_CHINA:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CHINA] += Singleton<GameData>.Instance.Score;
                if(Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CHINA] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CHINA] = 50000;
                }
                break;
            case GameData.MAP_ID.MAP_PARK:
                break;
            case GameData.MAP_ID.MAP_BEACH:
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_BEACH] += Singleton<GameData>.Instance.Score;
                if(Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_BEACH] >= 50000)
                {
                    Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_BEACH] = 50000;
                }
                break;
        }
    }

    /// <summary>새로운 점수라면 NEW 아이콘 보여주기</summary>
    private void _showPostToWall()
    {
        // Marks a new record for the current mode: sets the flag and NEW marker, stores the mode's
        // record value and highlights the caption where the mode has one. For qualifying results
        // it may then store a prompt type in reviewType.
        _isBestScore = true;
        newScore.SetActive(true);

        // Time attack's record was stored by _updateResultTimeAttack before this call, so only the
        // highlight is set here.
        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TIME_ATTACK)
        {
            bestSpriteOn.GetComponent<UISprite>().spriteName = "ui_gameover_besttime_on";
            bestSpriteOn.SetActive(true);
        }
        else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.SPURT)
        {
             // Spurt, thief and battle save counters that their handlers already increased.
             Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SPURT_SCORE, Singleton<UserData>.Instance.SpurtScore.ToString());
            bestSpriteOn.GetComponent<UISprite>().spriteName = "ui_gameover_spurt_on";
            bestSpriteOn.SetActive(true);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.WAVE)
        {
            Singleton<UserData>.Instance.WaveScore = Singleton<GameData>.Instance.Score;
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.WAVE_SCORE, Singleton<UserData>.Instance.WaveScore.ToString());
            bestSpriteOn.GetComponent<UISprite>().spriteName = "ui_gameover_wavebest_on";
            bestSpriteOn.SetActive(true);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.THIEF)
        {
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.THIEF_SCORE, Singleton<UserData>.Instance.ThiefScore.ToString());
        }
        else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.BATTLE)
        {
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.BATTLE_SCORE, Singleton<UserData>.Instance.BattleScore.ToString());
            // 배틀 모드는 기록 화면이 없어서.
        }
        else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.STAGE)
        {
            // 스테이지는 게임 맨 앞에서 갱신.
        }
        else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TORCH)
        {
            Singleton<UserData>.Instance.TorchScore = Singleton<GameData>.Instance.Score;
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TORCH_SCORE, Singleton<UserData>.Instance.TorchScore.ToString());
        }
        else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM)
        {
            Singleton<UserData>.Instance.TeamScore = Singleton<GameData>.Instance.Score;
            // The current team slots become the best team and are saved with the team score.
            Singleton<UserData>.Instance.teamBestDictionary = Singleton<UserData>.Instance.teamSlotDictionary;
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TEAM_SCORE, Singleton<UserData>.Instance.TeamScore.ToString());
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TEAM_BEST_SLOT, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.teamBestDictionary));
            bestSpriteOn.GetComponent<UISprite>().spriteName = "ui_gameover_team_on";
            bestSpriteOn.SetActive(true);
        }
        else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT)
        {
            Singleton<UserData>.Instance.VoltScore = Singleton<GameData>.Instance.Score;
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.VOLT_SCORE, Singleton<UserData>.Instance.VoltScore.ToString());
            bestSpriteOn.GetComponent<UISprite>().spriteName = "ui_gameover_megavoltbest_on";
            bestSpriteOn.SetActive(true);
        }
        else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD)
        {
            Singleton<UserData>.Instance.HardScore = Singleton<GameData>.Instance.Score;
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.HARD_SCORE, Singleton<UserData>.Instance.HardScore.ToString());
            bestSpriteOn.GetComponent<UISprite>().spriteName = "ui_gameover_hardbest_on";
            bestSpriteOn.SetActive(true);
        }
        else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.RELAY)
        {
            Singleton<UserData>.Instance.relayBest = Singleton<GameData>.Instance.relayModeCount;
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.RELAY_BEST, Singleton<UserData>.Instance.relayBest.ToString());
            bestSpriteOn.GetComponent<UISprite>().spriteName = "ui_gameover_relay_on";
            bestSpriteOn.SetActive(true);

        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS)
        {
            Singleton<UserData>.Instance.GlassScore = Singleton<GameData>.Instance.Score;
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.GLASS_SCORE, Singleton<UserData>.Instance.GlassScore.ToString());
            bestSpriteOn.GetComponent<UISprite>().spriteName = "ui_gameover_glass_on";
            bestSpriteOn.SetActive(true);
        }
        else
        {
            Singleton<UserData>.Instance.BestScore = Singleton<GameData>.Instance.Score;
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.BEST_SCORE, Singleton<UserData>.Instance.BestScore.ToString());
            bestSpriteOn.GetComponent<UISprite>().spriteName = "ui_gameover_best_on";
            bestSpriteOn.SetActive(true);
        }

        // Qualifying results are 100 points or more in normal, wave, megavolt and glass; a time
        // attack of 42.00 s or less (4200 hundredths); or a thief or spurt count of 1, 6, 11 and
        // so on.
        if ((Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL && Singleton<GameData>.Instance.Score >= 100) ||
                (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TIME_ATTACK && (int)(Singleton<GameData>.Instance.timeModeStartTime * 100) <= 4200) ||
                (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.WAVE && Singleton<GameData>.Instance.Score >= 100) ||
                (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.THIEF && Singleton<UserData>.Instance.ThiefScore > 0 && ((Singleton<UserData>.Instance.ThiefScore - 1) % 5) == 0) ||       // 도둑 모드는 5스테이지 단위로 리뷰팡 출력.
                (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.SPURT && Singleton<UserData>.Instance.SpurtScore > 0 && ((Singleton<UserData>.Instance.SpurtScore - 1) % 5) == 0) ||	// 직진팡 모드는 5스테이지 단위로 리뷰팡 출력.
                (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT && Singleton<GameData>.Instance.Score >= 100) ||			// 메가볼트 모드는 100 이상 리뷰팡 출력.
                (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS && Singleton<GameData>.Instance.Score >= 100))				// 유리신발 모드는 100 이상 리뷰팡 출력.
        {
            // Applies only from 10 plays on, and nGameCount is capped at adsMaxCount - 1.
            if (Singleton<UserData>.Instance.PlayCount >= 10)
            {
                if (Singleton<GameData>.Instance.nGameCount >= Singleton<GameData>.Instance.adsMaxCount)
                {
                    Singleton<GameData>.Instance.nGameCount = Singleton<GameData>.Instance.adsMaxCount - 1;
                }
                float t = Time.time;

                GameData.ANALYTICS_REVIEW reviewType = GameData.ANALYTICS_REVIEW.first_best;
                bool isOpenReview = false;
                // CONDITION_BEST counts qualifying records. A prompt type is chosen when the count
                // is 0 (first_best) or 2 (second_best) and the REVIEW_POPUP icon flag is not set,
                // so the first and third qualifying records can pick one.
                if (Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_BEST] == 0
                        && !Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.REVIEW_POPUP])
                {
                    isOpenReview = true;
                }
                else if (Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_BEST] == 2
                        && !Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.REVIEW_POPUP])
                {
                    isOpenReview = true;
                    reviewType = GameData.ANALYTICS_REVIEW.second_best;
                }
                // The count rises whether or not a prompt type was chosen.
                Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_BEST] += 1;
                if (isOpenReview == true)
                {
                    // Only stores the type in GameData.reviewType; nothing in this class opens a
                    // popup for it.
                    Singleton<GameData>.Instance.reviewType = reviewType;
                }
            }
        }
    }
    /// <summary>
    /// 보너스 글자를 모두 모았는지 확인하고 글자 표시를 갱신한다.
    /// </summary>
    private bool _isActiveBonusStage()
    {
        // Hides all letters, then shows each collected one; the result is true only if every
        // BONUS_TYPE value is collected, and it is also kept in _isActiveBonusButton.
        bool isChecked = true;
        bonusB.SetActive(false);
        bonusO.SetActive(false);
        bonusN.SetActive(false);
        bonusU.SetActive(false);
        bonusS.SetActive(false);

        foreach(GameData.BONUS_TYPE type in System.Enum.GetValues(typeof(GameData.BONUS_TYPE)))
        {
            if (!Singleton<UserData>.Instance.bonusDictionary[type])
            {
                isChecked = false;
            }
            else
            {
                switch (type)
                {
                    case GameData.BONUS_TYPE.B: bonusB.SetActive(true); break;
                    case GameData.BONUS_TYPE.O: bonusO.SetActive(true); break;
                    case GameData.BONUS_TYPE.N: bonusN.SetActive(true); break;
                    case GameData.BONUS_TYPE.U: bonusU.SetActive(true); break;
                    case GameData.BONUS_TYPE.S: bonusS.SetActive(true); break;
                }
            }
        }

        if (isChecked == true)
        {
            bonusOn.SetActive(true);
            bonusOff.SetActive(false);
        }
        else
        {
            bonusOn.SetActive(false);
            bonusOff.SetActive(true);
        }
        _isActiveBonusButton = isChecked;
        return isChecked;
    }

    private bool _isActiveUnityAds()
    {
        return Singleton<UserData>.Instance.getIsReadyUnityAds();
    }

    /// <summary>
    /// 영상 광고 타입 체크후 표시.
    /// </summary>
    private void _checkVideoAds()
    {
        // Dragon mode uses its own video. None is offered when no eggs were gathered or the stored
        // eggs already reach the unlock count. Otherwise the load callback is set before the
        // plugin is asked, and the bonus panel is hidden in either case.
        if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DRAGON)
        {
            if (Singleton<GameData>.Instance.dragonEggCount == 0 || Singleton<UserData>.Instance.dragonEgg >= GameLevelData.getInstance().getDragonUnlockCount((GameData.CHAR_ID)Singleton<UserData>.Instance.dragonCharacterID))
            {
                _completeLoadVideoDragonMode(false);
            }
            else
            {
                Singleton<GameData>.Instance.loadVideoType = GameData.VIDEO_TYPE.dragon_egg;
                Singleton<GameData>.Instance.completeLoadVideo = _completeLoadVideoDragonMode;
                AndroidPluginManager.GetInstance().AndroidGetIsLoadedVideoAd();
            }
            bonusPanel.SetActive(false);
        }
        else
        {
            // Other modes only set the video type and query the plugin.
            Singleton<GameData>.Instance.loadVideoType = GameData.VIDEO_TYPE.result_popup;
            AndroidPluginManager.GetInstance().AndroidGetIsLoadedVideoAd();
        }
    }

    /// <summary>
    /// 드래곤모드 전용 영상보기 활성화.
    /// </summary>
    private void _completeLoadVideoDragonMode(bool isComplete)
    {
        // Shows the dragon video button with sprites for the current language when called with
        // true, and hides it otherwise.
        if (isComplete == true)
        {
            dragonModeVideoButton.SetActive(true);
            if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
            {
                dragonModeVideoButton.GetComponent<UISprite>().spriteName = "ui_button_video_kr";
                dragonModeVideoButtonOn.GetComponent<UISprite>().spriteName = "ui_button_video_kr_on";
                dragonModeVideoText.GetComponent<UISprite>().spriteName = "ui_dragon_egg_kr";
            }
            else
            {
                dragonModeVideoButton.GetComponent<UISprite>().spriteName = "ui_button_video_en";
                dragonModeVideoText.GetComponent<UISprite>().spriteName = "ui_dragon_egg_en";
                dragonModeVideoButtonOn.GetComponent<UISprite>().spriteName = "ui_button_video_en_on";
            }
        }
        else
        {
            dragonModeVideoButton.SetActive(false);
        }
    }

    /// <summary>
    /// 드래곤 알 광고.
    /// </summary>
    public void onSelectDragonEggVideoButton()
    {
        // Marks the video type, shows the ad with _completeShowVideoDragonEgg as its completion
        // callback, and reports the ad view to analytics.
        Singleton<GameData>.Instance.videoType = GameData.VIDEO_TYPE.dragon_egg;
        Singleton<UserData>.Instance.showUnityAds(_completeShowVideoDragonEgg);
        AnalyticsEventManager.getInstance().sendShowVideoAd(GameData.VIDEO_TYPE.dragon_egg);
    }
    /// <summary>
    /// Grants the run's eggs a second time, so the label reads double: 15 eggs gathered show 30 and
    /// add 15 more to dragonEgg. The total is saved at once, and the unlock popup opens when it
    /// reaches the dragon's unlock count.
    /// </summary>
    private void _completeShowVideoDragonEgg()
    {
        Singleton<UserData>.Instance.dragonEgg += Singleton<GameData>.Instance.dragonEggCount;
        ScoreLabel.text = (Singleton<GameData>.Instance.dragonEggCount * 2).ToString();
        dragonModeVideoButton.SetActive(false);
        Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.DRAGON_EGG, Singleton<UserData>.Instance.dragonEgg.ToString());
        Singleton<SaveData>.Instance.updateSaveData();

        if (Singleton<UserData>.Instance.dragonCharacterID != -1 && Singleton<UserData>.Instance.dragonEgg >= GameLevelData.getInstance().getDragonUnlockCount((GameData.CHAR_ID) Singleton<UserData>.Instance.dragonCharacterID))
        {
            Singleton<GameData>.Instance.spriteMgr.showUnlockDragonPopup();
        }
    }

    /// <summary>
    /// 하단 보너스 스테이지 및 미션 퀘스트 뜨지 않을 때 오른쪽으로 밀어주기.
    /// </summary>
    private void _moveLeftFreeText()
    {
        // The left helpers move rewardSprite and thiefModeOverRewardLabel 155 units left and
        // differ only in which sprite they enable; the default helpers disable that sprite and
        // move both back to x = 0.
        bonusStageSprite.enabled = true;
        rewardSprite.transform.localPosition = new Vector3(-155f, -115f, 0);
        thiefModeOverRewardLabel.transform.localPosition = new Vector3(-155f, -265f, 0);
    }

    private void _moveDefaultFreeText()
    {
        bonusStageSprite.enabled = false;
        rewardSprite.transform.localPosition = new Vector3(0f, -115f, 0);
        thiefModeOverRewardLabel.transform.localPosition = new Vector3(0f, -265f, 0);
    }

    /// <summary>
    /// 중간 결과와 보상형 광고가 뜨지 않을 때 Update 텍스트 오른쪽으로 밀어주기
    /// </summary>
    private void _moveLeftResultText()
    {
        // Same offsets as _moveLeftFreeText, but it enables bonusSprite instead of
        // bonusStageSprite.
        bonusSprite.enabled = true;
        rewardSprite.transform.localPosition = new Vector3(-155f, -115f, 0);
        thiefModeOverRewardLabel.transform.localPosition = new Vector3(-155f, -265f, 0);
    }

    private void _moveDefaultResultText()
    {
        bonusSprite.enabled = false;
        rewardSprite.transform.localPosition = new Vector3(0f, -115f, 0);
        thiefModeOverRewardLabel.transform.localPosition = new Vector3(0f, -265f, 0);
    }

    /// <summary>
    /// 유별광고 표시해야하는지 확인.
    /// </summary>
    private bool _isShowFeaturedPopup()
    {
        // Shows a featured popup only when showAdsCount is 2 or 5. It picks at random among types
        // not yet shown, and backs out if that type's pet or character is already unlocked or the
        // type was shown before or counted three times.
        bool result = false;
        
        if(Singleton<GameData>.Instance.showAdsCount == 2 || Singleton<GameData>.Instance.showAdsCount == 5)
        {
            // 가능한 캐릭터 리스트
            List<GameData.FEATURED_TYPE> convertableList = new List<GameData.FEATURED_TYPE>();

            foreach(KeyValuePair<GameData.FEATURED_TYPE, int> kvp in Singleton<UserData>.Instance.isShowFeaturedDictionary)
            {
                // 처음에 안보여준 유별광고만 
                if(kvp.Value == 0)
                {
                    convertableList.Add(kvp.Key);
                }
            }

            if(convertableList.Count == 0)
            {
                return false;
            }

            result = true;
            // With two unseen types, Random.Range(0, 2) picks index 0 or 1, since the int overload
            // excludes the upper bound.
            int randomValue = UnityEngine.Random.Range(0, convertableList.Count);
            GameData.FEATURED_TYPE randomType = convertableList[randomValue];
            if(randomType == GameData.FEATURED_TYPE.GOLD_PIG && Singleton<GameData>.Instance.getIsUnlockPet(GameData.PET_ID.PET_GOLDENPIG))
            {
                return false;
            }

            if(randomType == GameData.FEATURED_TYPE.CHAR_ANIMAL && Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_ANIMAL))
            {
                return false;
            }

            if(Singleton<UserData>.Instance.isShowFeaturedDictionary[randomType] > 0 || Singleton<UserData>.Instance.featuredCountDictionary[randomType] >= 3)
            {
                return false;
            }
            // When the popup is shown, nGameCount resets, showAdsCount advances past its current
            // value, and the type is marked as shown and counted.
            Singleton<GameData>.Instance.nGameCount = 0;
            Singleton<GameData>.Instance.showAdsCount++;
            Singleton<UserData>.Instance.updateIsShowFeatured(randomType);
            Singleton<UserData>.Instance.updateFeaturedCount(randomType);
            _showFeaturedPopup(randomType);
        }

        return result;
    }

    /// <summary>
    /// 유별 팝업 보여준다.
    /// </summary>
    private void _showFeaturedPopup(GameData.FEATURED_TYPE type)
    {
        // Activates the featured panel, fills it for the type and plays the popup's scale tween
        // forward.
        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().FeaturedPanel.SetActive(true);
        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().FeaturedPanel.GetComponent<FeaturedPopupManager>().updateFeaturedPopup(type );
        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().FeaturedPopup.GetComponent<TweenScale>().PlayForward();
    }
    private void _updateResultUI()
    {
        // Random-character runs are checked first and get the far-left layout in any mode; NORMAL
        // and THIEF shift both panels right to x = -185 and the medal panel to x = -20.
        if(Singleton<GameData>.Instance.SelectCharacter == GameData.CHAR_ID.CHAR_RANDOMCHARACTER)
        {
            rewardPanel.transform.localPosition = new Vector3(-340f, 0, 0f);
            videoRewardPanel.transform.localPosition = new Vector3(-330f, 0, 0f);
        }
        else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL || Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.THIEF)
        {
            rewardPanel.transform.localPosition = new Vector3(-185f, 0, 0f);
            videoRewardPanel.transform.localPosition = new Vector3(-185f, 0, 0f);
            medalPanel.transform.localPosition = new Vector3(-20, 0f, 0f);
        }
        else
        {
            rewardPanel.transform.localPosition = new Vector3(-340f, 0, 0f);
            videoRewardPanel.transform.localPosition = new Vector3(-330f, 0, 0f);
        }
    }

    /// <summary>
    /// 보상형 광고 버튼 보여주기.
    /// </summary>
    public void showUnityAdsButton()
    {
        videoRewardPanel.SetActive(true);
        // Hands _updateBonusPanel to RewardSlotButtonManager as its callback. Each run of that
        // method redoes the layout, bonus button, video check and map counter update.
        videoRewardPanel.GetComponent<RewardSlotButtonManager>().initRewardSlotButton(_updateBonusPanel);
    }

    /// <summary>
    /// 보상형 광고 버튼 숨기기.
    /// </summary>
    public void hideUnityAdsButton()
    {
        // With the video panel hidden, the reward panel moves right: to x = -90 for NORMAL and
        // THIEF, with the medal panel at 50, and to -240 otherwise, with random character taking
        // precedence. The bonus letters are then refreshed.
        videoRewardPanel.SetActive(false);
        if(Singleton<GameData>.Instance.SelectCharacter == GameData.CHAR_ID.CHAR_RANDOMCHARACTER)
        {
            rewardPanel.transform.localPosition = new Vector3(-240f, 0, 0f);
        }
        else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL || Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.THIEF)
        {
            rewardPanel.transform.localPosition = new Vector3(-90f, 0, 0f);
            medalPanel.transform.localPosition = new Vector3(50f, 0f, 0f);
        }
        else
        {
            rewardPanel.transform.localPosition = new Vector3(-240f, 0, 0f);
        }
        _isActiveBonusStage();
    }

    /// <summary>
    /// 보너스 스테이지 버튼 보여주기.
    /// </summary>
    public void _showBonusStageButton()
    {
        // Both stage-button methods keep bonusPanel active and only choose which of the two stage
        // buttons shows.
        bonusPanel.SetActive(true);
        bonusStageButtonOff.SetActive(false);
        bonusStageButton.SetActive(true);
    }

    /// <summary>
    /// 보너스 스테이지 버튼 숨기기.
    /// </summary>
    public void _hideBonusStageButton()
    {
        bonusPanel.SetActive(true);
        bonusStageButtonOff.SetActive(true);
        bonusStageButton.SetActive(false);
    }
}
