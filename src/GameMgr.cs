/*
 * Runs one play session of a stair-climbing game and the home-screen buttons around it. Awake
 * registers this object in the GameData singleton, and Start calls initGameManager, which calls
 * updateGameManager to rebuild the stage (changeMap) and spawn the mode's actors (_updateMode)
 * before it places the player and pet on block 0. The two input buttons go through _upCharacter or
 * _turnCharacter, which advance the shared GameData.StaircaseCount and then update the gauge,
 * score, pet trail and speed ramp. Each frame, Update sends the run to a per-mode updater that
 * drains a gauge or moves an opponent, and it also drives the elevator or dash state machine in
 * _runDash. Most run state is shared through the GameData and UserData singletons, and
 * onResetButtonTouch restores the previous map and mode before it re-runs initGameManager.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;

public class GameMgr : MonoBehaviour
{
    public enum ANIMATION_TYPE
    {
        CHARACTER,
        CHARACTER_TITLE,
        CHARACTER_MODE
    }

    /// <summary>
    /// Phases of the elevator dash, which _runDash moves through in declaration order. DASH_START
    /// waits 0.3 s and then hides the player, DASH_HIDE_PLAYER waits 0.9 s and then plays the
    /// elevator exit clip, DASH_COMPLETE_IN_ANI waits 0.5 s and then hides the elevator, and
    /// DASH_ON climbs stairs until the dash count is reached.
    /// </summary>
    public enum DASH_INDEX
    {
        DASH_START,
        DASH_HIDE_PLAYER,
        DASH_COMPLETE_IN_ANI,
        DASH_ON
    }

    /// <summary>
    /// One recorded player position per climbed stair. _updatePetMove appends one entry per step
    /// and replays the entry three steps back, so the pet walks the player's exact path with a lag.
    /// </summary>
    public class PosInfo
    {
        public Vector3 position;
        public bool isTurn;
        public bool walking;

        public PosInfo(Vector3 _position, bool _isTurn, bool _walking)
        {
            position = _position;
            isTurn = _isTurn;
            walking = _walking;
        }
    }

    /// <summary>
    /// One segment of the hard-mode gauge, where each segment stands for one whole unit of
    /// _nowGauge. The class is Serializable so that GuageBarList can be filled in the inspector.
    /// </summary>
    [Serializable]
    public class GuageBarInfo
    {
        public UISprite guageBar;
        /// <summary>
        /// The bar's normal sprite name, which initEffect puts back after a flash, so it must match
        /// the sprite the bar starts with.
        /// </summary>
        public string name;
        /// <summary>
        /// Set by setEffect and cleared by initEffect, so the normal sprite is restored only when
        /// the flash sprite is actually showing.
        /// </summary>
        private bool _isEffect;
        private bool _isActive;

        public bool isActive
        {
            get
            {
                return _isActive;
            }
        }

        public void setEffect()
        {
            this.guageBar.spriteName = "ui_gauge_hardmode_effect";
            this._isEffect = true;
        }

        public void initEffect()
        {
            if (this._isEffect)
            {
                this.guageBar.spriteName = this.name;
                this._isEffect = false;
            }
        }

        /// <summary>
        /// Shows or hides the bar sprite and records the state, because _updateHardModeGuage zeroes
        /// only active bars once the gauge runs out.
        /// </summary>
        public void setActive(bool isActive)
        {
            if (isActive)
            {
                this.guageBar.enabled = true;
            }
            else
            {
                this.guageBar.enabled = false;
            }
            this._isActive = isActive;
        }
    }

    /// <summary>
    /// Pairs a team-mode drop-animation object with the character and skin it was set up for.
    /// Entries live in _playerDropList, indexed by team slot.
    /// </summary>
    public class PlayerDropInfo
    {
        private GameData.CHAR_ID _charID;
        private int _skinIndex;
        private PlayerMoveDrop _playerMoveDrop;

        public PlayerDropInfo(GameData.CHAR_ID charID, int skinIndex, PlayerMoveDrop playerMoveDrop)
        {
            this._charID = charID;
            this._skinIndex = skinIndex;
            this._playerMoveDrop = playerMoveDrop;
        }

        public GameData.CHAR_ID charID
        {
            get
            {
                return this._charID;
            }
            set
            {
                this._charID = value;
            }
        }

        public int skinIndex
        {
            get
            {
                return this._skinIndex;
            }
            set
            {
                this._skinIndex = value;
            }
        }

        public PlayerMoveDrop playerMoveDrop
        {
            get
            {
                return this._playerMoveDrop;
            }
            set
            {
                this._playerMoveDrop = value;
            }
        }
    }

    /// <summary>
    /// Player position history used by the trailing pet. initGameManager clears it so that entry
    /// indices start again from the first step. reviveCharacter removes the last entry after a
    /// failed move.
    /// </summary>
    private List<PosInfo> positionList = new List<PosInfo>();
    public GameObject Player;
    public GameObject Pet;
    public GameObject Elevator;
    public GameObject Thief;
    public GameObject Virginghost;
    public GameObject PlayerEnemy;
    public GameObject RelayEnemyPlayer;
    public GameObject NextRelayEnemyPlayer;
    public GameObject BattleEnemyPlayer;
    public GameObject EventItem;
    public GameObject DungeonBoss;
    /// <summary>
    /// Main gauge, with a fill from 0 to 1. The normal and realtime updaters drain it every frame
    /// and _addGaugeBar refills it per step. GuageBarEffect is always set to the same fill.
    /// </summary>
    public UISprite GuageBar;
    /// <summary>
    /// Segments of the hard-mode gauge, filled left to right by _updateHardModeGuage and
    /// initHardMode.
    /// </summary>
    public List<GuageBarInfo> GuageBarList = new List<GuageBarInfo>();
    public UISprite GuageBarEffect;
    public UISprite GuageBar2;
    public UISprite GuageLayer;
    public UISprite GuageLayerFull;
    public UISprite GuageHardModeBar;
    public UISprite GuageHardModeBar2;
    public UISprite GuageHardModeLayer;
    public GameObject guageSpeedLabel;
    public tk2dSpriteAnimation modeAnimation;

    public Shader shaderGrayScale;
    public Shader shaderDefault;

    public GameObject transformPanel;
    public UISprite transformIcon;
    public UISprite transformGauge;
    public UISprite transformGaugeActive;
    public GameObject transformGaugeOn;

    public GameObject petTransformPanel;
    public UISprite petTransformIcon;
    public UISprite petTransformGauge;
    public UISprite petTransformGaugeActive;
    public GameObject petTransformGaugeOn;

    public GameObject coinBuffPanel;
    public GameObject petBuffPanel;

    public GameObject StagePrefab;
    public GameObject PlayerPrefab;
    public GameObject PetPrefab;
    public GameObject ElevatorPrefab;
    public GameObject ElevatorHighPrefab;
    public GameObject ThiefPrefab;
    public GameObject PlayerEnemyPrefab;
    public GameObject PlayerNamePrefab;
    public GameObject RelayPlayerPrefab;
    public GameObject BattleEnemyPrefab;
    public GameObject ZombieBossPrefab;
    public GameObject DemonBossPrefab;
    public GameObject UfoBossPrefab;
    public GameObject VirginghostPrefab;
    public GameObject PlayerDropPrefab;
    public GameObject TeamChangeEffectPrefab;
    public GameObject coinShopUIPrefab;
    public GameObject gemShopUIPrefab;
    public GameObject gachaUIPrefab;
    public GameObject itemUIPrefab;
    public GameObject matchUIPrefab;
    public GameObject pvpUIPrefab;
    public GameObject effectWavePrefab;
    public GameObject effectHardPrefab;
    public GameObject effectNightPrefab;
    public GameObject titlePrefab;
    public GameObject NormalButtonOn;
    public GameObject HardButtonOn;
    public GameObject bonusTimeLabel;
    public AudioClip SoundBuy;
    public GameObject ConnectPanel;
    public GameObject stageObj;
    public Vector2 StaircaseSize;
    public UILabel guiCount;
    public GameObject TurnButton;
    public GameObject UpButton;
    public ButtonAnimationManager turnButtonAnimation;
    public ButtonAnimationManager upButtonAnimation;
    public GameObject TestBG;
    public GameObject NormalModePanel;
    public GameUIManager gameUIManager;
    public GameObject gameCoinOn;
    public bool isOpenInvitePopup;
    public GameObject invitePopup;
    public GameObject bonusBg;
    public BonusBgManager bonusBgManager;
    public GameObject bonusTextB;
    public GameObject bonusTextO;
    public GameObject bonusTextN;
    public GameObject bonusTextU;
    public GameObject bonusTextS;
    public GameObject UIPopupLockPanel;
    public GameObject matchPanel;
    public GameObject matchGamePanel;
    public GameObject readyPanel;
    public GameObject readyAnimation;
    public GameObject giftArcadePrefab;
    public CameraMove cameraMove;

    // game top sprite object
    public GameObject scoreNew;
    public UILabel stairsLabel;
    public UILabel speedLabel;

    // values
    public float GuageSpeed;
    /// <summary>
    /// Gauge fill added per climbed stair, set to 0.13 by initGameManager. At the 0.12 drain rate,
    /// one step a second keeps the bar roughly level.
    /// </summary>
    private float AddGuageSpeed;
    private bool _isActiveGaugeEffect;
    /// <summary>
    /// Time since the last step's gauge flash. Once it passes 0.05 s the flash sprites are hidden.
    /// The time-attack and spurt updaters reuse it to refresh their UI at most about every 0.05 s.
    /// </summary>
    private float _gaugeEffectTime;
    public bool bSelect = false;
    /// <summary>
    /// Background scroll speed used after the tenth stair. _upCharacter applies it negated.
    /// </summary>
    private float fScrollSpeed;
    public bool bStart = false;
    private bool _isActiveTutorial;
    private float _realTimePlayNowTime;
    public GameObject gameItemBg;
    public GameObject Tutorial;
    public GameObject Medal;
    public GameObject MedalHard;
    public GameObject relayPlayerIcon;
    public GameObject relayEnemyIcon;
    public UILabel handSpeedLabel;

    /// <summary>
    /// Steps since the last speed increase. _checkIncreaseSpeed compares it with _maxCount and
    /// resets it to 0 when an increase fires.
    /// </summary>
    private int _nowStairsCount;
    private bool _isActiveScoreNew;

    // random dash
    private bool _isStartDash;
    private DASH_INDEX _dashIndex;
    private float _dashIndexTime;
    /// <summary>
    /// Stairs climbed by the current dash, compared with _dashMaxCount in _runDash. initGameManager
    /// sets it to 0.
    /// </summary>
    private int _nowDashCount;
    /// <summary>
    /// Time since the last dash step. A step fires once this reaches 0.025 s, so at 60 fps a dash
    /// climbs a stair every second frame, which is about 30 stairs a second.
    /// </summary>
    private float _dashTime;
    private float _stageModeUpdateTime;

    /// <summary>
    /// Number of recorded positions the pet has caught up to. It is compared with StaircaseCount in
    /// _updatePetMove and is snapped to the current stair after an elevator dash.
    /// </summary>
    private int _petStairsCount;
    /// <summary>
    /// Amount added to _waveSpeed at each wave ramp step. It starts at 0.12 and is lowered at 100,
    /// 200 and 500 stairs.
    /// </summary>
    private float _addWaveSpeed;
    /// <summary>
    /// Units the wave effect rises per frame. This value is not scaled by deltaTime, so the real
    /// rate depends on frame rate: 1.7 at 60 fps is 102 units a second.
    /// </summary>
    private float _waveSpeed;
    /// <summary>
    /// Stairs the current dash climbs, either ELEVATOR_MAX_COUNT or ELEVATOR_HIGH_MAX_COUNT.
    /// _onStartDash compares it with the high count to choose the high elevator clips.
    /// </summary>
    private int _dashMaxCount;
    private bool _isStartGame;
    private bool _isElevatorHigh;

    /// <summary>
    /// Hard-mode gauge in bar units, so each whole unit fills one GuageBarList segment. For
    /// example, 2.4 fills two bars and 0.4 of a third. It is clamped between 0 and the upgrade's
    /// abillityList value.
    /// </summary>
    private float _nowGauge;

    private bool _isActiveTransformPanel;
    private bool _isActiveTransform;

    private bool _isActivePetTransformPanel;
    private bool _isActivePetTransform;

    private PlayerMove _playerMove;
    private PetMove _petMove;
    public float addSpeed
    {
        get
        {
            return this._addSpeed;
        }
        set
        {
            this._addSpeed = value;
        }
    }
    /// <summary>
    /// Per-increase gauge speed step, one of several ramp parameters that initGameManager resets to
    /// these same starting values. _checkIncreaseSpeed changes them as the stair count crosses
    /// thresholds.
    /// </summary>
    private float _addSpeed = 0.08f;
    /// <summary>
    /// Ceiling for GuageSpeed in the normal and realtime ramps. Reaching it turns the ramp off for
    /// the rest of the run.
    /// </summary>
    private float _maxAddSpeed = 1.1f;
    /// <summary>
    /// Number of steps between speed increases. It becomes 0 between 320 and 500 stairs and 100
    /// above 500.
    /// </summary>
    private int _maxCount = 20;
    private bool _isCheckAddSpeed = true;
    private StageMgr _stageManager;
    public ScrollingMap scrollingMap;
    private Texture2D _screenShot;
    private bool _isNextPlayer;
    private bool _isEffectGauge;
    /// <summary>
    /// Seconds left on the bonus map. The gauge there shows this value divided by 10, so a full bar
    /// means 10 seconds.
    /// </summary>
    private float _bonusMaxTime = 10.0f;
    /// <summary>
    /// Time window and step count for the hand-speed label. _scoreEffect increments the count, and
    /// _updateHandSpeed turns the pair into steps per second.
    /// </summary>
    private float _handSpeedTime = 0.0f;
    private int _handSpeedCount = 0;
    /// <summary>
    /// True from _completeStartDash until the elevator's arrival clip finishes. onPauseButtonTouch
    /// refuses to pause during that window.
    /// </summary>
    private bool _isPlayElevatorInAnimation = false;
    private AudioSource _audioSource;
    private BuffIconManager _coinBuffIconManager;
    private BuffIconManager _petBuffIconManager;
    private GameObject _teamChangeEffect;
    /// <summary>
    /// Team-mode drop-animation objects by slot. initTeamMode destroys them all when the mode is
    /// not TEAM.
    /// </summary>
    private List<PlayerDropInfo> _playerDropList = new List<PlayerDropInfo>();
    private bool _isStopPlayer;
    /// <summary>
    /// Candidate step intervals for the thief. _checkIncreaseSpeed adds one entry at every multiple
    /// of 50 stairs up to 400, including stair 0 on the first step. _updateThiefMode reads entry 0
    /// while the list holds fewer than two entries, so it needs at least one entry by the time the
    /// thief timer first fires.
    /// </summary>
    private List<float> _thiefSpeedList = new List<float>();
    public string message = string.Empty;
    /// <summary>
    /// Set while ShareScreenshot runs, so that shareImage does not start a second capture on top of
    /// it.
    /// </summary>
    private bool isProcessing = false;

    public bool isActiveTutorial
    {
        get
        {
            return _isActiveTutorial;
        }
        set
        {
            _isActiveTutorial = value;
        }
    }

    public bool isGameStart
    {
        get
        {
            return this.bStart;
        }
        set
        {
            this.bStart = value;
        }
    }

    public bool isStartDash
    {
        get
        {
            return this._isStartDash;
        }
        set
        {
            this._isStartDash = value;
        }
    }

    public float nowGauge
    {
        get { return this._nowGauge; }
        set { this._nowGauge = value; }
    }

    public bool isNextPlayer
    {
        get
        {
            return this._isNextPlayer;
        }
        set
        {
            this._isNextPlayer = value;
        }
    }

    public bool isActiveTransformPanel
    {
        get
        {
            return this._isActiveTransformPanel;
        }
        set
        {
            this._isActiveTransformPanel = value;
        }
    }

    public bool isActiveTransform
    {
        get
        {
            return this._isActiveTransform;
        }
        set
        {
            this._isActiveTransform = value;
        }
    }

    public bool isActivePetTransformPanel
    {
        get
        {
            return this._isActivePetTransformPanel;
        }
        set
        {
            this._isActivePetTransformPanel = value;
        }
    }

    public bool isActivePetTransform
    {
        get
        {
            return this._isActivePetTransform;
        }
        set
        {
            this._isActivePetTransform = value;
        }
    }

    public bool isActiveGaugeEffect
    {
        get
        {
            return this._isActiveGaugeEffect;
        }
        set
        {
            this._isActiveGaugeEffect = value;
        }
    }

    public float gaugeEffectTime
    {
        get
        {
            return this._gaugeEffectTime;
        }
        set
        {
            this._gaugeEffectTime = value;
        }
    }

    public PlayerMove playerMove
    {
        get
        {
            return this._playerMove;
        }
        set
        {
            this._playerMove = value;
        }
    }

    public StageMgr stageManager
    {
        get
        {
            return this._stageManager;
        }
    }

    /// <summary>
    /// Caches components and registers this manager in GameData during Awake, so other objects can
    /// reach it through the singleton from their own Start. The camera is adjusted once here, for
    /// the screen shape at launch.
    /// </summary>
    void Awake()
    {
        this._audioSource = GetComponent<AudioSource>();
        this._coinBuffIconManager = this.coinBuffPanel.GetComponent<BuffIconManager>();
        this._petBuffIconManager = this.petBuffPanel.GetComponent<BuffIconManager>();
        Singleton<GameData>.Instance.GameMgr = this.gameObject;
        Singleton<GameData>.Instance.GameManager = this.GetComponent<GameMgr>();

        this.scrollingMap = this.TestBG.GetComponent<ScrollingMap>();

        this._updateCameraMove();
    }

    void Start()
    {
        this.initGameManager();
    }

    /// <summary>
    /// Builds a play-once tk2d clip at 15 fps in a local variable, with an empty name and three
    /// blank frames.
    /// </summary>
    private void _setCharacterEffectAnimation()
    {
        string aniName = "effect_full_turn";
        string aniEffectName = "effect_full_move";
        string aniEffectSpeedName = "effect_base_speed";

        int spriteCount = 3;

        int frameRate = 15;

        string _aniName = string.Empty;
        string spriteName = string.Empty;
        tk2dSpriteAnimationClip clip = new tk2dSpriteAnimationClip();
        clip.wrapMode = tk2dSpriteAnimationClip.WrapMode.Once;
        clip.fps = frameRate;
        clip.name =  _aniName;
        clip.frames = new tk2dSpriteAnimationFrame[spriteCount];
        for (int i = 0; i < spriteCount; i++)
        {
            tk2dSpriteAnimationFrame frame = new tk2dSpriteAnimationFrame();
            clip.frames[i] = frame;
        }
    }

    /// <summary>
    /// Resets everything for a new run in the currently selected mode. updateGameManager must run
    /// before the player is positioned, because it rebuilds the stage and sets StaircaseCount to 0,
    /// and the player and pet are then placed relative to block 0.
    /// </summary>
    public void initGameManager()
    {
        Singleton<GameData>.Instance.Failed = false;
        // bStart stays false until the first step, when _updateTutorial sets it. Update skips all
        // per-mode draining until then, so the gauge holds still before the first tap.
        this.bSelect = true;
        this.bStart = false;
        this._isStartGame = false;
        this.TurnButton.SetActive(true);
        this.UpButton.SetActive(true);

        // init random dash
        this._isStartDash = false;
        this._dashIndex = DASH_INDEX.DASH_START;
        this._dashIndexTime = 0.0f;
        Singleton<GameData>.Instance.isDashCharacter = false;

        // 게이지 초기화
        this.AddGuageSpeed = 0.13f;
        this.fScrollSpeed = 0.15f;
        // The base speed is chosen from UserData.gameMode, not from GameData.SelectMode.
        this._initGuageSpeed();
        this._gaugeEffectTime = 0f;
        this._isActiveTutorial = true;

        // 기타 초기화
        this.GuageBar.fillAmount = 0.5f;
        this.GuageBarEffect.fillAmount = 0.5f;

        this._isActiveScoreNew = false;

        this._nowDashCount = 0;
        this._dashTime = 0.0f;

        this._isNextPlayer = false;

        // The player object is created once and then reused on every later reset, so the camera is
        // pointed at it only here.
        if (this.Player == null)
        {
            this.Player = (GameObject)Instantiate(this.PlayerPrefab);
            this.Player.transform.parent = this.transform;
            this._playerMove = this.Player.GetComponent<PlayerMove>();
            this.cameraMove.setPlayer(this.Player);
        }
        this.updateGameManager();

        this.updateCharacterAniName
        (
            Singleton<GameData>.Instance.SelectCharacter,
            Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex
        );

        // _petMove is assigned only when the pet is first created, just as _playerMove is assigned
        // with the player.
        if (this.Pet == null)
        {
            this.Pet = (GameObject)Instantiate(this.PetPrefab);
            this.Pet.transform.parent = this.transform;
            this._petMove = this.Pet.GetComponent<PetMove>();
        }

        Singleton<GameData>.Instance.StaircaseCount = 0;
        // The block's width and height drive every vertical offset below, and the positions in
        // revive, relay and battle as well.
        this.StaircaseSize = new Vector2(this.stageObj.GetComponent<StageMgr>().fWidth, this.stageObj.GetComponent<StageMgr>().fHeight);
        Vector3 pos = this.stageObj.GetComponent<StageMgr>().listStageBlock[Singleton<GameData>.Instance.StaircaseCount].objBlock.transform.position;
        // Subtracting (-0.34, h/2 - 0.6, 0) moves the player 0.34 to the right and places its feet
        // relative to the block centre. For example, with a block height of 1.0 the offset in y is
        // -(0.5 - 0.6), so the player sits 0.1 above the centre.
        this.Player.GetComponent <PlayerMove>().transform.position = pos - new Vector3(-0.34f, this.StaircaseSize.y / 2 - 0.6f, 0);
        // The pet stands on the same block, 2.5 units to the right of the block centre.
        this.Pet.transform.position = pos - new Vector3(-2.5f, StaircaseSize.y / 2 - 0.6f, 0);
        // The starting block is switched inactive through its BlockManager, and changeMap does the
        // same for a freshly built stage.
        this.stageObj.GetComponent<StageMgr>().listStageBlock[Singleton<GameData>.Instance.StaircaseCount].objBlock.GetComponent<BlockManager>().setIsActive(false);

        this._playerMove.initCharacter();
        this._petMove.initPet();

        this.guiCount.text = Singleton<GameData>.Instance.StaircaseCount.ToString();
        Singleton<GameData>.Instance.BestScore = Singleton<UserData>.Instance.BestScore;

        // A megavolt strike hides the player; the next run shows it again.
        this.Player.SetActive(true);
        this.Pet.SetActive(true);

        // With no pet selected, only the renderer is hidden. The object stays active, so it still
        // accepts positions and animation calls.
        if (Singleton<UserData>.Instance.selectedPetID == GameData.PET_ID.PET_EMPTY)
        {
            this.Pet.transform.GetComponent<Renderer>().enabled = false;
        } 
        else
        {
            this.Pet.transform.GetComponent<Renderer>().enabled = true;
        }

        // The history is cleared so that _updatePetMove's index of StaircaseCount - 3 lines up
        // with the stair count starting from 0 again.
        positionList.Clear();
        isOpenInvitePopup = false;

        this._isPlayElevatorInAnimation = false;
        this._nowStairsCount = 0;
        this._addSpeed = 0.08f;
        this._maxAddSpeed = 1.1f;
        this._maxCount = 20;
        this._isCheckAddSpeed = true;

        // The thief intervals are cleared here and refilled by _checkIncreaseSpeed as this run
        // climbs.
        this._thiefSpeedList.Clear();

        this._petStairsCount = 0;
        this._waveSpeed = 1.7f;
        this._addWaveSpeed = 0.12f;

        Singleton<GameData>.Instance.isUseRevive = false;

        // The wave starts at y = -300. _updateWaveMode raises it every frame and each step in
        // _scoreEffect pushes it back down.
        if (Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().effectWave != null)
        {
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().effectWave.transform.localPosition = new Vector3(0.0f, -300f, 0.0f);
        }

        this.Tutorial.SetActive(true);
    }

    /// <summary>
    /// Adjusts the camera only for tall screens. A 1080x2400 screen has a ratio of 0.45, which is
    /// at or below 0.47, so the camera is raised and zoomed to 0.85. A 1080x1920 screen has a ratio
    /// of 0.5625 and is left alone.
    /// </summary>
    private void _updateCameraMove()
    {
        float width = Screen.width;
        float height = Screen.height;
        float ratio = width / height;

        if (ratio <= 0.47f)
        {
            this.cameraMove.setCameraPositionY(2.9f);
            this.cameraMove.GetComponent<tk2dCamera>().ZoomFactor = 0.85f;
        }
    }

    /// <summary>
    /// Shows steps per second once more than 10 steps are counted, then starts a new window. For
    /// example, 11 steps over 2.2 s shows "5.00". The window time grows every call, but the count
    /// grows only in _scoreEffect.
    /// </summary>
    private void _updateHandSpeed()
    {
        if (this._handSpeedCount > 10)
        {
            float speed = (float)this._handSpeedCount / this._handSpeedTime;
            this.handSpeedLabel.text = speed.ToString("N2");
            this._handSpeedTime = 0;
            this._handSpeedCount = 0;
        }
        this._handSpeedTime += Time.deltaTime;
    }

    // show update stairs
    public void showUpdateStairsLabel()
    {
    }

    /// <summary>
    /// Replaces the currently active relay opponent with a fresh one RELAY_ENEMY_DISTANCE stairs
    /// ahead of the player, built from the info for the current relayModeCount. createRelayPlayer
    /// stores the new one in the same slot, because _isNextPlayer is unchanged.
    /// </summary>
    private void _resetRelayPlayer()
    {
        if (this._isNextPlayer)
        {
            Destroy(this.NextRelayEnemyPlayer);
        }
        else
        {
            Destroy(this.RelayEnemyPlayer);
        }

        int enemyStairsCount = Singleton<GameData>.Instance.StaircaseCount + Singleton<GameData>.Instance.RELAY_ENEMY_DISTANCE;
        GameData.RelayCharacterInfo info = Singleton<GameData>.Instance.getRelayCharacterInfo(Singleton<GameData>.Instance.relayModeCount);
        this.createRelayPlayer(info.charID, info.skinIndex, info.updateTime, info.decreaseUpdateTime, enemyStairsCount);
        this._updateRelayEnemyIconPosition(enemyStairsCount);
    }

    public void destoryObject(GameObject obj)
    {
        Destroy(obj);
    }

    /// <summary>
    /// Spawns a relay opponent at the given stair and shows its icon. If the stair is past the
    /// built blocks, the opponent is drawn on the last block: with 60 blocks and stairsCount 75 it
    /// stands on block 59, but RelayPlayerMove still receives 75. It fills RelayEnemyPlayer or
    /// NextRelayEnemyPlayer depending on _isNextPlayer, so the two slots take turns.
    /// </summary>
    public void createRelayPlayer(GameData.CHAR_ID charID, int skinIndex, float updateTime, float decreaseUpdateTime, int stairsCount)
    {
        Vector3 pos;
        if (this.stageObj.GetComponent<StageMgr>().listStageBlock.Count <= stairsCount)
        {
            int listCount = this.stageObj.GetComponent<StageMgr>().listStageBlock.Count - 1;
            pos = this.stageObj.GetComponent<StageMgr>().listStageBlock[listCount].objBlock.transform.position;
        }
        else
        {
            pos = this.stageObj.GetComponent<StageMgr>().listStageBlock[stairsCount].objBlock.transform.position;
        }

        GameObject relayPlayer = (GameObject)Instantiate(this.RelayPlayerPrefab);
        relayPlayer.transform.parent = this.transform;
        // This is the same stand offset the player uses, so an opponent on the player's stair
        // lines up with the player.
        relayPlayer.GetComponent<RelayPlayerMove>().transform.position = pos - new Vector3(-0.34f, this.StaircaseSize.y / 2 - 0.6f, 0);
        relayPlayer.GetComponent<RelayPlayerMove>().setCharacterID(charID, skinIndex, updateTime, decreaseUpdateTime, stairsCount);

        string relayEnemyIconName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName.iconName;

        // The icon may still be greyed from an earlier opponent, so grey scale is cleared before
        // the new sprite is set.
        if (this.relayEnemyIcon.GetComponent<UISprite>().getIsGray())
        {
            this.relayEnemyIcon.GetComponent<UISprite>().GrayScale(false);
        }
        this.relayEnemyIcon.GetComponent<UISprite>().spriteName = relayEnemyIconName;

        if (this._isNextPlayer == false)
        {
            this.RelayEnemyPlayer = relayPlayer;
        }
        else
        {
            this.NextRelayEnemyPlayer = relayPlayer;
        }
    }


    public void hideUpTurnButton()
    {
        this.UpButton.SetActive(false);
        this.TurnButton.SetActive(false);
    }

    public void showUpTurnButton()
    {
        this.UpButton.SetActive(true);
        this.TurnButton.SetActive(true);
    }

    // 스킨 추가 시 이 _updateCharacterAniName 함수를 여기서만 수정하면 됨
    public void updateCharacterAniName(GameData.CHAR_ID charID, int skinIndex)
    {
        this.Player.GetComponent<PlayerMove>().setAniName(charID, skinIndex);
    }

    /// <summary>
    /// Outside team mode, this destroys every drop-animation object and the change effect and
    /// empties the list. In team mode they are kept, so that createDropPlayer can reuse the slots.
    /// </summary>
    public void initTeamMode()
    {
        if (Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.TEAM)
        {
            for (int i = 0; i < this._playerDropList.Count; i++)
            {
                Destroy(this._playerDropList[i].playerMoveDrop.gameObject);
            }
            this._playerDropList.Clear();

            if (this._teamChangeEffect != null)
            {
                Destroy(this._teamChangeEffect);
                this._teamChangeEffect = null;
            }
        }
    }

    public void destroyDropPlayer(GameObject dropPlayer)
    {
    }

    /// <summary>
    /// Plays a team member's drop-out animation where the player stands. A null isTurnDrop plays
    /// the HP-drop animation, true plays a turn and false plays a climb. Copying the player's scale
    /// carries its facing direction across. _teamChangeEffect is used without a check, so
    /// createTeamChangeEffect must have run first.
    /// </summary>
    public void playDropPlayer(int index, bool? isTurnDrop)
    {
        this._playerDropList[index].playerMoveDrop.gameObject.SetActive(true);
        this._playerDropList[index].playerMoveDrop.gameObject.transform.localPosition = this.Player.transform.localPosition;
        this._playerDropList[index].playerMoveDrop.gameObject.transform.localScale = this.Player.transform.localScale;

        if (isTurnDrop == null)
        {
            this._playerDropList[index].playerMoveDrop.playDropHpAction();
        }
        else
        {
            if (isTurnDrop.Value)
            {
                this._playerDropList[index].playerMoveDrop.CharacterTurn();
            }
            else
            {
                this._playerDropList[index].playerMoveDrop.CharacterUp();
            }
        }

        // The change effect is placed 3 units above the player.
        this._teamChangeEffect.transform.localPosition = new Vector3(this.Player.transform.localPosition.x, this.Player.transform.localPosition.y + 3.0f, 0);
        this._teamChangeEffect.GetComponent<TeamModeChangeEffectManager>().playAnimation();
    }

    /// <summary>
    /// Creates the change effect at most once. Later calls do nothing while it exists.
    /// </summary>
    public void createTeamChangeEffect()
    {
        if (this._teamChangeEffect == null)
        {
            GameObject effect = (GameObject)Instantiate(this.TeamChangeEffectPrefab);
            effect.transform.parent = this.transform;
            effect.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            effect.GetComponent<TeamModeChangeEffectManager>().initTeamModeChangeEffect();
            this._teamChangeEffect = effect;
        }
    }

    /// <summary>
    /// Sets up the drop slot at index, reusing an existing object or appending a new one. A new
    /// entry always lands at the end of the list, so callers must fill slots in ascending order
    /// without gaps: with 2 entries, index 2 appends at 2. Every slot ends up hidden until
    /// playDropPlayer shows it.
    /// </summary>
    public void createDropPlayer(GameData.CHAR_ID charID, int skinIndex, int index)
    {
        if (this._playerDropList.Count > index)
        {
            this._playerDropList[index].playerMoveDrop.setAniName(charID, skinIndex);
        } 
        else
        {
            GameObject playerDrop = (GameObject)Instantiate(this.PlayerDropPrefab);
            playerDrop.transform.parent = this.transform;
            playerDrop.GetComponent<PlayerMoveDrop>().setAniName(charID, skinIndex);
            this._playerDropList.Add(new PlayerDropInfo(charID, skinIndex, playerDrop.GetComponent<PlayerMoveDrop>()));
        }
        this._playerDropList[index].playerMoveDrop.gameObject.SetActive(false);
    }

    /// <summary>
    /// Builds a realtime match against another player. It rebuilds the stage and mode actors,
    /// replaces any old opponent, applies the combined-pet look, places the opponent 2.3 units to
    /// the right of the player and switches the UI to play. The gauge speed of 0.32 and the step of
    /// 0.04 are set last, so they override the values from _initGuageSpeed and initGameManager.
    /// </summary>
    public void createPlayerEnemy(GameData.CHAR_ID charID, GameData.PET_ID petID, int winCount, int loseCount, int skinIndex, string charTitle)
    {
        this.updateGameManager();

        if (this.PlayerEnemy != null)
        {
            Destroy(this.PlayerEnemy);
            this.PlayerEnemy = null;
        }

        this.PlayerEnemy = (GameObject)Instantiate(this.PlayerEnemyPrefab);
        this.PlayerEnemy.transform.parent = this.transform;
        this.PlayerEnemy.GetComponent<PlayerEnemyMove>().setCharacterID(charID, skinIndex, charTitle);

        this._updateCombinePet();
        this._initPlayerEnemy();
        this._readyGamePlay();

        this.GuageSpeed = 0.32f;
        this._addSpeed = 0.04f;
    }

    /// <summary>
    /// Switches the existing opponent to another character and skin and restarts its standard
    /// animation. The speed effect is then played under the name that the opponent's charAniName
    /// holds after the switch.
    /// </summary>
    public void changePlayerEnemy(GameData.CHAR_ID charID, int skinIndex, string charTitle)
    {

        string aniIdle = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName.aniIdle;

        this.PlayerEnemy.GetComponent<PlayerEnemyMove>().setCharacterID(charID, skinIndex, charTitle);
        this.PlayerEnemy.GetComponent<PlayerEnemyMove>().playStandardAnimation();
        this.PlayerEnemy.GetComponent<PlayerEnemyMove>().setCharacterID(charID, skinIndex, charTitle);
        this.PlayerEnemy.GetComponent<PlayerEnemyMove>().SpeedEffect.transform.GetComponent<tk2dSpriteAnimator>().Play(this.PlayerEnemy.GetComponent<PlayerEnemyMove>().charAniName.speedEffectName);
    }

    /// <summary>
    /// Loads the clip from Resources/Sound by name on every call, and plays it only when sound is
    /// enabled.
    /// </summary>
    public void playSound(string soundName)
    {
        if (Singleton<GameData>.Instance.Sound)
        {
            AudioClip sound = Resources.Load("Sound/" + soundName, typeof(AudioClip)) as AudioClip;
            this._audioSource.PlayOneShot(sound);
        }
    }

    public void playAudioClip(AudioClip soundClip)
    {
        if (Singleton<GameData>.Instance.Sound)
        {
            this._audioSource.PlayOneShot(soundClip);
        }
    }

    /// <summary>
    /// Each call adds another name label as a child of the player. Nothing here removes earlier
    /// labels.
    /// </summary>
    public void updatePlayerName(string name)
    {
        GameObject nameLabel = (GameObject)Instantiate(this.PlayerNamePrefab);
        nameLabel.transform.parent = this.Player.transform;
        nameLabel.GetComponent<UILabel>().text = name;
    }

    public void updateEnemyName(string name)
    {
        GameObject nameLabel = (GameObject)Instantiate(this.PlayerNamePrefab);
        nameLabel.transform.parent = this.PlayerEnemy.transform;
        nameLabel.GetComponent<UILabel>().text = name;
    }

	/// <summary>
	/// Fills the hard-mode gauge to its maximum for the player's upgrade level. Adding 1 and then
	/// subtracting 1 makes the index the raw upgrade level. For a maximum of 2.5 the loop fills bar
	/// 0 and bar 1 completely and bar 2 to 0.5, and bars past that stay disabled. GuageBarList must
	/// hold at least as many bars as the maximum needs.
	/// </summary>
	public void initHardMode()
	{
        int nowHardAbillityLevel = Singleton<UserData>.Instance.upgradeDictionary[GameData.UPGRADE_TYPE.HARD_MODE] + 1;
        this._nowGauge = Singleton<GameData>.Instance.abillityList[nowHardAbillityLevel - 1];

        for (int i = 0; i < this.GuageBarList.Count; i++)
        {
            this.GuageBarList[i].setActive(false);
        }

        float maxGauge = Singleton<GameData>.Instance.abillityList[nowHardAbillityLevel - 1];
        int index = 0;
        while (true)
        {
            if (maxGauge <= 1.0f)
            {
                this.GuageBarList[index].setActive(true);
                this.GuageBarList[index].guageBar.fillAmount = maxGauge;
                break;
            }
            this.GuageBarList[index].setActive(true);
            this.GuageBarList[index].guageBar.fillAmount = 1.0f;
            maxGauge--;
            index++;
        }

        // Hard mode starts with a drain of 0.86 a second and a ramp step of 0.06, which
        // _checkIncreaseSpeed later lowers by stair count.
        this._addSpeed = 0.06f;
		this.GuageSpeed = 0.86f;
	}

    /// <summary>
    /// Places the realtime opponent 2.3 units to the right of the player at the same height.
    /// </summary>
    private void _initPlayerEnemy()
    {
        Vector3 playerPos = this.Player.transform.position;
        this.PlayerEnemy.transform.position = new Vector3(playerPos.x + 2.3f, playerPos.y, playerPos.z);
    }

    /// <summary>
    /// Per-frame driver. Nothing runs before the first step or while paused. The mode updaters run
    /// only while the run is live and not failed, and DRAGON and LIMITED_MODE reuse the normal
    /// updater. The transform gauges and the dash keep running regardless of mode.
    /// </summary>
    void Update()
    {
        if (this.bStart == false) { return; }
        if (Singleton<GameData>.Instance.Pause) { return; }

        if (Singleton<GameData>.Instance.Failed == false && Singleton<GameData>.Instance.GamePlay == true)
        {
            switch (Singleton<GameData>.Instance.SelectMode)
            {
                case GameData.MODE_ID.NORMAL:
                    this._updateNormalMode();
                    break;
                case GameData.MODE_ID.TIME_ATTACK:
                    this._updateTimeAttackMode();
                    break;
                case GameData.MODE_ID.WAVE:
                    this._updateWaveMode();
                    break;
                case GameData.MODE_ID.THIEF:
                    this._updateThiefMode();
                    break;
                case GameData.MODE_ID.MEGAVOLT:
                    this._updateMegavoltMode();
                    break;
                case GameData.MODE_ID.HARD:
                    this._updateHardMode();
                    break;
                case GameData.MODE_ID.REALTIME:
                    this._updateRealtimeMode();
                    break;
                case GameData.MODE_ID.DRAGON:
                    this._updateNormalMode();
                    break;
                case GameData.MODE_ID.BATTLE:
                    this._updateStageModeBattle();
                    break;
                case GameData.MODE_ID.STAGE:
                    this._updateStageModeGauge();
                    break;
                case GameData.MODE_ID.RELAY:
                    this._updateRelayModeGauge();
                    break;
                case GameData.MODE_ID.TORCH:
                    this._updateTorchModeGauge();
                    break;
                case GameData.MODE_ID.TEAM:
                    this._updateTeamModeGauge();
                    break;
                case GameData.MODE_ID.GLASS:
                    this._updateGlassModeGauge();
                    break;
                case GameData.MODE_ID.SPURT:
                    this._updateSpurtModeGauge();
                    break;
                case GameData.MODE_ID.EVENT_MODE:
                    this._updateEventMode();
                    break;
                case GameData.MODE_ID.LIMITED_MODE:
                    this._updateNormalMode();
                    break;
            }
        }

        // While the charge gauge is not full, it leaks 0.1 a second against the 0.03 each step
        // adds, so it gains ground only at more than about 3.3 steps a second. Once active, the
        // full bar drains at 0.1 a second, so the transform lasts 10 seconds before it is turned
        // off.
        if (this._isActiveTransformPanel)
        {
            if (this._isActiveTransform)
            {
                this.transformGaugeActive.fillAmount -= 0.1f * Time.deltaTime;
                if (this.transformGaugeActive.fillAmount <= 0)
                {
                    this._isActiveTransform = false;
                    Singleton<GameData>.Instance.updateTransformCharacter(Singleton<GameData>.Instance.SelectCharacter, false);
                    this.transformGaugeOn.SetActive(false);
                    this.transformGaugeActive.enabled = false;
                }
            }
            else
            {
                this.transformGauge.fillAmount -= 0.1f * Time.deltaTime;
            }
        }

        // This is the same charge and drain cycle for the pet transform, switched through
        // GameData.updateTransformPet.
        if (this._isActivePetTransformPanel)
        {
            if (this._isActivePetTransform)
            {
                this.petTransformGaugeActive.fillAmount -= 0.1f * Time.deltaTime;
                if (this.petTransformGaugeActive.fillAmount <= 0)
                {
                    this._isActivePetTransform = false;
                    Singleton<GameData>.Instance.updateTransformPet(Singleton<GameData>.Instance.SelectPet, false);
                    this.petTransformGaugeOn.SetActive(false);
                    this.petTransformGaugeActive.enabled = false;
                }
            }
            else
            {
                this.petTransformGauge.fillAmount -= 0.1f * Time.deltaTime;
            }
        }

        // _runDash reads _dashIndexTime before it is advanced, so each phase wait is measured from
        // the frame after the previous phase switch.
        if (this._isStartDash)
        {
            this._runDash();
            this._dashIndexTime += Time.deltaTime;
        }
    }

    /// <summary>
    /// Plays the purchase clip through the AudioSource on this object when sound is enabled.
    /// </summary>
    public void playBuySound()
    {
        if (Singleton<GameData>.Instance.Sound)
        {
            GetComponent<AudioSource>().PlayOneShot(this.SoundBuy);
        }
    }

    /// <summary>
    /// Formats the bonus countdown as seconds and hundredths with two digits each. For 7.456,
    /// second is 7 and becomes "07", and sSecond is 745.6 % 100 = 45.6, truncated to 45, giving
    /// "07.45". The cast binds before % 60, so whole seconds are taken first.
    /// </summary>
    private void _updateBonusTimeLabel()
    {
        int second = (int)this._bonusMaxTime % 60;
        int sSecond = (int)((this._bonusMaxTime * 100) % 100);

        string secondStr = second.ToString();
        if (second < 10)
        {
            secondStr = "0" + secondStr;
        }

        string sSecondStr = sSecond.ToString();
        if (sSecond < 10)
        {
            sSecondStr = "0" + sSecondStr;
        }

        string result = secondStr + "." + sSecondStr;
        this.bonusTimeLabel.GetComponent<UILabel>().text = result;
    }

    /// <summary>
    /// Drains the gauge like normal mode, passes the fill to the player and clears the step flash
    /// after 0.05 s. Unlike _updateNormalMode, it has no bonus-map branch.
    /// </summary>
    private void _updateRealtimeMode()
    {
        this.GuageBar.fillAmount -= this.GuageSpeed * Time.deltaTime;
        this.GuageBarEffect.fillAmount = this.GuageBar.fillAmount;
        this.Player.GetComponent<PlayerMove>().GetGuage(this.GuageBar.fillAmount);

        if (this._isActiveGaugeEffect)
        {
            if (this._gaugeEffectTime <= 0.05f)
            {
                this._gaugeEffectTime += Time.deltaTime;
            }
            else
            {
                this._initGauge();
                this._gaugeEffectTime = 0f;
                this._isActiveGaugeEffect = false;
            }
        }
    }

    /// <summary>
    /// Checks whether the player has reached the active relay opponent. If so, it flips
    /// _isNextPlayer, advances relayModeCount, spawns the next opponent RELAY_ENEMY_DISTANCE ahead
    /// in the newly active slot and plays the drop animation on the one just reached. For example,
    /// with _isNextPlayer false and RelayEnemyPlayer on stair 30, reaching 30 puts the next
    /// opponent in NextRelayEnemyPlayer at 30 + distance, and RelayEnemyPlayer drops.
    /// </summary>
    public void updateRelayMode()
    {
        int stairsCount = 0;
        if (this._isNextPlayer)
        {
            stairsCount = this.NextRelayEnemyPlayer.GetComponent<RelayPlayerMove>().stairsCount;
            if (Singleton<GameData>.Instance.StaircaseCount == stairsCount)
            {
                this._isNextPlayer = false;
                Singleton<GameData>.Instance.relayModeCount++;
                GameData.RelayCharacterInfo info = Singleton<GameData>.Instance.getRelayCharacterInfo(Singleton<GameData>.Instance.relayModeCount);
                this.createRelayPlayer(info.charID, info.skinIndex, info.updateTime, info.decreaseUpdateTime, Singleton<GameData>.Instance.StaircaseCount + Singleton<GameData>.Instance.RELAY_ENEMY_DISTANCE);
                this.NextRelayEnemyPlayer.GetComponent<RelayPlayerMove>().playDropAni();
            }
        }
        else
        {
            stairsCount = this.RelayEnemyPlayer.GetComponent<RelayPlayerMove>().stairsCount;
            if (Singleton<GameData>.Instance.StaircaseCount == stairsCount)
            {
                this._isNextPlayer = true;
                Singleton<GameData>.Instance.relayModeCount++;
                GameData.RelayCharacterInfo info = Singleton<GameData>.Instance.getRelayCharacterInfo(Singleton<GameData>.Instance.relayModeCount);
                this.createRelayPlayer(info.charID, info.skinIndex, info.updateTime, info.decreaseUpdateTime, Singleton<GameData>.Instance.StaircaseCount + Singleton<GameData>.Instance.RELAY_ENEMY_DISTANCE);
                this.RelayEnemyPlayer.GetComponent<RelayPlayerMove>().playDropAni();
            }
        }
        // stairsCount was read before any switch, so on a catch frame the icon shows a gap of 0
        // for the opponent just reached.
        this._updateRelayEnemyIconPosition(stairsCount);

        // If the opponent is RELAY_MAX_COUNT or more stairs ahead, the player is made to drop.
        if (stairsCount - Singleton<GameData>.Instance.StaircaseCount >= Singleton<GameData>.Instance.RELAY_MAX_COUNT)
        {
            this.Player.GetComponent<PlayerMove>().playDropHpAction();
        }
    }

    /// <summary>
    /// Maps the opponent's lead to an x position across a 345-unit track that starts at -175. The
    /// count is cast to float first, so the division keeps fractions: with RELAY_MAX_COUNT 20 and a
    /// lead of 10, x is 172.5 - 175 = -2.5. A lead of 0 gives -175.
    /// </summary>
    private void _updateRelayEnemyIconPosition(int enemyStairsCount)
    {
        int count = enemyStairsCount - Singleton<GameData>.Instance.StaircaseCount;
        float posX = (((float)(count) / Singleton<GameData>.Instance.RELAY_MAX_COUNT) * 345.0f);
        this.relayEnemyIcon.transform.localPosition = new Vector3(posX - 175.0f, 470.0f, 0.0f);
    }

    /// <summary>
    /// Adds to the hard-mode gauge, caps it at the upgrade level's maximum and redraws the bars.
    /// </summary>
    private void _addHardModeGaugeBar(float add)
    {
        int nowHardAbillityLevel = Singleton<UserData>.Instance.upgradeDictionary[GameData.UPGRADE_TYPE.HARD_MODE] + 1;
        float maxGauge = Singleton<GameData>.Instance.abillityList[nowHardAbillityLevel - 1];

        this._nowGauge += add;
        if (this._nowGauge >= maxGauge)
        {
            this._nowGauge = maxGauge;
        }

        this._updateHardModeGuage();
    }

    /// <summary>
    /// Returns the index of the bar that holds the tip of the gauge. At 2.4 the loop subtracts
    /// twice and returns 2. At exactly 2.0 it returns 1, because a remainder of 1.0 still counts as
    /// inside the bar. At 0 it returns 0.
    /// </summary>
    private int _getNowHardGuageIndex()
    {
        int nowIndex = 0;
        float nowGuage = this._nowGauge;
        while (true)
        {
            if (nowGuage <= 1.0f)
            {
                break;
            }
            nowGuage--;
            nowIndex++;
        }
        return nowIndex;
    }

    /// <summary>
    /// Spreads _nowGauge over the bars from the left. For 1.3 with four bars, bar 0 gets 1.0 and
    /// bar 1 gets 0.3, after which the remainder is exactly 0, so bars 2 and 3 are zeroed if they
    /// are active. That exact 0 comes from the assignment in the middle branch, so the equality
    /// test is reliable.
    /// </summary>
    private void _updateHardModeGuage()
    {
        float nowGauge = this._nowGauge;
        for (int i = 0; i < this.GuageBarList.Count; i++)
        {
            if (nowGauge == 0)
            {
                if (this.GuageBarList[i].isActive)
                {
                    this.GuageBarList[i].guageBar.fillAmount = 0;
                }
            }
            else if (nowGauge <= 1.0f)
            {
                this.GuageBarList[i].guageBar.fillAmount = nowGauge;
                nowGauge = 0.0f;
            }
            else
            {
                this.GuageBarList[i].guageBar.fillAmount = 1.0f;
                nowGauge -= 1;
            }
        }
    }

    /// <summary>
    /// Subtracts from the hard-mode gauge, floors it at 0 and redraws the bars.
    /// </summary>
    private void _subHardModeGaugeBar(float sub)
    {
        this._nowGauge -= sub;
        if (this._nowGauge <= 0.0f)
        {
            this._nowGauge = 0.0f;
        }
        this._updateHardModeGuage();
    }

    /// <summary>
    /// The effect bar is kept at the same fill as the main bar. Both the add and the subtract paths
    /// go through these two helpers.
    /// </summary>
    private void _addGaugeBar(float add)
    {
        this.GuageBar.fillAmount += add;
        this.GuageBarEffect.fillAmount = this.GuageBar.fillAmount;
    }

    private void _subGaugeBar(float sub)
    {
        this.GuageBar.fillAmount -= sub;
        this.GuageBarEffect.fillAmount = this.GuageBar.fillAmount;
    }

    /// <summary>
    /// On the bonus map the gauge is a 10-second countdown rather than a drain, so taps do not
    /// refill it: 6.5 s left shows a fill of 0.65. Once time runs out the fill is held at 0 and
    /// passed to the player every frame. On other maps the gauge drains at GuageSpeed per second.
    /// </summary>
    private void _updateNormalMode()
    {
        if (Singleton<GameData>.Instance.SelectMap == GameData.MAP_ID.MAP_BONUS)
        {
            if(this._bonusMaxTime <= 0)
            {
                this.GuageBar.fillAmount = 0;
                this.GuageBarEffect.fillAmount = 0f;
                this._playerMove.GetGuage(this.GuageBar.fillAmount);
            }
            else
            {
                this.GuageBar.fillAmount = this._bonusMaxTime / 10;
                this.GuageBarEffect.fillAmount = this.GuageBar.fillAmount;
                this._updateBonusTimeLabel();

                this._bonusMaxTime -= Time.deltaTime;
            }
        }
        else
        {
            this._subGaugeBar(this.GuageSpeed * Time.deltaTime);
            this._playerMove.GetGuage(this.GuageBar.fillAmount);
        }

        // After each step sets the flash flag and zeroes the timer, the flash sprites are hidden
        // once more than 0.05 s has passed.
        if (this._isActiveGaugeEffect)
        {
            if (this._gaugeEffectTime <= 0.05f)
            {
                this._gaugeEffectTime += Time.deltaTime;
            }
            else
            {
                this._initGauge();
                this._gaugeEffectTime = 0f;
                this._isActiveGaugeEffect = false;
            }
        }
    }

    /// <summary>
    /// Puts the normal sprite back on every hard-mode bar that is showing its flash sprite.
    /// </summary>
    private void _initHardModeGuageEffect()
    {
        for (int i = 0; i < this.GuageBarList.Count; i++)
        {
            this.GuageBarList[i].initEffect();
        }
    }

    public void _updateHardMode()
    {
        gameUIManager.getHardModeUI().updateHardMode();
    }

    /// <summary>
    /// Accumulates run time and effect delay every frame, but refreshes the time-mode UI only when
    /// the shared 0.05 s timer has passed.
    /// </summary>
    private void _updateTimeAttackMode()
    {
        Singleton<GameData>.Instance.timeModeStartTime += Time.deltaTime;
        Singleton<GameData>.Instance.characterEffectDelay += Time.deltaTime;
        if (this._gaugeEffectTime <= 0.05f)
        {
            this._gaugeEffectTime += Time.deltaTime;
        }
        else
        {
            this.gameUIManager.getTimeModeUI().updateTimeMode();
            this._gaugeEffectTime = 0f;
        }
    }

    private void _updateRelayModeGauge()
    {
        gameUIManager.getRelayModeUI().updateRelayModeGauge();  
    }

    private void _updateStageModeGauge()
    {
        gameUIManager.getStageModeUI().updateStageModeGauge();
    }

    private void _updateTorchModeGauge()
    {
        gameUIManager.getTorchModeUI().updateGauge();
    }

    private void _updateTeamModeGauge()
    {
        gameUIManager.getTeamModeUI().updateTeamModeUI();
    }

    private void _updateGlassModeGauge()
    {
        gameUIManager.getGlassModeUI().updateGlassModeUI();
    }

    /// <summary>
    /// Counts the spurt time down. On every frame in which it is at or below zero while this
    /// updater still runs, the clock, coach and finish failure clips play, the player drops and the
    /// time is clamped to 0. The UI refresh is throttled by the same 0.05 s timer as time attack.
    /// </summary>
    private void _updateSpurtModeGauge()
    {
        Singleton<GameData>.Instance.timeModeStartTime -= Time.deltaTime;
        Singleton<GameData>.Instance.characterEffectDelay += Time.deltaTime;

        if (Singleton<GameData>.Instance.timeModeStartTime <= 0)
        {
            gameUIManager.getSpurtModeUI().runClockFailedAnimation();
            this.playerMove.playDropHpAction();
            Singleton<GameData>.Instance.timeModeStartTime = 0.0f;
            gameUIManager.getSpurtModeUI().updateSpurtModeUI();
            this.stageManager.spurtCoachObject.GetComponent<tk2dSpriteAnimator>().Play("spurt_coach_failed");
            Singleton<GameData>.Instance.timeFinishObject.GetComponent<tk2dSpriteAnimator>().Play("spurt_finish_failed");
        }

        if (this._gaugeEffectTime <= 0.05f)
        {
            this._gaugeEffectTime += Time.deltaTime;
        }
        else
        {
            this.gameUIManager.getSpurtModeUI().updateSpurtModeUI();
            this._gaugeEffectTime = 0f;
        }
    }

    private void _updateStageModeBattle()
    {
        gameUIManager.getBattleModeUI().updateStageModeBattle();
    }

    /// <summary>
    /// Raises the wave by _waveSpeed units each frame and lets the player test itself against the
    /// wave's height.
    /// </summary>
    private void _updateWaveMode()
    {
        Singleton<GameData>.Instance.characterEffectDelay += Time.deltaTime;
        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().effectWave.transform.localPosition = Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().effectWave.transform.localPosition + new Vector3(0.0f, this._waveSpeed, 0.0f);
        this.Player.GetComponent<PlayerMove>().checkWave(Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().effectWave.transform.localPosition.y);
    }

    private void _updateMegavoltMode()
    {
        gameUIManager.getVoltModeUI().updateMegaVoltMode();
    }

    /// <summary>
    /// Spawns the actors the selected mode needs on the freshly built stage. Any old dungeon boss
    /// is always removed first. The thief and ghost start on stair 2, the event ghost is reused if
    /// it survived, dungeon bosses are built from the dungeon level, realtime repositions an
    /// existing opponent, and relay clears both slots.
    /// </summary>
    private void _updateMode()
    {
        if (this.DungeonBoss != null)
        {
            Destroy(this.DungeonBoss);
            this.DungeonBoss = null;
        }

        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.THIEF)
        {
            this.Thief = (GameObject)Instantiate(this.ThiefPrefab);
            this.Thief.transform.parent = this.transform;
            Singleton<GameData>.Instance.thiefModeCount = 2;
            this.updateStartThiefPosition();
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.EVENT_MODE)
        {
            if (this.Virginghost == null)
            {
                this.Virginghost = (GameObject)Instantiate(this.VirginghostPrefab);
                this.Virginghost.transform.parent = this.transform;
            }
            this.Virginghost.GetComponent<VirginghostMove>().initVirginghost();

            Singleton<GameData>.Instance.virginghostInfo.stairsCount = 2;
            this.updateStartEventMode();
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SOILEDCITY)
        {
            this.DungeonBoss = (GameObject)Instantiate(this.ZombieBossPrefab);
            this.DungeonBoss.transform.parent = this.transform;
            this.DungeonBoss.GetComponent<BossZombiePlayerMove>().initBoss(Singleton<GameData>.Instance.dungeonInfo.dungeonLevel, 2);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_HELLCITY)
        {
            this.DungeonBoss = (GameObject)Instantiate(this.DemonBossPrefab);
            this.DungeonBoss.transform.parent = this.transform;
            this.DungeonBoss.GetComponent<BossDemonPlayerMove>().initBoss(Singleton<GameData>.Instance.dungeonInfo.dungeonLevel, 2);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SPACECITY)
		{
		}
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.REALTIME)
        {
            if (this.PlayerEnemy != null)
            {
                this._initPlayerEnemy();
                this.PlayerEnemy.GetComponent<PlayerEnemyMove>().playStandardAnimation();
            }
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.RELAY)
        {
            if (this.RelayEnemyPlayer != null)
            {
                Destroy(this.RelayEnemyPlayer);
            }

            if (this.NextRelayEnemyPlayer != null)
            {
                Destroy(this.NextRelayEnemyPlayer);
            }
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.BATTLE)
        {
            GameData.StageModeInfo info = Singleton<GameData>.Instance.getStageMode(Singleton<UserData>.Instance.BattleScore);
            // A battle opponent appears only when the stage entry for the current BattleScore is
            // of BATTLE type. It stands 2.3 units to the right of the player's spot on the current
            // stair.
            if (info.type == GameData.MODE_STAGE_TYPE.BATTLE)
            {
                this.BattleEnemyPlayer = (GameObject)Instantiate(this.BattleEnemyPrefab);
                this.BattleEnemyPlayer.transform.parent = this.transform;

                Vector3 tempPos = this.stageObj.GetComponent<StageMgr>().listStageBlock[Singleton<GameData>.Instance.StaircaseCount].objBlock.transform.position;
                this.BattleEnemyPlayer.transform.position = tempPos - new Vector3(-0.34f, this.StaircaseSize.y / 2 - 0.6f, 0) + new Vector3(2.3f, 0.0f, 0.0f);
                this.BattleEnemyPlayer.GetComponent<BattlePlayerMove>().setCharacterID(info.charID, 0, info.condition2, info.condition3, info.condition4, info.upSpeed);

                this.BattleEnemyPlayer.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Rebuilds the world for the selected map and mode. It refreshes GameData's stage mode and
    /// destroys the previous run's transient actors, keeping the ghost when staying in event mode
    /// so that _updateMode can reuse it. It then rebuilds the stage, which resets StaircaseCount,
    /// and only then spawns actors, because they index stage blocks.
    /// </summary>
    public void updateGameManager()
    {
        Singleton<GameData>.Instance.updateStageMode();

        if (this.Thief != null)
        {
            Destroy(this.Thief);
            this.Thief = null;
        }

        if (this.BattleEnemyPlayer != null)
        {
            Destroy(this.BattleEnemyPlayer);
            this.BattleEnemyPlayer = null;
        }

        if (this.EventItem != null)
        {
            Destroy(this.EventItem);
            this.EventItem = null;
        }

        if (this.Virginghost != null && Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.EVENT_MODE)
        {
            Destroy(this.Virginghost);
            this.Virginghost = null;
        }

        this.changeMap(Singleton<GameData>.Instance.SelectMap);

        this._updateMode();
    }

    /// <summary>
    /// Moves the thief one stair each time its timer passes the current interval. A new interval is
    /// drawn from _thiefSpeedList at each move, and entry 0 is used while the list holds fewer than
    /// two entries.
    /// </summary>
    private void _updateThiefMode()
    {
        Singleton<GameData>.Instance.thiefTime += Time.deltaTime;
        Singleton<GameData>.Instance.characterEffectDelay += Time.deltaTime;

        if (Singleton<GameData>.Instance.thiefTime > Singleton<GameData>.Instance.thiefSpeed)
        {
            int index = 0;
            if (this._thiefSpeedList.Count > 1)
            {
                index = UnityEngine.Random.Range(0, this._thiefSpeedList.Count - 1);
            }

            Singleton<GameData>.Instance.thiefSpeed = this._thiefSpeedList[index];

            this._upThief();
            Singleton<GameData>.Instance.thiefTime = 0.0f;
        }
    }

    /// <summary>
    /// Does the same timed stepping for the event-mode ghost, drawing intervals from
    /// virginghostInfo.speedList.
    /// </summary>
    private void _updateEventMode()
    {
        Singleton<GameData>.Instance.virginghostInfo.time += Time.deltaTime;
        Singleton<GameData>.Instance.characterEffectDelay += Time.deltaTime;

        if (Singleton<GameData>.Instance.virginghostInfo.time > Singleton<GameData>.Instance.virginghostInfo.speed)
        {
            int index = 0;
            if (Singleton<GameData>.Instance.virginghostInfo.speedList.Count  > 1)
            {
                index = UnityEngine.Random.Range(0, (Singleton<GameData>.Instance.virginghostInfo.speedList.Count - 1));
            }

            Singleton<GameData>.Instance.virginghostInfo.speed = Singleton<GameData>.Instance.virginghostInfo.speedList[index];
            this._upVirginghost();
            Singleton<GameData>.Instance.virginghostInfo.time = 0.0f;
        }
    }
    /// <summary>
    /// Advances the thief one stair unless it is already more than 10 stairs ahead. With the thief
    /// on 15 and the player on 4 the gap is 11, so it waits. A turn flag set by the previous move
    /// makes this move a turn and is then cleared. The new stair's own turn flag is set for the
    /// next move.
    /// </summary>
    private void _upThief()
    {
        if (Singleton<GameData>.Instance.thiefModeCount - Singleton<GameData>.Instance.StaircaseCount > 10)
        {
            return;
        }

        Singleton<GameData>.Instance.thiefModeCount += 1;

        if (Singleton<GameData>.Instance.isTurnThief)
        {
            this.Thief.GetComponent<ThiefMove>().ThiefTurn(true);
            Singleton<GameData>.Instance.isTurnThief = false;
        }
        else
        {
            this.Thief.GetComponent<ThiefMove>().ThiefUp(false);
        }
       
        if (this.stageObj.GetComponent<StageMgr>().listStageBlock[Singleton<GameData>.Instance.thiefModeCount].turn)
        {
            Singleton<GameData>.Instance.isTurnThief = true;
        }

        this._updateThiefPosition();
    }

    /// <summary>
    /// Advances the event ghost with the same rules: a lead of more than 10 stairs pauses it, and
    /// the turn flags are carried one move ahead.
    /// </summary>
    private void _upVirginghost()
    {
        if (Singleton<GameData>.Instance.virginghostInfo.stairsCount - Singleton<GameData>.Instance.StaircaseCount > 10)
        {
            return;
        }

        Singleton<GameData>.Instance.virginghostInfo.stairsCount += 1;

        if (Singleton<GameData>.Instance.virginghostInfo.isTurn)
        {
            this.Virginghost.GetComponent<VirginghostMove>().virginghostTurn(true);
            Singleton<GameData>.Instance.virginghostInfo.isTurn = false;
        }
        else
        {
            this.Virginghost.GetComponent<VirginghostMove>().virginghostUp(false);
        }

        if (this.stageObj.GetComponent<StageMgr>().listStageBlock[Singleton<GameData>.Instance.virginghostInfo.stairsCount].turn)
        {
            Singleton<GameData>.Instance.virginghostInfo.isTurn = true;
        }
        this._updateVirginghostPosition();
    }

    /// <summary>
    /// Stands the thief on the base of its block, without the player's x offset. The position is
    /// assigned on both sides of the turn check with the same value.
    /// </summary>
    private void _updateThiefPosition()
    {
        Vector3 tempPos = this.stageObj.GetComponent<StageMgr>().listStageBlock[Singleton<GameData>.Instance.thiefModeCount].objBlock.transform.position;

        this.Thief.transform.position = tempPos - new Vector3(0, this.StaircaseSize.y / 2, 0);
        if (this.stageObj.GetComponent<StageMgr>().listStageBlock[Singleton<GameData>.Instance.thiefModeCount].turn)
        {
            Singleton<GameData>.Instance.isTurnThief = true;
        }
        this.Thief.transform.position = tempPos - new Vector3(0, this.StaircaseSize.y / 2, 0);
    }

    /// <summary>
    /// Places the thief and sets its facing from the block's isLeft flag. A block that is not a
    /// left block mirrors the thief with an x scale of -1.
    /// </summary>
    public void updateStartThiefPosition()
    {
        this._updateThiefPosition();
        if (this.stageObj.GetComponent<StageMgr>().listStageBlock[Singleton<GameData>.Instance.thiefModeCount].isLeft == false)
        {
            this.Thief.transform.localScale = new Vector3(-1.0f, 1.0f, 1.0f);
        }
        else
        {
            this.Thief.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        }
    }

    /// <summary>
    /// Called after each step in thief mode. The thief is caught once the player's stair reaches or
    /// passes the thief's, because a negative gap is clamped to 0. Catching it hides both move
    /// buttons.
    /// </summary>
    private void _updateCatchThief()
    {
        int distance = Singleton<GameData>.Instance.thiefModeCount - Singleton<GameData>.Instance.StaircaseCount;

        if(distance < 0)
        {
            distance = 0;
        }

        if (distance == 0)
        {
            Singleton<GameData>.Instance.isCatchThief = true;
            this.Thief.GetComponent<ThiefMove>().ThiefCatch();
            this.hideUpTurnButton();
        }
    }

    /// <summary>
    /// Stands the ghost on the base of its block and records a pending turn when that block is a
    /// turn.
    /// </summary>
    private void _updateVirginghostPosition()
    {
        Vector3 tempPos = this.stageObj.GetComponent<StageMgr>().listStageBlock[Singleton<GameData>.Instance.virginghostInfo.stairsCount].objBlock.transform.position;

        this.Virginghost.transform.position = tempPos - new Vector3(0, this.StaircaseSize.y / 2, 0);
        if (this.stageObj.GetComponent<StageMgr>().listStageBlock[Singleton<GameData>.Instance.virginghostInfo.stairsCount].turn)
        {
            Singleton<GameData>.Instance.virginghostInfo.isTurn = true;
        }
        this.Virginghost.transform.position = tempPos - new Vector3(0, this.StaircaseSize.y / 2, 0);
    }

    /// <summary>
    /// Places the ghost at the start of event mode and mirrors it when its block is not a left
    /// block.
    /// </summary>
    public void updateStartEventMode()
    {
        this._updateVirginghostPosition();
        if (this.stageObj.GetComponent<StageMgr>().listStageBlock[Singleton<GameData>.Instance.virginghostInfo.stairsCount].isLeft == false)
        {
            this.Virginghost.transform.localScale = new Vector3(-1.0f, 1.0f, 1.0f);
        }
        else
        {
            this.Virginghost.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        }
    }

    /// <summary>
    /// Catches the ghost once the player reaches or passes its stair, and then hides both move
    /// buttons.
    /// </summary>
    private void _updateCatchVirginghost()
    {
        int distance = Singleton<GameData>.Instance.virginghostInfo.stairsCount - Singleton<GameData>.Instance.StaircaseCount;
        if (distance < 0)
        {
            distance = 0;
        }

        if (distance == 0)
        {
            Singleton<GameData>.Instance.virginghostInfo.isCatch = true;
            this.Virginghost.GetComponent<VirginghostMove>().virginghostCatch();
            this.hideUpTurnButton();
        }
    }

    private void _responseCouponData()
	{
	}

    /// <summary>
    /// Grants the arcade map and its character, opens the gift popup under the UI root and plays
    /// the popup sound when music is on. It then closes the settings screen through its exit
    /// handler and sets the flag that the reward popup is open.
    /// </summary>
    public void getArcadeMap()
    {
        Singleton<UserData>.Instance.updateMapUnlock(GameData.MAP_ID.MAP_ARCADE, true);
        Singleton<UserData>.Instance.updateCharUnlock(GameData.CHAR_ID.CHAR_PROGAMER, true);
        Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_PROGAMER].isActive = true;

        GameObject arcadePopup = (GameObject)Instantiate(this.giftArcadePrefab);
        arcadePopup.transform.parent = Singleton<GameData>.Instance.UIMgr.transform;
        arcadePopup.transform.localPosition = new Vector3(0f, 0f, 0f);
        arcadePopup.transform.localScale = new Vector3(1f, 1f, 1f);
        arcadePopup.SetActive(true);

        if (Singleton<GameData>.Instance.Music)
        {
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().PopupSound.GetComponent<AudioSource>().Play();
        }

        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().SettingUI.GetComponent<SettingManager>().onExitButtonTouch(null);
        Singleton<GameData>.Instance.isActiveArcadeRewardPopup = true;
    }

    /// <summary>
    /// Returns true only when data is a non-null JSON object that has the key. LitJson's JsonData
    /// implements IDictionary, so object values pass the cast, and arrays and scalars fail at the
    /// IsObject test.
    /// </summary>
    private bool jsonDataContainsKey(JsonData data, string key)
    {
        bool result = false;
        if (data == null)
        {
            return result;
        }

        if (data.IsObject == false)
        {
            return result;
        }

        IDictionary dict = data as IDictionary;
        if (dict == null)
        {
            return result;
        }

        if (dict.Contains(key))
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Runs after the elevator video ad has been watched. It starts a normal-length elevator dash
    /// and reports the ad view.
    /// </summary>
    private void _completeElevatorVideoAd()
    {
        int getCount = Singleton<GameData>.Instance.ELEVATOR_MAX_COUNT;
        AnalyticsEventManager.getInstance().sendShowVideoAd(GameData.VIDEO_TYPE.elevator);

        this._dashMaxCount = getCount;
        this._onStartDash();
    }

    /// <summary>
    /// Starts a normal elevator in one of three ways, checked in this order: a stored free
    /// elevator, which is used up afterwards; a video ad, where the dash starts only in the ad
    /// callback; or coins. Coins are taken after the dash starts and the visible coin label is
    /// found by its object name. Without enough coins the coin shop opens instead.
    /// </summary>
    public void onDashButtonTouch()
    {
        int getCount = Singleton<GameData>.Instance.ELEVATOR_MAX_COUNT;
        if (Singleton<UserData>.Instance.onOffDictionary[GameData.ONOFF_ID.NEXT_ELEVATOR])
        {
            this._dashMaxCount = getCount;
            this._onStartDash();
            Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.NEXT_ELEVATOR, false, true);
        }
        else if (Singleton<GameData>.Instance.isActiveElevatorVideoAd)
        {
            Singleton<GameData>.Instance.videoType = GameData.VIDEO_TYPE.elevator;
            Singleton<UserData>.Instance.showUnityAds(this._completeElevatorVideoAd);
        }
        else
        {
            int price = Singleton<GameData>.Instance.gameItemInfoDic[GameData.GAME_ITEM.ELEVATOR].price;
            if (Singleton<UserData>.Instance.coinCount >= price)
            {
                this._dashMaxCount = getCount;
                this._onStartDash();
                Singleton<UserData>.Instance.coinCount = Singleton<UserData>.Instance.coinCount - price;
                Singleton<UserData>.Instance.updateCoinCount(true);
                GameObject.Find("game_coin").GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
                AnalyticsEventManager.getInstance().sendAnalyticsUseCoin(GameData.ANALYTICS_USE_COIN_TYPE.coin_elevator, 0);
                AnalyticsEventManager.getInstance().sendAnalyticsFirstBuy(GameData.ANALYTICS_FIRST_BUY.elevator);
            }
            else
            {
                Singleton<GameData>.Instance.showCoinShop();
            }
        }
    }

    /// <summary>
    /// The high elevator can be bought only with coins and climbs ELEVATOR_HIGH_MAX_COUNT stairs.
    /// Without enough coins the coin shop opens.
    /// </summary>
    public void onDashHighButtonTouch()
    {
        int price = Singleton<GameData>.Instance.gameItemInfoDic[GameData.GAME_ITEM.ELEVATOR_HIGH].price;
        int getCount = Singleton<GameData>.Instance.ELEVATOR_HIGH_MAX_COUNT;/* 고급 리프트 일 때 */
        if (Singleton<UserData>.Instance.coinCount >= price)
        {
            this._dashMaxCount = getCount;
            this._onStartDash();
            Singleton<UserData>.Instance.coinCount = Singleton<UserData>.Instance.coinCount - price;
            Singleton<UserData>.Instance.updateCoinCount(true);
            GameObject.Find("game_coin").GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
            AnalyticsEventManager.getInstance().sendAnalyticsUseCoin(GameData.ANALYTICS_USE_COIN_TYPE.coin_elevator, 1);
            AnalyticsEventManager.getInstance().sendAnalyticsFirstBuy(GameData.ANALYTICS_FIRST_BUY.elevator);
        }
        else
        {
            Singleton<GameData>.Instance.showCoinShop();
        }
    }

    /// <summary>
    /// Advances the dash for one frame. A dash character climbs right away and, when done, restores
    /// the buttons, buffs and gauge in place. The elevator path runs the DASH_INDEX phases and then
    /// hands off to _completeStartDash. Both endings set bStart to false, so the next tap goes
    /// through _updateTutorial's start actions again.
    /// </summary>
    private void _runDash()
    {
        if (Singleton<GameData>.Instance.isDashCharacter)
        {
            if (this._nowDashCount < this._dashMaxCount)
            {
                // One stair is climbed each time 0.025 s has built up. The timer is reset inside
                // _updateDash and then grows in the same frame.
                if (this._dashTime >= 0.025f)
                {
                    this._updateDash();
                }
                this._dashTime += Time.deltaTime;
            }
            else
            {
                this.bStart = false;
                this._isStartDash = false;
                this.playerMove.runLeftAnimation();
                this._initGauge();
                this._gaugeEffectTime = 0f;
                Singleton<GameData>.Instance.isActiveCoinBuff = true;
                if (Singleton<UserData>.Instance.multipleCoin > 1.0f)
                {
                    Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().MultipleCoin.SetActive(true);
                }

                if (Singleton<UserData>.Instance.multiplePet > 1.0f)
                {
                    Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().MultiplePetExp.SetActive(true);
                }

                Singleton<GameData>.Instance.spriteMgr.removeDashEffect();
                this.TurnButton.SetActive(true);
                this.UpButton.SetActive(true);
                Singleton<GameData>.Instance.isDashCharacter = false;
            }
        }
        else
        {
            if (this._dashIndex == DASH_INDEX.DASH_START)
            {
                if (this._dashIndexTime >= 0.3f)
                {
                    // The player is hidden 0.3 s after the elevator starts its entry clip. The
                    // coin and pet buffs are switched off for the ride.
                    this.Player.GetComponent<Renderer>().enabled = false;
                    this.Player.GetComponent<PlayerMove>().setActiveEffect(false);
                    this.Pet.SetActive(false);
                    Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().MultipleCoin.SetActive(false);
                    Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().MultiplePetExp.SetActive(false);
                    Singleton<GameData>.Instance.isActiveCoinBuff = false;
                    this._dashIndex = DASH_INDEX.DASH_HIDE_PLAYER;
                    this._dashIndexTime = 0;
                }
            }
            else if (this._dashIndex == DASH_INDEX.DASH_HIDE_PLAYER)
            {
                // After 0.9 s hidden, the elevator plays its exit clip at the starting stair.
                if (this._dashIndexTime >= 0.9f)
                {
                    this._completeElevatorInAnimation();
                    this._dashIndex = DASH_INDEX.DASH_COMPLETE_IN_ANI;
                    this._dashIndexTime = 0f;
                }
            }
            else if (this._dashIndex == DASH_INDEX.DASH_COMPLETE_IN_ANI)
            {
                // After another 0.5 s the elevator is hidden and stepping begins.
                if (this._dashIndexTime >= 0.5f)
                {
                    this.Elevator.SetActive(false);
                    this._isStartDash = true;
                    this._dashIndex = DASH_INDEX.DASH_ON;
                    this._dashIndexTime = 0f;
                }
            }
            else
            {
                if (this._nowDashCount < this._dashMaxCount)
                {
                    if (this._dashTime >= 0.025f)
                    {
                        this._updateDash();
                    }
                    this._dashTime += Time.deltaTime;
                }
                else
                {
                    this.bStart = false;
                    this._isStartDash = false;

                    this._initGauge();
                    this._gaugeEffectTime = 0f;

                    bool isTurn = false;
                    // The pet is turned if its facing differs from the player's. It is then moved
                    // onto the player's stair, and its catch-up counter is synced so the trail
                    // restarts from here.
                    if (this._playerMove.transform.localScale.x != this._petMove.transform.localScale.x)
                    {
                        isTurn = true;
                    }

                    this._petMove.setPosition(this._playerMove.transform.localPosition, isTurn);
                    this._petStairsCount = Singleton<GameData>.Instance.StaircaseCount;
                    this._completeStartDash();
                }
            }
        }
    }

    /// <summary>
    /// Climbs one stair using whichever move the current block needs, so the dash never misses. It
    /// goes through the same _turnCharacter and _upCharacter paths as a tap, so gauge, coins and
    /// score all update, and those paths do nothing while the run is failed or missed.
    /// </summary>
    private void _updateDash()
    {
        bool turn = this._stageManager.listStageBlock[Singleton<GameData>.Instance.StaircaseCount].turn;

        if (turn)
        {
            this._turnCharacter();
        }
        else
        {
            this._upCharacter();
        }

        this._dashTime = 0;
        this._nowDashCount++;
    }

    /// <summary>
    /// Starts a dash: a character with the DASH special type dashes on foot, and everyone else
    /// rides the elevator. bStart is set to true here directly, so the first dash step skips
    /// _updateTutorial's start actions, including the combined-pet setup and the boss start.
    /// </summary>
    private void _onStartDash()
    {
        if (Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].specialType == GameData.CHAR_SPECIAL_TYPE.DASH)
        {
            Singleton<GameData>.Instance.isDashCharacter = true;
        }

        this.bStart = true;
        if (this.bStart)
        {
            this._hideTutorial();
        }
        this.TurnButton.SetActive(false);
        this.UpButton.SetActive(false);

        this._isElevatorHigh = false;
        if (this._dashMaxCount == Singleton<GameData>.Instance.ELEVATOR_HIGH_MAX_COUNT)
        {
            this._isElevatorHigh = true;
        }

        if (Singleton<GameData>.Instance.isDashCharacter)
        {
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().MultipleCoin.SetActive(false);
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().MultiplePetExp.SetActive(false);
            Singleton<GameData>.Instance.isActiveCoinBuff = false;
            // The dash character climbs nothing until its ready animation calls
            // _completeReadyDashCharacter, which sets _isStartDash.
            this.playerMove.runReadyAnimation(this._completeReadyDashCharacter);
            this.playSound("sound_dashready");
        }
        else
        {
            if (this.Elevator == null)
            {
                this.Elevator = (GameObject)Instantiate(this.ElevatorPrefab);
                this.Elevator.transform.parent = this.transform;
            }

            this.Elevator.SetActive(true);
            Vector3 pos = this._stageManager.listStageBlock[Singleton<GameData>.Instance.StaircaseCount].objBlock.transform.position;
            // The elevator is placed 0.5 to the right of and 2.5 below the current block, and
            // pushed back 1 in z.
            this.Elevator.transform.position = pos + new Vector3(0.5f, -2.5f, 1.0f);

            string aniName = "item_elevator_in";
            if (this._isElevatorHigh)
            {
                aniName = "item_elevator2_in";
            }

            this.Elevator.GetComponent<tk2dSpriteAnimator>().Play(aniName);

            if (Singleton<GameData>.Instance.Sound)
            {
                this.GetComponent<AudioSource>().PlayOneShot(this.Elevator.GetComponent<UIElevator>().soundIn);
            }

            Singleton<GameData>.Instance.gameScore.elevator++;
            ++Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.ELEVATOR_COUNT];

            // Setting the flag starts DASH_START's 0.3 s wait in _runDash.
            this._isStartDash = true;
        }
    }

    /// <summary>
    /// Callback from the dash character's ready animation. It starts stepping and adds the dash
    /// effect.
    /// </summary>
    private void _completeReadyDashCharacter()
    {
        this._isStartDash = true;
        this.playSound("sound_dash");
        Singleton<GameData>.Instance.spriteMgr.createDashEffect();
    }

    /// <summary>
    /// Brings the elevator back at the player's new stair, 3 units below the block. Its entry clip
    /// completes into completeDashInAnimation, which then chains completeDashOutAnimation.
    /// </summary>
    private void _completeStartDash()
    {
        this._isPlayElevatorInAnimation = true;
        this.Elevator.SetActive(true);
        Vector3 pos = this._stageManager.listStageBlock[Singleton<GameData>.Instance.StaircaseCount].objBlock.transform.position;
        this.Elevator.transform.position = pos + new Vector3(-0f, -3.0f, 1.0f);

        string aniName = "item_elevator_in";
        if (this._isElevatorHigh)
        {
            aniName = "item_elevator2_in";
        }

        this.Elevator.GetComponent<tk2dSpriteAnimator>().Play(aniName);
        this.Elevator.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = this.completeDashInAnimation;

        if (Singleton<GameData>.Instance.Sound)
        {
            this.GetComponent<AudioSource>().PlayOneShot(this.Elevator.GetComponent<UIElevator>().soundStop);
        }
    }

    /// <summary>
    /// Runs when the arrival clip ends. It shows the player, pet and buttons again, turns the buffs
    /// back on, and plays the exit clip with its own completion handler.
    /// </summary>
    private void completeDashInAnimation(tk2dSpriteAnimator sprite, tk2dSpriteAnimationClip clip)
    {
        this._isPlayElevatorInAnimation = false;
        Singleton<GameData>.Instance.isActiveCoinBuff = true;
        if (Singleton<UserData>.Instance.multipleCoin > 1.0f)
        {
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().MultipleCoin.SetActive(true);
        }

        if (Singleton<UserData>.Instance.multiplePet > 1.0f)
        {
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().MultiplePetExp.SetActive(true);
        }

        this.Player.GetComponent<Renderer>().enabled = true;
        this.Player.GetComponent<PlayerMove>().setActiveEffect(true);
        this.Pet.SetActive(true);
        this.TurnButton.SetActive(true);
        this.UpButton.SetActive(true);

        string aniName = "item_elevator_out";
        if (this._isElevatorHigh)
        {
            aniName = "item_elevator2_out";
        }

        this.Elevator.GetComponent<tk2dSpriteAnimator>().Play(aniName);
        this.Elevator.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = this.completeDashOutAnimation;

        if (Singleton<GameData>.Instance.Sound)
        {
            this.GetComponent<AudioSource>().PlayOneShot(this.Elevator.GetComponent<UIElevator>().soundOut);
        }
    }

    /// <summary>
    /// Hides the elevator and detaches the completion handler, so later Play calls on it do not
    /// fire stale callbacks.
    /// </summary>
    private void completeDashOutAnimation(tk2dSpriteAnimator sprite, tk2dSpriteAnimationClip clip)
    {
        this.Elevator.SetActive(false);
        this.Elevator.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = null;
    }

    /// <summary>
    /// Plays the exit clip at the starting stair without a completion handler. The elevator is
    /// hidden by DASH_COMPLETE_IN_ANI's 0.5 s timer instead.
    /// </summary>
    private void _completeElevatorInAnimation()
    {
        string aniName = "item_elevator_out";
        if (this._isElevatorHigh)
        {
            aniName = "item_elevator2_out";
        }

        this.Elevator.GetComponent<tk2dSpriteAnimator>().Play(aniName);
        if (Singleton<GameData>.Instance.Sound)
        {
            this.GetComponent<AudioSource>().PlayOneShot(this.Elevator.GetComponent<UIElevator>().soundOut);
        }
    }

    /// <summary>
    /// An AnimationCompleted handler that hides the elevator, starts stepping and detaches itself.
    /// </summary>
    private void startOutAnimation(tk2dSpriteAnimator sprite, tk2dSpriteAnimationClip clip)
    {
        this.Elevator.SetActive(false);
        this._isStartDash = true;
        this.Elevator.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = null;
    }

    private void _showMessageBox(GameData.MESSAGE_TYPE messageType)
    {
        AndroidPluginManager.GetInstance().AndroidMessageBox(messageType);
    }

    /// <summary>
    /// Called on every step before StaircaseCount is incremented. It raises the difficulty for the
    /// current mode. In realtime and the default branch, GuageSpeed grows by _addSpeed every
    /// _maxCount steps until it reaches _maxAddSpeed, and then the ramp switches off for the rest
    /// of the run.
    /// </summary>
    private void _checkIncreaseSpeed()
    {
        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.REALTIME)
        {
            if (this._isCheckAddSpeed)
            {
                // The check comes before the increment, so the first rise happens on the 21st step
                // and then every 20 steps after that.
                if (this._nowStairsCount >= this._maxCount)
                {
                    if (this.GuageSpeed < this._maxAddSpeed)
                    {
                        this.GuageSpeed += this._addSpeed;
                    }
                    else
                    {
                        this.GuageSpeed = this._maxAddSpeed;
                        this._isCheckAddSpeed = false;
                    }
                    this._nowStairsCount = 0;
                }

                // Above 500 stairs the ramp slows to 0.01 every 100 steps. From 320 to 500,
                // _maxCount is 0, so the check fires on every step but adds 0 and the speed holds
                // flat.
                if (Singleton<GameData>.Instance.StaircaseCount > 500)
                {
                    this._maxCount = 100;
                    this._addSpeed = 0.01f;
                }
                else if (Singleton<GameData>.Instance.StaircaseCount >= 320)
                {
                    this._maxCount = 0;
                    this._addSpeed = 0f;
                }
                this._nowStairsCount++;
            }
        }
        else
        {
            if (this._isCheckAddSpeed)
            {
                if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.WAVE)
                {
                    // The wave rises faster by _addWaveSpeed every _maxCount steps, with no cap.
                    // The step is 0.12 below 100 stairs, 0.1 from 100, 0.02 from 200, and 0.01
                    // every 100 steps from 500.
                    if (this._nowStairsCount >= this._maxCount)
                    {
                        this._waveSpeed += this._addWaveSpeed;
                        this._nowStairsCount = 0;
                    }

                    if (Singleton<GameData>.Instance.StaircaseCount >= 500)
                    {
                        this._addWaveSpeed = 0.01f;
                        this._maxCount = 100;
                    }
                    else if (Singleton<GameData>.Instance.StaircaseCount >= 200)
                    {
                        this._addWaveSpeed = 0.02f;
                    }
                    else if (Singleton<GameData>.Instance.StaircaseCount >= 100)
                    {
                        this._addWaveSpeed = 0.1f;
                    }
                }
                else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.THIEF)
                {
                    // Up to stair 400, every multiple of 50 adds one more interval to the thief
                    // list. The first one is added at stair 0 on the first step, and the list
                    // reaches 9 entries by stair 400.
                    if (Singleton<GameData>.Instance.StaircaseCount <= 400)
                    {
                        if (Singleton<GameData>.Instance.StaircaseCount % 50 == 0)
                        {
                            Singleton<GameData>.Instance.thiefDefaultSpeed += GameLevelData.getInstance().getThiefDecreaseSpeed(Singleton<UserData>.Instance.ThiefScore);
                            this._thiefSpeedList.Add(Singleton<GameData>.Instance.thiefDefaultSpeed);
                        }
                    }
                }
                else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.EVENT_MODE)
                {
                    if (Singleton<GameData>.Instance.StaircaseCount <= 400)
                    {
                        if (Singleton<GameData>.Instance.StaircaseCount % 50 == 0)
                        {
                            int level = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.EVENT_MODE_LEVEL);
                            Singleton<GameData>.Instance.virginghostInfo.defSpeed += GameLevelData.getInstance().getVirginghostDecreaseSpeed(level);
                            Singleton<GameData>.Instance.virginghostInfo.speedList.Add(Singleton<GameData>.Instance.virginghostInfo.defSpeed);
                        }
                    }
                }
                else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT)
                {
                    // Megavolt difficulty is tiered on voltMainTime rather than stairs. Each tier
                    // of 10 lowers the default and maximum time by 0.03, from 0.47 at 10 to 0.2 at
                    // 100 and above, and the tiers at 10, 30, 50 and 70 widen the random stair
                    // range to 2–5, 2–6, 2–7 and 2–8. Below 10 nothing is changed.
                    if (Singleton<GameData>.Instance.voltMainTime >= 100)
                    {
                        Singleton<GameData>.Instance.voltDefaultTime = 0.2f;
                        Singleton<GameData>.Instance.voltMaxTime = Singleton<GameData>.Instance.voltDefaultTime;
                    }
                    else if (Singleton<GameData>.Instance.voltMainTime >= 90)
                    {
                        Singleton<GameData>.Instance.voltDefaultTime = 0.23f;
                        Singleton<GameData>.Instance.voltMaxTime = Singleton<GameData>.Instance.voltDefaultTime;
                    }
                    else if (Singleton<GameData>.Instance.voltMainTime >= 80)
                    {
                        Singleton<GameData>.Instance.voltDefaultTime = 0.26f;
                        Singleton<GameData>.Instance.voltMaxTime = Singleton<GameData>.Instance.voltDefaultTime;
                    }
                    else if (Singleton<GameData>.Instance.voltMainTime >= 70)
                    {
                        Singleton<GameData>.Instance.voltDefaultTime = 0.29f;
                        Singleton<GameData>.Instance.voltMaxTime = Singleton<GameData>.Instance.voltDefaultTime;
                        Singleton<GameData>.Instance.voltRandomMinStairs = 2;
                        Singleton<GameData>.Instance.voltRandomMaxStairs = 8;
                    }
                    else if (Singleton<GameData>.Instance.voltMainTime >= 60)
                    {
                        Singleton<GameData>.Instance.voltDefaultTime = 0.32f;
                        Singleton<GameData>.Instance.voltMaxTime = Singleton<GameData>.Instance.voltDefaultTime;
                    }
                    else if (Singleton<GameData>.Instance.voltMainTime >= 50)
                    {
                        Singleton<GameData>.Instance.voltDefaultTime = 0.35f;
                        Singleton<GameData>.Instance.voltMaxTime = Singleton<GameData>.Instance.voltDefaultTime;
                        Singleton<GameData>.Instance.voltRandomMinStairs = 2;
                        Singleton<GameData>.Instance.voltRandomMaxStairs = 7;
                    }
                    else if (Singleton<GameData>.Instance.voltMainTime >= 40)
                    {
                        Singleton<GameData>.Instance.voltDefaultTime = 0.38f;
                        Singleton<GameData>.Instance.voltMaxTime = Singleton<GameData>.Instance.voltDefaultTime;
                    }
                    else if (Singleton<GameData>.Instance.voltMainTime >= 30)
                    {
                        Singleton<GameData>.Instance.voltDefaultTime = 0.41f;
                        Singleton<GameData>.Instance.voltMaxTime = Singleton<GameData>.Instance.voltDefaultTime;
                        Singleton<GameData>.Instance.voltRandomMinStairs = 2;
                        Singleton<GameData>.Instance.voltRandomMaxStairs = 6;
                    }
                    else if (Singleton<GameData>.Instance.voltMainTime >= 20)
                    {
                        Singleton<GameData>.Instance.voltDefaultTime = 0.44f;
                        Singleton<GameData>.Instance.voltMaxTime = Singleton<GameData>.Instance.voltDefaultTime;
                    }
                    else if (Singleton<GameData>.Instance.voltMainTime >= 10)
                    {
                        Singleton<GameData>.Instance.voltDefaultTime = 0.47f;
                        Singleton<GameData>.Instance.voltMaxTime = Singleton<GameData>.Instance.voltDefaultTime;
                        Singleton<GameData>.Instance.voltRandomMinStairs = 2;
                        Singleton<GameData>.Instance.voltRandomMaxStairs = 5;
                    }
                }
                else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD)
                {
                    // Hard mode has no speed cap. GuageSpeed grows every 20 steps, by 0.06 from
                    // initHardMode at first, then by 0.02 from stair 80, 0.01 from 180 and 0.005
                    // from 380.
                    if (this._nowStairsCount >= this._maxCount)
                    {
                        this.GuageSpeed += this._addSpeed;
                        this._nowStairsCount = 0;
                    }

                    if (Singleton<GameData>.Instance.StaircaseCount >= 380)
                    {
                        this._addSpeed = 0.005f;
                    }
                    else if (Singleton<GameData>.Instance.StaircaseCount >= 180)
                    {
                        this._addSpeed = 0.01f;
                    }
                    else if (Singleton<GameData>.Instance.StaircaseCount >= 80)
                    {
                        this._addSpeed = 0.02f;
                    }
                }
                else
                {
                    // Normal and all other modes: starting from 0.12, +0.08 every 20 steps gives
                    // about 0.52 by stair 100. Then +0.04 up to 320, flat from 320 to 500, and
                    // +0.01 per 100 steps above 500, until 1.1 ends the ramp.
                    if (this._nowStairsCount >= this._maxCount)
                    {
                        if (this.GuageSpeed < this._maxAddSpeed)
                        {
                            this.GuageSpeed += this._addSpeed;
                        }
                        else
                        {
                            this.GuageSpeed = this._maxAddSpeed;
                            this._isCheckAddSpeed = false;
                        }
                        this._nowStairsCount = 0;
                    }

                    if (Singleton<GameData>.Instance.StaircaseCount > 500)
                    {
                        this._maxCount = 100;
                        this._addSpeed = 0.01f;
                    }
                    else if (Singleton<GameData>.Instance.StaircaseCount >= 320)
                    {
                        this._maxCount = 0;
                        this._addSpeed = 0f;
                    }
                    else if (Singleton<GameData>.Instance.StaircaseCount >= 100)
                    {
                        this._addSpeed = 0.04f;
                    }
                }

                // The step counter is shared by every non-realtime branch, including those that
                // never read it.
                this._nowStairsCount++;
            }
        }
    }

    /// <summary>
    /// Hides the tutorial and the mode's info panel once per run. initGameManager re-arms it
    /// through _isActiveTutorial.
    /// </summary>
    private void _hideTutorial()
    {
        if (this._isActiveTutorial)
        {
            this.Tutorial.SetActive(false);

            if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD)
            {
                this.gameUIManager.getHardModeUI().hideHardModeUpgradePanel();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.BATTLE)
            {
                this.gameUIManager.getBattleModeUI().stageInfoBg.SetActive(false);
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.THIEF)
            {
                this.gameUIManager.getThiefModeUI().hideThiefModeInfoPanel();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.EVENT_MODE)
            {
            }

            this._isActiveTutorial = false;
            this.gameItemBg.SetActive(false);
        }
    }

    /// <summary>
    /// Combined forms use the base animation name with a "2" added to the library and clip names.
    /// Without combining, the skin's normal names are restored through setAniName.
    /// </summary>
    private void _updateCombineCharacter(GameData.CHAR_ID charID, int skinIndex, bool isCombine)
    {
        string animationName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName.name;
        if (isCombine)
        {
            this.Player.GetComponent<PlayerMove>().setAnimationLibrary(animationName + "2");
            this.Player.GetComponent<PlayerMove>().setLeftAniName(animationName + "_left2");
            this.Player.GetComponent<PlayerMove>().setRightAniName(animationName + "_right2");
            this.Player.GetComponent<PlayerMove>().setDropAniName(animationName + "_drop2");
            this.Player.GetComponent<PlayerMove>().setDropHpAniName(animationName + "_drop_hp2");
            this.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_" + animationName + "2_speed");
        }
        else
        {
            this.Player.GetComponent<PlayerMove>().setAniName(charID, skinIndex);
            this.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_" + animationName + "_speed");
        }
    }

    /// <summary>
    /// Applies the combined character-and-pet look for four matching pairs, and never in REALTIME
    /// or TEAM. The wolf girl uses her selected skin and the other three use skin 0. The animal
    /// character switches to its alternate clips with any pet but does not report a combine, so its
    /// pet stays visible. It returns true only for the four pairs.
    /// </summary>
    private bool _updateCombinePet()
    {
        bool isRealtimePlayer = false;
        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.REALTIME ||
            Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM)
        {
            isRealtimePlayer = true;
        }

        bool isCombine = false;
        GameData.CHAR_ID playerCharID = Singleton<GameData>.Instance.SelectCharacter;
        GameData.PET_ID selectPetID = Singleton<GameData>.Instance.SelectPet;

        if (playerCharID == GameData.CHAR_ID.CHAR_SANTA)
        {
            if (selectPetID == GameData.PET_ID.PET_RUDOLPH && !isRealtimePlayer)
            {
                this._updateCombineCharacter(GameData.CHAR_ID.CHAR_SANTA, 0, true);
                isCombine = true;
            }
            else
            {
                this._updateCombineCharacter(GameData.CHAR_ID.CHAR_SANTA, 0, false);
            }
        }
        else if (playerCharID == GameData.CHAR_ID.CHAR_SNOWMAN)
        {
            if (selectPetID == GameData.PET_ID.PET_POLARBEAR && !isRealtimePlayer)
            {
                this._updateCombineCharacter(GameData.CHAR_ID.CHAR_SNOWMAN, 0, true);
                isCombine = true;
            }
            else
            {
                this._updateCombineCharacter(GameData.CHAR_ID.CHAR_SNOWMAN, 0, false);
            }
        }
        else if (playerCharID == GameData.CHAR_ID.CHAR_WOLFGIRL)
        {
            int skinIndex = Singleton<GameData>.Instance.CharacterPath[playerCharID].selectedSkinIndex;
            if (selectPetID == GameData.PET_ID.PET_WOLF && !isRealtimePlayer)
            {
                this._updateCombineCharacter(GameData.CHAR_ID.CHAR_WOLFGIRL, skinIndex, true);
                isCombine = true;
            }
            else
            {
                this._updateCombineCharacter(GameData.CHAR_ID.CHAR_WOLFGIRL, skinIndex, false);
            }
        }
        else if (playerCharID == GameData.CHAR_ID.CHAR_SWORDMAN)
        {
            if (selectPetID == GameData.PET_ID.PET_DONKEY && !isRealtimePlayer)
            {
                this._updateCombineCharacter(GameData.CHAR_ID.CHAR_SWORDMAN, 0, true);
                isCombine = true;
            }
            else
            {
                this._updateCombineCharacter(GameData.CHAR_ID.CHAR_SWORDMAN, 0, false);
            }
        }
        else if (playerCharID == GameData.CHAR_ID.CHAR_ANIMAL)
        {
            if (selectPetID != GameData.PET_ID.PET_EMPTY && !isRealtimePlayer)
            {
                this.Player.GetComponent<PlayerMove>().setLeftAniName("animal2_left");
                this.Player.GetComponent<PlayerMove>().setRightAniName("animal2_right");
                this.Player.GetComponent<PlayerMove>().setDropAniName("animal2_drop");
                this.Player.GetComponent<PlayerMove>().setDropHpAniName("animal2_drop_hp");
                this.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_animal2_speed");
            }
            else
            {
                this.Player.GetComponent<PlayerMove>().setLeftAniName("animal_left");
                this.Player.GetComponent<PlayerMove>().setRightAniName("animal_right");
                this.Player.GetComponent<PlayerMove>().setDropAniName("animal_drop");
                this.Player.GetComponent<PlayerMove>().setDropHpAniName("animal_drop_hp");
                this.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_animal_speed");
            }
        }
        return isCombine;
    }

    /// <summary>
    /// Runs on every step. On the first step of a run, while bStart is false, it hides the pet if
    /// it merged into the player, starts the dungeon boss and sets bStart, which lets Update begin
    /// draining from that frame on.
    /// </summary>
    private void _updateTutorial()
    {
        if (this.bStart == false)
        {
            if (this._updateCombinePet())
            {
                this.Pet.SetActive(false);
            }

            // boss start
            if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SOILEDCITY)
            {
                this.DungeonBoss.GetComponent<BossZombiePlayerMove>().startBoss(25);
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_HELLCITY)
            {
                this.DungeonBoss.GetComponent<BossDemonPlayerMove>().startBoss();
            }
			else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SPACECITY)
			{
            }
            this.bStart = true;
        }

        if (this._isActiveTutorial)
        {
            this._hideTutorial();
        }
    }

    /// <summary>
    /// Starts the after-step gauge flash. Hard, team and glass modes hand this to their own UI.
    /// Otherwise the effect bar is shown once per flash and not during a dash, and the full-gauge
    /// layer is added when the player reports a full gauge.
    /// </summary>
    private void _playGuageEffect()
    {
        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD)
        {
            this.gameUIManager.getHardModeUI().setGuageEffect();
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM)
        {
            this.gameUIManager.getTeamModeUI().setGuageEffect();
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS)
        {
            this.gameUIManager.getGlassModeUI().setGuageEffect();
        }
        else
        {
            if (!this._isStartDash && !this._isEffectGauge)
            {
                this.GuageBarEffect.enabled = true;
                if (this._playerMove.bFullGuage)
                {
                    this.GuageLayerFull.enabled = true;
                }
                this._isEffectGauge = true;
            }
        }
    }

    /// <summary>
    /// Clears the flash: in hard mode by restoring each bar's sprite, elsewhere by hiding the
    /// effect sprites.
    /// </summary>
    private void _initGuageEffect()
    {
        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD)
        {
            this._initHardModeGuageEffect();
        }
        else
        {
            this._initGauge();
        }
    }

    /// <summary>
    /// Adds the per-step gauge refill to whichever gauge the mode uses. The bonus map gets none,
    /// because its gauge is a timer. Each step also adds 0.03 to a charging transform gauge, so
    /// about 34 quick steps fill it, after which it switches to the active bar at full.
    /// </summary>
    private void _updateGuage()
    {
        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD)
        {
            gameUIManager.getHardModeUI().addHardModeGaugeBar(this.AddGuageSpeed);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS)
        {
            gameUIManager.getGlassModeUI().addGuage(this.AddGuageSpeed);
        }
        else
        {
            if (Singleton<GameData>.Instance.SelectMap != GameData.MAP_ID.MAP_BONUS)
            {
                this._addGaugeBar(this.AddGuageSpeed);
            }
        }

        if (this._isActiveTransformPanel)
        {
            if (this._isActiveTransform == false)
            {
                this.transformGauge.fillAmount += 0.03f;
                if (this.transformGauge.fillAmount >= 1.0f)
                {
                    this._isActiveTransform = true;
                    this.transformGauge.fillAmount = 0.0f;
                    this.transformGaugeActive.enabled = true;
                    this.transformGaugeActive.fillAmount = 1.0f;
                    this.transformGaugeOn.SetActive(true);
                    Singleton<GameData>.Instance.updateTransformCharacter(Singleton<GameData>.Instance.SelectCharacter, true);
                }
            }
        }

        if (this._isActivePetTransformPanel)
        {
            if (this._isActivePetTransform == false)
            {
                this.petTransformGauge.fillAmount += 0.03f;
                if (this.petTransformGauge.fillAmount >= 1.0f)
                {
                    this._isActivePetTransform = true;
                    this.petTransformGauge.fillAmount = 0.0f;
                    this.petTransformGaugeActive.enabled = true;
                    this.petTransformGaugeActive.fillAmount = 1.0f;
                    this.petTransformGaugeOn.SetActive(true);
                    Singleton<GameData>.Instance.updateTransformPet(Singleton<GameData>.Instance.SelectPet, true);
                }
            }
        }
    }

    /// <summary>
    /// Hides the effect bar and full layer only if a flash is showing, so repeated calls are cheap.
    /// </summary>
    private void _initGauge()
    {
        if (this._isEffectGauge)
        {
            this.GuageBarEffect.enabled = false;
            this.GuageLayerFull.enabled = false;
            this._isEffectGauge = false;
        }
    }

    /// <summary>
    /// Puts the player back on the stairs after a failure and resumes the run without restarting
    /// it. The pet trail drops the failed move's record, the player is placed from block positions,
    /// the gauge is refilled, the face sprite is reset and per-mode state is restored. bStart is
    /// set to false, so Update holds until the next tap re-runs the start actions.
    /// </summary>
    public void reviveCharacter()
    {
        bool isTurn = this.Player.GetComponent<PlayerMove>().getIsTurnFailed();
        bool isUp = this.Player.GetComponent<PlayerMove>().getIsUpFailed();
        bool isTurnCharacter = this.Player.GetComponent<PlayerMove>().getIsTurnCharacter();
        GameData.MODE_ID modeID = Singleton<GameData>.Instance.SelectMode;

        // to miss turn or up fail
        if (isTurn || isUp)
        {
            // The failed move recorded a position the player never kept, so it is removed to keep
            // the pet trail aligned with StaircaseCount.
            if (this.positionList.Count > 0)
            {
                this.positionList.RemoveAt(this.positionList.Count - 1);
            }
        }

        Singleton<GameData>.Instance.isUseRevive = true;

        // move character
        Vector3 moveVector = new Vector3();
        // A character that turned is placed one stair height below the next block's base. It is
        // shifted two block widths to the right when the failure was a missed climb or when the
        // current block is a turn.
        if (isTurnCharacter)
        {
            moveVector = this._stageManager.listStageBlock[Singleton<GameData>.Instance.StaircaseCount + 1].objBlock.transform.position - new Vector3(0, this.StaircaseSize.y / 2, 0);
            this.Player.transform.localPosition = moveVector;
            this.Player.transform.localPosition -= new Vector3(0, this.StaircaseSize.y * 1f, 0);

            if (isUp == true ||
                this._stageManager.listStageBlock[Singleton<GameData>.Instance.StaircaseCount].turn)
            {
                this.Player.transform.localPosition += new Vector3(this.StaircaseSize.x * 2f, 0.0f, 0.0f);
            }
        }
        else
        {
            // Otherwise the player is placed one stair height above the previous block's base.
            // This branch indexes StaircaseCount - 1, so it expects at least one stair climbed.
            moveVector = this._stageManager.listStageBlock[Singleton<GameData>.Instance.StaircaseCount - 1].objBlock.transform.position - new Vector3(0, this.StaircaseSize.y / 2, 0);
            this.Player.transform.localPosition = moveVector;
            this.Player.transform.localPosition += new Vector3(0, this.StaircaseSize.y * 1f, 0);
        }

        this.cameraMove.updatePosition();

        // Revive always refills the main gauge to full. Hard, torch, glass and team modes then
        // reset their own gauges below.
        this.GuageBar.fillAmount = 1f;
        this.GuageBarEffect.fillAmount = 1.0f;

        // to reset gauge bar
        if (modeID == GameData.MODE_ID.HARD)
        {
            this.gameUIManager.getHardModeUI().reviveHardMode();
        }
        else if (modeID == GameData.MODE_ID.WAVE)
        {
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().effectWave.transform.localPosition = new Vector3(0.0f, -300f, 0.0f);
        }
        this._initGauge();

        Singleton<GameData>.Instance.Failed = false;
        Singleton<GameData>.Instance.GamePlay = true;
        this.bStart = false;
        this.showUpTurnButton();

        // to reset face sprite
        string spriteFailedName = string.Empty;
        GameData.CharacterAniInfo charInfo = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter];
        // The default skin takes its face name from PlayerMove.charName, and other skins from the
        // skin's animation name. The four combined pairs use fixed names, and unlike
        // _updateCombinePet this check ignores whether the mode is REALTIME or TEAM.
        if (charInfo.selectedSkinIndex != 0)
        {
            spriteFailedName = charInfo.skinList[charInfo.selectedSkinIndex].aniName.name;
        }
        else
        {
            spriteFailedName = this.Player.GetComponent<PlayerMove>().charName;
        }

        GameData.CHAR_ID charID = Singleton<GameData>.Instance.SelectCharacter;
        GameData.PET_ID petID = Singleton<GameData>.Instance.SelectPet;
        string failedName = string.Empty;
        if (charID == GameData.CHAR_ID.CHAR_SANTA && petID == GameData.PET_ID.PET_RUDOLPH)
        {
            failedName = "character_santa2_3";
        }
        else if (charID == GameData.CHAR_ID.CHAR_SNOWMAN && petID == GameData.PET_ID.PET_POLARBEAR)
        {
            failedName = "character_snowman2_3";
        }
        else if (charID == GameData.CHAR_ID.CHAR_WOLFGIRL && petID == GameData.PET_ID.PET_WOLF)
        {
            if (Singleton<GameData>.Instance.CharacterPath[charID].selectedSkinIndex == 1)
            {
                failedName = "character_moonlightwolfgirl2_3";
            }
            else
            {
                failedName = "character_wolfgirl2_3";
            }
        }
        else if (charID == GameData.CHAR_ID.CHAR_SWORDMAN && petID == GameData.PET_ID.PET_DONKEY)
        {
            failedName = "character_swordman2_3";
        }
        else
        {
            failedName = "character_" + spriteFailedName + "_3";
        }

        this.Player.GetComponent<tk2dSprite>().SetSprite(failedName);
        this.Player.GetComponent<PlayerMove>().bDrop = false;
        // A failed turn has left the player facing the wrong way, so the x scale is flipped back.
        if (isTurn)
        {
            this.Player.transform.localScale = new Vector3(this.Player.transform.localScale.x * -1, 1, 1);
        }

        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().playContinueSound();
        this.stageObj.GetComponent<StageMgr>().playReviveEffect();
        this.stageObj.GetComponent<StageMgr>().hideBestObject();

        // Only normal and hard modes count revives toward the stored revive totals.
        if (modeID == GameData.MODE_ID.NORMAL ||
            modeID == GameData.MODE_ID.HARD)
        {
            ++Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.REVIVE_COUNT];
            ++Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.REVIVEALGEL_COUNT];
        }
        else if (modeID == GameData.MODE_ID.RELAY)
        {
            this.Player.GetComponent<PlayerMove>().initReviveData();
            this.gameUIManager.getRelayModeUI().resetRelayPlayer();
        }
        else if (modeID == GameData.MODE_ID.TORCH)
        {
            this.gameUIManager.getTorchModeUI().setGaugeMax();
        }
        else if (modeID == GameData.MODE_ID.GLASS)
        {
            this.gameUIManager.getGlassModeUI().setGuageMax();
            if (this._stageManager.listStageBlock[Singleton<GameData>.Instance.StaircaseCount].turn)
            {
                this._stageManager.listStageBlock[Singleton<GameData>.Instance.StaircaseCount].objBlock.GetComponent<tk2dSpriteAnimator>().Play("block_glass_turn");
            }
        }
        else if (modeID == GameData.MODE_ID.TEAM)
        {
            this.gameUIManager.getTeamModeUI().setGuageMax();
        }
        else if (modeID == GameData.MODE_ID.MEGAVOLT)
        {
            this.Player.SetActive(true);
        }
		else if (modeID == GameData.MODE_ID.DUNGEON_SOILEDCITY)
		{
			this.gameUIManager.getSoliedcityModeUI().resetBoss();
		}
		else if (modeID == GameData.MODE_ID.DUNGEON_SPACECITY)
		{
            this.gameUIManager.getSpacecityModeUI().resetBoss();
        }
    }

    /// <summary>
    /// Handles one climb step, which both taps and the dash use. The turn flag and the target
    /// position are read at the current StaircaseCount before it is incremented, and difficulty and
    /// gauge are updated before the counters move. A tap during a failure or miss only clears the
    /// gauge flash.
    /// </summary>
    private void _upCharacter()
	{
        if (Singleton<GameData>.Instance.Pause)
        {
            return;
        }

        if (Singleton<GameData>.Instance.Failed == false && Singleton<GameData>.Instance.isMiss == false)
        {
            this._isActiveGaugeEffect = true;
            this._gaugeEffectTime = 0f;

            // The background scrolls at 0.61 for the first 10 stairs and at fScrollSpeed after
            // that. On a run's first step bStart is still false at this point, so the scroll is
            // zeroed.
            if (Singleton<GameData>.Instance.StaircaseCount > 10)
            {
                this.scrollingMap.speed = -this.fScrollSpeed;
            }
            else
            {
                this.scrollingMap.speed = -0.61f;
            }

            if (this.bStart == false)
            {
                this.scrollingMap.speed = 0f;
            }

            this._updateTutorial();

            // scrolling block
            if (this._stageManager.nextHeightCount - 20 < Singleton<GameData>.Instance.StaircaseCount)
            {
                this._stageManager.NextBlock();
            }

            bool turn = this._stageManager.listStageBlock[Singleton<GameData>.Instance.StaircaseCount].turn;
            Vector3 vec = this._stageManager.listStageBlock[Singleton<GameData>.Instance.StaircaseCount + 1].objBlock.transform.position - new Vector3(0, this.StaircaseSize.y / 2, 0);
            this._checkIncreaseSpeed();
            this._playGuageEffect();
            this._updateGuage();

            Singleton<GameData>.Instance.StaircaseCount++;
            // The time-mode count goes down and the dragon count goes up on every step, whatever
            // mode is running.
            Singleton<GameData>.Instance.timeModeCount--;
            Singleton<GameData>.Instance.dragonModeCount++;

            this._playerMove.CharacterUp(vec, turn);
            this._updatePetMove(false);

            this.scrollingMap.MapScrollingUpdate(vec);
            this._getCoin();
            this._scoreEffect();
        }
        else
        {
            this._initGuageEffect();
        }
        // Set on every call, whether or not the player moved.
        Singleton<GameData>.Instance.isUpdatePlayerPosition = true;
    }

    /// <summary>
    /// Makes the pet follow the player three records behind, and only while a pet is selected.
    /// Entry k holds the player's spot after step k + 1. For example, after step 3 the test 0 &lt;
    /// 1 passes, the pet moves to entry 0 and its counter becomes 1, so it stays two stairs behind.
    /// The record for this step is appended last.
    /// </summary>
    private void _updatePetMove(bool isTurn)
    {
        if (Singleton<GameData>.Instance.SelectPet != GameData.PET_ID.PET_EMPTY)
        {
            if (this._petStairsCount < Singleton<GameData>.Instance.StaircaseCount - 2)
            {
                this._petMove.petAnimation(this.positionList[Singleton<GameData>.Instance.StaircaseCount - 3].walking);
                this._petMove.setPosition(this.positionList[Singleton<GameData>.Instance.StaircaseCount - 3].position, this.positionList[Singleton<GameData>.Instance.StaircaseCount - 3].isTurn);
                this._petStairsCount++;
            }

            this.positionList.Add(new PosInfo(this._playerMove.transform.localPosition, isTurn, this._playerMove.walking));
        }
    }

	/// <summary>
	/// Handles a turn step. It is identical to _upCharacter except that it leaves the scroll speed
	/// unchanged, moves with CharacterTurn, and records the step as a turn for the pet.
	/// </summary>
	private void _turnCharacter()
	{
        if (Singleton<GameData>.Instance.Pause)
        {
            return;
        }

        if (Singleton<GameData>.Instance.Failed == false && Singleton<GameData>.Instance.isMiss == false)
        {
            this._isActiveGaugeEffect = true;
            this._gaugeEffectTime = 0f;

            this._updateTutorial();

            // scrolling block
            if (this._stageManager.nextHeightCount - 20 < Singleton<GameData>.Instance.StaircaseCount)
            {
                this._stageManager.NextBlock();
            }

            bool turn = this._stageManager.listStageBlock[Singleton<GameData>.Instance.StaircaseCount].turn;
            Vector3 vec = this._stageManager.listStageBlock[Singleton<GameData>.Instance.StaircaseCount + 1].objBlock.transform.position - new Vector3(0, this.StaircaseSize.y / 2, 0);
            this._checkIncreaseSpeed();
            this._playGuageEffect();
            this._updateGuage();

            Singleton<GameData>.Instance.StaircaseCount++;
            Singleton<GameData>.Instance.timeModeCount--;
            Singleton<GameData>.Instance.dragonModeCount++;

            this._playerMove.CharacterTurn(vec, turn);
            this._updatePetMove(true);

            this.scrollingMap.MapScrollingUpdate(vec);
            this._getCoin();
            this._scoreEffect();
        }
        else
        {
            this._initGuageEffect();
        }
        Singleton<GameData>.Instance.isUpdatePlayerPosition = true;
    }

    public void onBonusUpButtonTouch()
    {
        this._upCharacter();
    }

    /// <summary>
    /// The left button turns and the right button climbs, unless UserData.bSwap swaps the two
    /// roles.
    /// </summary>
    public void onLeftButtonTouch()
    {
        if(Singleton<UserData>.Instance.bSwap)
        {
            this._upCharacter();
        }
        else
        {
            this._turnCharacter();
        }
        this.turnButtonAnimation.touchButtonAnimation();
    }

    public void onLeftButtonRelease()
    {
        this.turnButtonAnimation.releaseButtonAnimation();
    }

    public void onRightButtonTouch()
    {
        if (Singleton<UserData>.Instance.bSwap)
        {
            this._turnCharacter();
        }
        else
        {
            this._upCharacter();
        }
        this.upButtonAnimation.touchButtonAnimation();
    }

    public void onRightButtonRelease()
    {
        this.upButtonAnimation.releaseButtonAnimation();
    }

    /// <summary>
    /// Updates the counter label after a step in the way the mode needs, and runs the thief or
    /// ghost catch checks and the per-mode UI. It then shows the NEW marker once the run beats the
    /// stored best for normal, hard, wave or megavolt, after at least 100 stairs, or 50 in hard
    /// mode.
    /// </summary>
    private void _scoreEffect()
    {
        if (Singleton<GameData>.Instance.SelectMap == GameData.MAP_ID.MAP_BONUS)
        {
            this.guiCount.text = Singleton<GameData>.Instance.bonusInfo.coinCount.ToString();
        }
        else
        {
            this._handSpeedCount++;

            if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL ||
                Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT ||
                Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TORCH ||
                Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM ||
                Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS)
            {
                this.guiCount.text = Singleton<GameData>.Instance.StaircaseCount.ToString();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TIME_ATTACK ||
                Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.SPURT)
            {
                this.guiCount.text = Singleton<GameData>.Instance.timeModeCount.ToString();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.THIEF)
            {
                this._updateCatchThief();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.EVENT_MODE)
            {
                this._updateCatchVirginghost();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.RELAY)
            {
                this.gameUIManager.getRelayModeUI().updateRelayMode();
                this.guiCount.text = (Singleton<GameData>.Instance.relayModeCount + 1).ToString();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DRAGON)
            {
                // The dragon label counts down the stairs left to the next egg. When the count
                // reaches the maximum, for example 30 of 30, the egg index advances, the count
                // restarts at 0 and the next maximum comes from GameLevelData.
                int count = Singleton<GameData>.Instance.dragonModeMaxCount - Singleton<GameData>.Instance.dragonModeCount;
                this.guiCount.text = count.ToString();
                if (Singleton<GameData>.Instance.dragonModeCount == Singleton<GameData>.Instance.dragonModeMaxCount)
                {
                    Singleton<GameData>.Instance.dragonModeIndex++;
                    Singleton<GameData>.Instance.dragonModeCount = 0; // 계란을 부순 횟수를 0으로
                    Singleton<GameData>.Instance.dragonModeMaxCount = GameLevelData.getInstance().getDragonEggStairs(Singleton<GameData>.Instance.dragonModeIndex); // 다음 계란 부수는 개수
                }
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.BATTLE)
            {
                // Battle shows the stairs remaining to stageCondition.
                this.guiCount.text = (Singleton<GameData>.Instance.stageCondition - Singleton<GameData>.Instance.StaircaseCount).ToString();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.STAGE)
            {
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SOILEDCITY)
		    {
                this.gameUIManager.getSoliedcityModeUI().updateSoliedcityModeUI();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_HELLCITY)
            {
                this.gameUIManager.getHellcityModeUI().updateHellcityModeUI();
            }
		    else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SPACECITY)
		    {
                this.gameUIManager.getSpacecityModeUI().updateSpacecityUI();
            }
            else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.LIMITED_MODE)
            {
                this.guiCount.text = Singleton<GameData>.Instance.limitedItemCount.ToString();
            }
            else
            {
                this.guiCount.text = Singleton<GameData>.Instance.StaircaseCount.ToString();
            }
        }

        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL &&
            Singleton<GameData>.Instance.SelectMap != GameData.MAP_ID.MAP_BONUS)
        {
            if (Singleton<GameData>.Instance.StaircaseCount >= 100 &&
                Singleton<GameData>.Instance.StaircaseCount > Singleton<UserData>.Instance.BestScore &&
                this._isActiveScoreNew == false)
            {
                this.scoreNew.SetActive(true);
                this._isActiveScoreNew = false;
            }
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD &&
            Singleton<GameData>.Instance.SelectMap != GameData.MAP_ID.MAP_BONUS)
        {
            if (Singleton<GameData>.Instance.StaircaseCount >= 50 &&
                Singleton<GameData>.Instance.StaircaseCount > Singleton<UserData>.Instance.HardScore &&
                this._isActiveScoreNew == false)
            {
                this.scoreNew.SetActive(true);
                this._isActiveScoreNew = false;
            }
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.WAVE)
        {
            if (Singleton<GameData>.Instance.StaircaseCount >= 100 &&
                Singleton<GameData>.Instance.StaircaseCount > Singleton<UserData>.Instance.WaveScore &&
                this._isActiveScoreNew == false)
            {
                this.scoreNew.SetActive(true);
                this._isActiveScoreNew = false;
            }

            // Each step pushes the wave down 20 units while it is above -550. For example, -540
            // becomes -560, and it then stays there until _updateWaveMode raises it again.
            if (Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().effectWave.transform.localPosition.y > -550f)
            {
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().effectWave.transform.localPosition = Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().effectWave.transform.localPosition + new Vector3(0.0f, -20f, 0.0f);
            }
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT)
        {
            if (Singleton<GameData>.Instance.StaircaseCount >= 100 &&
                Singleton<GameData>.Instance.StaircaseCount > Singleton<UserData>.Instance.VoltScore &&
                this._isActiveScoreNew == false)
            {
                this.scoreNew.SetActive(true);
                this._isActiveScoreNew = false;
            }
        }
    }

    /// <summary>
    /// Coins are collected only while the run has not failed.
    /// </summary>
    private void _getCoin()
    {
        if (Singleton<GameData>.Instance.Failed == false)
        {
            this.stageManager.getCoin();
        }
    }

    /// <summary>
    /// Shows a video for the bonus reward with no completion callback, and reports the view.
    /// </summary>
    public void onShowBonusAdColonyVideo()
    {
        Singleton<GameData>.Instance.isShowAdColonyRechallenge = false;
        Singleton<GameData>.Instance.videoType = GameData.VIDEO_TYPE.bonus;
        Singleton<UserData>.Instance.showUnityAds(null);
        AnalyticsEventManager.getInstance().sendShowVideoAd(GameData.VIDEO_TYPE.bonus);
    }

    /// <summary>
    /// Ends the current run and rebuilds a fresh one. Dungeon and event modes, and a limited
    /// challenge, return to the map and mode saved before entering, unless this is a dungeon retry.
    /// The bonus map always returns to them and turns multitouch back on. Team mode restores the
    /// saved character. initGameManager then builds the run for whatever mode is left.
    /// </summary>
    public void onResetButtonTouch(bool isDungeonRetry = false)
    {
        this.bStart = false;
        this._isActiveGaugeEffect = false;
        this._gaugeEffectTime = 0f;
        this._isCheckAddSpeed = true;
        this._initGuageEffect();

        this.TestBG.GetComponent<ScrollingMap>().Reset();
        Singleton<GameData>.Instance.StaircaseCount = 0;

        // dungeon
        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_HELLCITY ||
            Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SOILEDCITY ||
            Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SPACECITY ||
            Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.EVENT_MODE)
        {
            if (isDungeonRetry == false)
            {
                Singleton<GameData>.Instance.SelectMap = Singleton<GameData>.Instance.SelectPreviousMap;
                Singleton<GameData>.Instance.SelectMode = Singleton<GameData>.Instance.SelectPreviousMode;
            }
        }
        // 토치 모드
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TORCH)
        {
            if (Singleton<GameData>.Instance.spriteMgr.GameUI.GetComponent<GameUIManager>().getTorchModeUI() != null)
            {
                Singleton<GameData>.Instance.spriteMgr.GameUI.GetComponent<GameUIManager>().getTorchModeUI().initTorchModeUI();
            }
        }

        // init limited mode
        if (Singleton<GameData>.Instance.isLimitedChallenge)
        {
            if (isDungeonRetry == false)
            {
                Singleton<GameData>.Instance.SelectMap = Singleton<GameData>.Instance.SelectPreviousMap;
                Singleton<GameData>.Instance.SelectMode = Singleton<GameData>.Instance.SelectPreviousMode;
                Singleton<GameData>.Instance.isLimitedChallenge = false;
            }
        }

        if (Singleton<GameData>.Instance.SelectMap == GameData.MAP_ID.MAP_BONUS)
        {
            Singleton<GameData>.Instance.SelectMap = Singleton<GameData>.Instance.SelectPreviousMap;
            Singleton<GameData>.Instance.SelectMode = Singleton<GameData>.Instance.SelectPreviousMode;
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().playBGM();

            GameObject.Find("Camera").GetComponent<UICamera>().allowMultiTouch = true;
        }

        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM)
        {
            if (Singleton<GameData>.Instance.isSetPreviousCharacter)
            {
                Singleton<GameData>.Instance.SelectCharacter = Singleton<GameData>.Instance.previousCharID;
                Singleton<GameData>.Instance.isSetPreviousCharacter = false;

                if (Singleton<GameData>.Instance.SelectCharacter == GameData.CHAR_ID.CHAR_RANDOM)
                {
                    Singleton<GameData>.Instance.isSelectRandomCharacter = true;
                    Singleton<GameData>.Instance.spriteMgr.checkSelectRandomCharacter();
                }
            }
        }
        this.initGameManager();
    }

    public void onReadyGamePlay()
    {
        this._readyGamePlay();
    }

    public void onPlayButtonResultPopup()
    {
        this._onReadyGamePlay(true);
    }

    public void onPlayButtonTouch()
    {
        this._onReadyGamePlay(false);
    }

    /// <summary>
    /// Stage and team modes first open a selection popup. Every other mode goes straight to play.
    /// </summary>
    private void _onReadyGamePlay(bool isResultPopup)
    {
        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.STAGE)
        {
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().showStagePopupUI(isResultPopup);
        }
        else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM)
        {
            Singleton<GameData>.Instance.spriteMgr.showTeamSelectPopupUI(isResultPopup);
        }
        else
        {
            this.onReadyGamePlay();
        }
    }

    public void onPlayDragonModeButtonOffTouch()
    {
        
    }

    public void onSelectDragonModeHomeButtonTouch()
    {
        this.onHomeButtonTouch(false);
    }

    /// <summary>
    /// Switches the UI to the in-game scene and re-applies the player's speed effect name from its
    /// current animation set.
    /// </summary>
    private void _readyGamePlay()
    {
        Singleton<GameData>.Instance.ChangeUI = true;
        Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_GAMEING;

        GameData.CHAR_ID charID = Singleton<GameData>.Instance.SelectCharacter;
        this.Player.GetComponent<PlayerMove>().setSpeedEffectName(this.Player.GetComponent<PlayerMove>().charAniName.speedEffectName);
    }

    public void onGemBgButtonTouch()
    {
        Singleton<GameData>.Instance.showGemShop();
    }

    public void onCoinBgButtonTouch()
    {
        Singleton<GameData>.Instance.showCoinShop();
    }

    /// <summary>
    /// Creates the stage object on first use and caches its StageMgr, then clears its blocks.
    /// </summary>
    private void _removeStage()
    {
        if (this.stageObj == null)
        {
            this.stageObj = (GameObject)Instantiate(this.StagePrefab);
            this.stageObj.transform.parent = this.transform;
            this._stageManager = this.stageObj.GetComponent<StageMgr>();
        }

        this._stageManager.removeStage();
    }

    /// <summary>
    /// Rebuilds the stage for a map. StaircaseCount goes back to 0 and the first block is switched
    /// inactive, as at the start of a run, before the background switches to the map.
    /// </summary>
    public void changeMap(GameData.MAP_ID mapID)
    {
        this._removeStage();

        this._stageManager.initStage();
        Singleton<GameData>.Instance.StaircaseCount = 0;
        this.StaircaseSize = new Vector2(this.stageObj.GetComponent<StageMgr>().fWidth, this.stageObj.GetComponent<StageMgr>().fHeight);
        this._stageManager.listStageBlock[Singleton<GameData>.Instance.StaircaseCount].objBlock.GetComponent<BlockManager>().setIsActive(false);
        this.scrollingMap.initScrollingMap(mapID);
    }

    /// <summary>
    /// Coroutine that waits fTime, adding deltaTime after each fixed-update yield, then returns the
    /// named label to white, stops its colour tween and hides coinOn. Touch input is turned back on
    /// even if the label is no longer found.
    /// </summary>
    IEnumerator NeedCoinAction(float fTime, string name, GameObject coinOn)
    {
        float nowTime = 0.0f;
        while (true)
        {
            if (nowTime >= fTime)
            {
                if (GameObject.Find(name) != null)
                {
                    GameObject.Find(name).GetComponent<UILabel>().color = Color.white;
                    GameObject.Find(name).GetComponent<TweenColor>().enabled = false;
                    coinOn.SetActive(false);
                }

                GameObject.Find("Camera").GetComponent<UICamera>().useTouch = true;
                break;
            }
            nowTime += Time.deltaTime;
            yield return new WaitForFixedUpdate();
        }
    }

    private void onRewardPanelTouch()
    {
        
    }

    /// <summary>
    /// Closes the review popup, marks it as answered and opens the review page. The No button
    /// closes it without marking it.
    /// </summary>
    public void onReviewYesTouch()
    {
        GameObject.Find("ReviewPanel").GetComponent<TweenScale>().ResetToBeginning();
        GameObject.Find("ReviewPanel").transform.localScale = new Vector3(0f, 0f, 1f);
        GameObject.Find("ReviewPopup").SetActive(false);
        Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.REVIEW_POPUP, true);
        this.onReviewButtonTouch();
    }

    public void onReviewNoTouch()
    {
        GameObject.Find("ReviewPanel").GetComponent<TweenScale>().ResetToBeginning();
        GameObject.Find("ReviewPanel").transform.localScale = new Vector3(0f, 0f, 1f);
        GameObject.Find("ReviewPopup").SetActive(false);
    }

    /// <summary>
    /// Saves data before returning to the start screen.
    /// </summary>
    public void onExitButtonTouch()
    {
        Singleton<SaveData>.Instance.updateSaveData();
        Singleton<GameData>.Instance.ChangeUI = true;
        Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;
    }

    /// <summary>
    /// Switches the stored game mode to normal, updates the mode buttons, clears the stage and
    /// resets the base gauge speed. The hard button does the same for hard mode.
    /// </summary>
    private void onNormalButtonTouch()
    {
        Singleton<UserData>.Instance.gameMode = GameData.MODE_ID.NORMAL;
        this.updateGameModeButton();

        this._removeStage();

        Singleton<GameData>.Instance.StaircaseCount = 0;
        this.StaircaseSize = new Vector2(this.stageObj.GetComponent<StageMgr>().fWidth, this.stageObj.GetComponent<StageMgr>().fHeight);
        this.stageObj.GetComponent<StageMgr>().listStageBlock[Singleton<GameData>.Instance.StaircaseCount].objBlock.GetComponent<BlockManager>().setIsActive(false);
        this._initGuageSpeed();
    }

    private void onHardButtonTouch()
    {
        Singleton<UserData>.Instance.gameMode = GameData.MODE_ID.HARD;
        this.updateGameModeButton();

        this._removeStage();

        Singleton<GameData>.Instance.StaircaseCount = 0;
        this.StaircaseSize = new Vector2(this.stageObj.GetComponent<StageMgr>().fWidth, this.stageObj.GetComponent<StageMgr>().fHeight);
        this.stageObj.GetComponent<StageMgr>().listStageBlock[Singleton<GameData>.Instance.StaircaseCount].objBlock.GetComponent<BlockManager>().setIsActive(false);

        this._initGuageSpeed();
    }

    /// <summary>
    /// Sets the base drain from the stored game mode: 0.5 a second for time attack and realtime,
    /// and 0.12 otherwise. At 0.12 the starting half bar empties in about 4.2 s.
    /// </summary>
    private void _initGuageSpeed()
    {
        if (Singleton<UserData>.Instance.gameMode == GameData.MODE_ID.TIME_ATTACK)
        {
            this.GuageSpeed = 0.5f;
        }
        else if (Singleton<UserData>.Instance.gameMode == GameData.MODE_ID.REALTIME)
        {
            this.GuageSpeed = 0.5f;
        }
        else
        {
            this.GuageSpeed = 0.12f;
        }
    }

    public void updateGameModeButton()
    {
        if (Singleton<UserData>.Instance.gameMode == GameData.MODE_ID.NORMAL)
        {
            this.NormalButtonOn.SetActive(true);
            this.HardButtonOn.SetActive(false);
        }
        else
        {
            this.NormalButtonOn.SetActive(false);
            this.HardButtonOn.SetActive(true);
        }
    }

    /// <summary>
    /// Pausing is refused after a failure, while the elevator arrival clip plays, and when the game
    /// is already paused. Setting timeScale to 0 makes Time.deltaTime 0, which freezes every gauge
    /// and timer that is driven by it.
    /// </summary>
    public void onPauseButtonTouch()
    {
        if (Singleton<GameData>.Instance.Failed == false && this._isPlayElevatorInAnimation == false)
        {
            if (Singleton<GameData>.Instance.Pause)
            {
                return;
            }

            Time.timeScale = 0f;
            Singleton<GameData>.Instance.Pause = true;
            Singleton<GameData>.Instance.spriteMgr.showPausePopup();
        }
    }

    /// <summary>
    /// timeScale is restored before the reset, so a paused game returns home running.
    /// </summary>
    public void onHomeButtonTouch(bool isDungeonRetry = false)
    {
        Time.timeScale = 1f;
        this.onResetButtonTouch(isDungeonRetry);
        Singleton<GameData>.Instance.Pause = false;
        Singleton<GameData>.Instance.GamePlay = false;
        Singleton<GameData>.Instance.ChangeUI = true;
        Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;
    }

    public void onShareButtonTouch()
    {
        AndroidPluginManager.GetInstance().AndroidPluginShare(Singleton<LanguageMgr>.Instance.GetShareMessage(), Singleton<LanguageMgr>.Instance.ShareImageNumber);
        Debug.Log(Singleton<LanguageMgr>.Instance.GetShareMessage());
    }

    public void onReviewButtonTouch()
    {
        AndroidPluginManager.GetInstance().AndroidPluginReview();
    }

    /// <summary>
    /// When the app goes to the background during live play, outside a quick match, loading or a
    /// tutorial popup, the game pauses itself. On resume, a quick match in progress is abandoned by
    /// marking this player as gone and disconnecting, and the provided pet is refreshed.
    /// </summary>
    private void OnApplicationPause(bool pause)
    {
        if (pause)
        {
            if (GPGSManager.getInstance().isStartQuickMatch == false &&
                Singleton<GameData>.Instance.UIScene == GameData.UI_SCENE.UI_GAMEING &&
                this.bStart &&
                Singleton<GameData>.Instance.isLoading == false &&
                Singleton<GameData>.Instance.isActiveTutorialPopup == false)
            {
                this.onPauseButtonTouch();
            }
        }
        else
        {
            if (GPGSManager.getInstance().isStartQuickMatch)
            {
                GPGSManager.getInstance().isLeftPlayer = true;
                GPGSManager.getInstance().DisconnectPlayer();
            }

            AndroidPluginManager.GetInstance().AndroidUpdateProvidedPet();
        }
    }

    /// <summary>
    /// Sets up daily missions when there are none. The first time the daily-update flag is seen, it
    /// re-creates them only if their reward was claimed and then sets the flag. After that, they
    /// are re-created when the day has changed and the reward was claimed.
    /// </summary>
    private void _updateDailyMission()
    {
        int nowDay = Singleton<GameData>.Instance.getNowDay();

        if (Singleton<UserData>.Instance.dailyMissionDataList.Count == 0)
        {
            Singleton<GameData>.Instance.initDailyMission(nowDay);
        }
        else
        {
            if (Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.IS_UPDATE_DAILY_MISSION] == false)
            {
                if (Singleton<UserData>.Instance.isGetDailyMissionReward)
                {
                    Singleton<GameData>.Instance.initDailyMission(nowDay);
                }
                Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.IS_UPDATE_DAILY_MISSION, true);
            }
            else
            {
                if (Singleton<UserData>.Instance.missionDailyCompleteDate != nowDay && Singleton<UserData>.Instance.isGetDailyMissionReward)
                {
                    Singleton<GameData>.Instance.initDailyMission(nowDay);
                }
            }
        }
    }

    private void onTutorialTouch()
    {
        this.Tutorial.SetActive(false);
    }

    /// <summary>
    /// Closes the notice and marks it as seen. The attendance popup follows if the player has not
    /// attended today, and otherwise weekly missions are set up.
    /// </summary>
    public void onCloseNoticePopup()
    {
        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().noticePanel.SetActive(false);
        Singleton<GameData>.Instance.isActiveNoticePopup = false;
        Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.IS_SHOW_SAVE_NOTICE, true);

        int nowDay = Singleton<GameData>.Instance.getNowDay();
        if (nowDay != Singleton<UserData>.Instance.attendDate)
        {
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().showAttendPopup();
        }
        else
        {
            Singleton<GameData>.Instance.initWeeklyMission();
        }
    }

    /// <summary>
    /// Records the video start times and saves the updated view count right away, before the ad
    /// plays, then hides the result popup's ad button and shows the ad.
    /// </summary>
    private void onShowUnityAdsButton()
    {
        Singleton<GameData>.Instance.nVideoCount = -1;

        Singleton<GameData>.Instance.startTimeUnityAds = Time.time;
        Singleton<GameData>.Instance.startTimeVideoAds = Time.time;

        Singleton<UserData>.Instance.showVideoCount++;
        Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SHOW_VIDEO_COUNT, Singleton<UserData>.Instance.showVideoCount.ToString());
        Singleton<SaveData>.Instance.updateSaveData();

        Singleton<GameData>.Instance.videoType = GameData.VIDEO_TYPE.result_popup;
        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().OverUI.GetComponent<ResultPopupManager>().hideUnityAdsButton();
        Singleton<UserData>.Instance.showUnityAds(null);
        AnalyticsEventManager.getInstance().sendShowVideoAd(GameData.VIDEO_TYPE.result_popup);
    }

    public void onPopupButtonTouch()
    {
        GameObject.Find("UnLookPopup").GetComponent<TweenScale>().ResetToBeginning();
        GameObject.Find("UnLookPopup").transform.localScale = new Vector3(0f, 0f, 1f);
        GameObject.Find("CharacterPopup").SetActive(false);
    }

	/// <summary>
	/// Enters the bonus map in normal mode. The current map and mode are saved as previous, so
	/// onResetButtonTouch can return to them. All bonus items are cleared and saved, and the gauge
	/// is set full with a 10-second timer before play starts.
	/// </summary>
	public void onBonusButtonTouch()
	{
        Singleton<GameData>.Instance.SelectPreviousMap = Singleton<GameData>.Instance.SelectMap;
        Singleton<GameData>.Instance.SelectMap = GameData.MAP_ID.MAP_BONUS;

        Singleton<GameData>.Instance.SelectPreviousMode = Singleton<GameData>.Instance.SelectMode;
        Singleton<GameData>.Instance.SelectMode = GameData.MODE_ID.NORMAL;


        this.updateGameManager();

        foreach (GameData.BONUS_TYPE type in Enum.GetValues(typeof(GameData.BONUS_TYPE)))
        {
            Singleton<UserData>.Instance.bonusDictionary[type] = false;
        }
        Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.BONUS_ITEM, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.bonusDictionary));
        Singleton<SaveData>.Instance.updateSaveData();

        this.GuageBar.fillAmount = 1.0f;
        this.GuageBarEffect.fillAmount = 1.0f;
        this._bonusMaxTime = 10.0f;
        Singleton<GameData>.Instance.bonusInfo.coinCount = 0;

		this.changeMap(Singleton<GameData>.Instance.SelectMap);
        this.onPlayButtonTouch();
    }

    public void onOpenInvitePopupButtonTouch()
    {
        this.isOpenInvitePopup = true;
        this.invitePopup.SetActive(true);
        this.invitePopup.GetComponent<InviteManager>().openInvite();
    }

    public void onOpenInviteInsertCodeButtonTouch()
    {
        this.invitePopup.SetActive(true);
        this.invitePopup.GetComponent<InviteManager>().openInsertCode();
    }

    public void onMapShopButtonTouch()
    {
        Singleton<GameData>.Instance.ChangeUI = true;
        Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_MAP_SHOP;
    }

    public void onMapShopButtonLockTouch()
    {
        this._activeLockPopup(PopupLockManager.POPUP_LOCK_TYPE.MAP);
    }

    public void onShopButtonTouch()
    {
        Singleton<GameData>.Instance.ChangeUI = true;
        Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_SHOP;
    }

    public void onButtonSkinShopTouch()
    {
        Singleton<GameData>.Instance.ChangeUI = true;
        Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_BUTTON_SKIN;
    }

    public void onStairsSkinShopTouch()
    {
        Singleton<GameData>.Instance.ChangeUI = true;
        Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_STAIRS_SKIN;
    }

    public void onSettingButtonTouch()
    {
        Singleton<GameData>.Instance.spriteMgr.showSettingUI();
    }

    public void onPetShopButtonTouch()
    {
        Singleton<GameData>.Instance.ChangeUI = true;
        Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_PET_SHOP;
    }

    private void onRankingButtonTouch()
    {
        GameCenter.ShowLeaderboardUI();
    }

    /// <summary>
    /// Opens the mission tab the player most likely needs: daily until its reward is claimed, then
    /// weekly, then level once every weekly reward is claimed. An empty weekly list counts as all
    /// claimed.
    /// </summary>
    public void onMissionButtonTouch()
    {
        if (Singleton<GameData>.Instance.isActiveMission == false)
        {
            return;
        }
        
        GameData.MAIN_MISSION_TYPE missionType = GameData.MAIN_MISSION_TYPE.DAILY;
        if (Singleton<UserData>.Instance.isGetDailyMissionReward)
        {
            bool isAllComplete = true;
            List<UserData.WeeklyMissionData> weeklyMissionList = Singleton<UserData>.Instance.getWeeklyMissionData();
            for (int i = 0; i < weeklyMissionList.Count; i++)
            {
                if (weeklyMissionList[i].isGetReward == false)
                {
                    isAllComplete = false;
                }
            }

            if (isAllComplete)
            {
                missionType = GameData.MAIN_MISSION_TYPE.LEVEL;
            }
            else
            {
                missionType = GameData.MAIN_MISSION_TYPE.WEEKLY;
            }
        }

        this.showMissionUI(missionType);
    }

    /// <summary>
    /// Opens the mission UI 60 units below centre on the given tab.
    /// </summary>
    public void showMissionUI(GameData.MAIN_MISSION_TYPE missionType)
    {
        GameObject missionUI = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.MISSION, Singleton<GameData>.Instance.spriteMgr.transform);
        missionUI.SetActive(true);
        missionUI.transform.localPosition = new Vector3(0f, -60f, 0f);
        missionUI.GetComponent<MissionManager>().updateMissionPopup(missionType);
    }

    /// <summary>
    /// Does nothing without a network. A signed-in player gets the match panel, which is created
    /// once and reused. Otherwise sign-in starts with PVP queued as the next action.
    /// </summary>
    public void onPlayRealTimeButtonTouch()
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            return;
        }

        if (GPGSManager.getInstance().isLoginGPGS)
        {
            if (this.matchPanel == null)
            {
                GameObject matchObj = (GameObject)Instantiate(this.matchUIPrefab);
                matchObj.transform.parent = Singleton<GameData>.Instance.UIMgr.transform;
                matchObj.transform.localScale = new Vector3(1f, 1f, 1f);
                matchObj.transform.localPosition = new Vector3(0f, 0f, 0f);
                this.matchPanel = matchObj;
            }

            this.matchPanel.SetActive(true);
            this.matchPanel.GetComponent<MatchPopup>().updateMatchPopup();
        }
        else
        {
            GPGSManager.getInstance().tryGameServiceLogin(GPGSManager.NEXT_EXCUTE.PVP);
        }
    }

    public void onShowDungeonPopup()
    {
        GameObject dungeonUI = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.DUNGEON, Singleton<GameData>.Instance.spriteMgr.transform);
        dungeonUI.SetActive(true);
        dungeonUI.GetComponent<DungeonPopupManager>().initDungeonPopup();
    }

    public void onShowEventEggPopup()
    {
        GameObject eventEggPopup = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("UI/EventRicecakePopupPrefab"));
        eventEggPopup.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
        eventEggPopup.transform.localScale = new Vector3(1f, 1f, 1f);
        eventEggPopup.transform.localPosition = new Vector3(0f, 0f, 0f);
        eventEggPopup.GetComponent<EventRicecakePopupManager>().initEventRicecakePopup();
    }

    public void onShowEventModePopup()
    {
        GameObject eventModePopup = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("EventMode/eventModePopupPrefab"));
        eventModePopup.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
        eventModePopup.transform.localScale = new Vector3(1f, 1f, 1f);
        eventModePopup.transform.localPosition = new Vector3(0f, 0f, 0f);
        eventModePopup.SetActive(true);
        eventModePopup.GetComponent<EventModePopupManager>().initEventModePopup();
    }

    public void onShowStatusHomePopup()
    {
        Singleton<GameData>.Instance.spriteMgr.hideOverObject();
        Singleton<GameData>.Instance.spriteMgr.MainUI.SetActive(false);

        GameObject statusUI = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.STATUS_HOME, Singleton<GameData>.Instance.spriteMgr.transform);
        statusUI.SetActive(true);
        statusUI.GetComponent<StatusHomeManager>().initStatusHome();
    }

    private void _showCharacterMissionUI()
    {
        GameObject characterMissionUI = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("UI/characterMissionUIPrefab"));
        characterMissionUI.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
        characterMissionUI.transform.localScale = new Vector3(1f, 1f, 1f);
        characterMissionUI.transform.localPosition = new Vector3(0f, 0f, 0f);
        characterMissionUI.SetActive(true);
        characterMissionUI.GetComponent<CharacterMissionUIManager>().initCharacterMissionUI();
    }

    /// <summary>
    /// Opens character missions directly once every dash character is cleared or a reward character
    /// is already chosen. Otherwise it first opens the dash-character picker, which calls
    /// _showCharacterMissionUI when done.
    /// </summary>
    public void onShowCharacterMissionPopup()
    {
        if (Singleton<UserData>.Instance.getIsDashCharacterAllClear())
        {
            this._showCharacterMissionUI();
        }
        else
        {
            if (Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_REWARD_CHARACTER) != 0)
            {
                this._showCharacterMissionUI();
            }
            else
            {
                GameObject dashSelectUI = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("UI/DashCharacterSelectPrefab"));
                dashSelectUI.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
                dashSelectUI.transform.localScale = new Vector3(1f, 1f, 1f);
                dashSelectUI.transform.localPosition = new Vector3(0f, 0f, 0f);
                dashSelectUI.SetActive(true);
                dashSelectUI.GetComponent<DashCharacterSelectManager>().initSelectDash(this._showCharacterMissionUI);
            }
        }
    }

    public void onShowLimitedPopup()
    {
        GameObject limitedPopup = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("UI/limitedUIPrefab"));
        limitedPopup.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
        limitedPopup.transform.localScale = new Vector3(1f, 1f, 1f);
        limitedPopup.transform.localPosition = new Vector3(0f, 0f, 0f);
        limitedPopup.GetComponent<LimitedPopupManager>().initLimitedPopup();
    }

    public void onShowEventNewyearPopup()
    {
        GameObject eventPopup = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("eventNewyearPopupPrefab"));
        eventPopup.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
        eventPopup.transform.localScale = new Vector3(1f, 1f, 1f);
        eventPopup.transform.localPosition = new Vector3(0f, 0f, 0f);
        eventPopup.SetActive(true);
        eventPopup.GetComponent<EventNewyearManager>().initEventNewyear();
    }

    public void onShowStatusUI()
    {
        GameObject statusPopup = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("UI/statusUIPrefab"));
        statusPopup.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
        statusPopup.transform.localPosition = new Vector3(0f, 0f, 0f);
        statusPopup.transform.localScale = new Vector3(1f, 1f, 1f);
        statusPopup.GetComponent<StatusPopupManager>().initStatusPopup(StatusPopupManager.STATUS_TAP.STATUS, null);
    }

    public void onShowNoticeUI()
    {
        GameObject noticePopup = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("UI/noticePopupUIPrefab"));
        noticePopup.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
        noticePopup.transform.localScale = new Vector3(1f, 1f, 1f);
        noticePopup.transform.localPosition = new Vector3(0f, 0f, 0f);
        noticePopup.SetActive(true);
        noticePopup.GetComponent<NoticeUIManager>().initNoticeUI();
    }

    public void onShowCafeHome()
    {
        AndroidPluginManager.GetInstance().AndroidShowCafeHome();
    }

    public void onShowSubMenuPopup()
    {
        GameObject subMenuPopup = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("UI/submenuUIPrefab"));
        subMenuPopup.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
        subMenuPopup.transform.localScale = new Vector3(1f, 1f, 1f);
        subMenuPopup.transform.localPosition = new Vector3(0f, 0f, 0f);
        subMenuPopup.SetActive(true);
        subMenuPopup.GetComponent<SubMenuPopupManager>().initSubMenuPopup();
    }

    public void onShowGachaPopup()
    {
        if (Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().GachaPopupUI == null)
        {
            GameObject gachaUI = (GameObject)Instantiate(this.gachaUIPrefab);
            gachaUI.transform.parent = Singleton<GameData>.Instance.UIMgr.transform;
            gachaUI.transform.localScale = new Vector3(1f, 1f, 1f);
            gachaUI.transform.localPosition = new Vector3(0f, 0f, 0f);

            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().GachaPopupUI = gachaUI;
        }
        AnalyticsEventManager.getInstance().sendTouchCount(GameData.ANALYTICS_TOUCH_TYPE.gacha);
        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().GachaPopupUI.SetActive(true);
        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().GachaPopupUI.GetComponent<GachaPopupManager>().initGachaPopup();
    }

    public void onShowGachaPopupLock()
    {
        this._activeLockPopup(PopupLockManager.POPUP_LOCK_TYPE.GACHA);
    }

    public void onAchievementButtonTouch()
    {
        GPGSManager.getInstance().showAchievementUI();
    }

    public void onSelectModeButtonTouch()
    {
        GameObject selectYModePopup = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("UI/selectModeUIPrefab"));
        selectYModePopup.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
        selectYModePopup.transform.localScale = new Vector3(1f, 1f, 1f);
        selectYModePopup.transform.localPosition = new Vector3(0f, 0f, 0f);
        selectYModePopup.GetComponent<SelectModePopupManager>().initSelectModePopup(this._onSelectMode);
    }

    /// <summary>
    /// Callback from the mode picker. It saves the current map and mode as previous so reset can
    /// return to them, switches to the chosen mode, rebuilds the world and starts play. Hard mode
    /// also switches the background music.
    /// </summary>
    private void _onSelectMode(GameData.MODE_ID modeID)
    {
        Singleton<GameData>.Instance.SelectPreviousMap = Singleton<GameData>.Instance.SelectMap;
        Singleton<GameData>.Instance.SelectPreviousMode = Singleton<GameData>.Instance.SelectMode;
        Singleton<GameData>.Instance.SelectMode = modeID;
        AnalyticsEventManager.getInstance().sendModePlay(modeID);
        Singleton<GameData>.Instance.isShowModeEffect = true;

        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD)
        {
            Singleton<GameData>.Instance.spriteMgr.playBGM();
        }

        this.updateGameManager();
        this.onPlayButtonTouch();
    }

    /// <summary>
    /// Keeps at most one mode effect on screen, replacing any earlier one, 350 units above centre.
    /// </summary>
    public void showModeEffect(GameData.MODE_ID modeID)
    {
        if (Singleton<GameData>.Instance.spriteMgr.modeEffect != null)
        {
            Destroy(Singleton<GameData>.Instance.spriteMgr.modeEffect);
            Singleton<GameData>.Instance.spriteMgr.modeEffect = null;
        }

        GameObject modeEffect = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("UI/modeEffectPrefab"));
        modeEffect.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
        modeEffect.transform.localPosition = new Vector3(0f, 350f, 0f);
        modeEffect.transform.localScale = new Vector3(1f, 1f, 1f);
        modeEffect.GetComponent<ModeEffectManager>().initModeEffect(modeID);

        Singleton<GameData>.Instance.spriteMgr.modeEffect = modeEffect;
    }

    public void onSelectModeButtonLockTouch()
    {
        this._activeLockPopup(PopupLockManager.POPUP_LOCK_TYPE.MODE);
    }

    /// <summary>
    /// Opens the shared lock popup set to the feature that is locked.
    /// </summary>
    private void _activeLockPopup(PopupLockManager.POPUP_LOCK_TYPE type)
    {
        GameObject lockPanel = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.LOCK_MODE, Singleton<GameData>.Instance.spriteMgr.transform);
        lockPanel.SetActive(true);
        lockPanel.GetComponent<PopupLockManager>().initPopup(type);
    }

    /// <summary>
    /// Passes the last captured screenshot, which stays null if none was taken, with the current
    /// stair count to the share popup.
    /// </summary>
    public void openSharePopup()
    {
        GameObject shareUI = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.SHARE, Singleton<GameData>.Instance.spriteMgr.transform);
        shareUI.SetActive(true);
        shareUI.GetComponent<SharePopupManager>().initSharePopup(this._screenShot, Singleton<GameData>.Instance.StaircaseCount, this._closeSharePopup);
    }

    /// <summary>
    /// Closing the share popup ends the run and moves to the game-over scene.
    /// </summary>
    private void _closeSharePopup()
    {
        Singleton<GameData>.Instance.GamePlay = false;
        Singleton<GameData>.Instance.ChangeUI = true;
        Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_OVER;
    }

    public void shareImage()
    {
        if (!this.isProcessing)
        {
            StartCoroutine(ShareScreenshot());
        }
    }

    /// <summary>
    /// Shows the share UI and captures the screen about 0.1 s later, once that UI has been drawn.
    /// </summary>
    public void showSharePopup()
    {
        Singleton<GameData>.Instance.showShareUI();
        this.StartCoroutine(this._sharePicture());
    }

    IEnumerator _sharePicture()
    {
        float nowTime = 0.0f;
        while (true)
        {
            if (nowTime >= 0.1f)
            {
                this.shareImage();
                break;
            }
            nowTime += Time.deltaTime;
            yield return new WaitForFixedUpdate();
        }
    }

    /// <summary>
    /// Captures a centred square of the screen. WaitForEndOfFrame lets ReadPixels read the finished
    /// frame. Multiplying height by width / height makes the height equal the width, so on a
    /// 1080x1920 screen the capture is 1080x1080, startPosY is 840, and reading starts at y = 420.
    /// </summary>
    public IEnumerator ShareScreenshot()
    {
        this.isProcessing = true;

        yield return new WaitForEndOfFrame();

        float width = Screen.width;
        float height = Screen.height;

        height *= width / height;
        int startPosY = (int)(Screen.height - height);

        Texture2D screenTexture = new Texture2D((int)width, (int)height, TextureFormat.RGB24, false);
        screenTexture.ReadPixels(new Rect(0, (int)(startPosY * 0.5), width, height), 0, 0);
        screenTexture.Apply();

        this._screenShot = screenTexture;

        // The top game UI is shown again after the capture, and the busy flag is cleared so
        // another share can run.
        Singleton<GameData>.Instance.showGameTopUI();
        this.isProcessing = false;
	}
}
