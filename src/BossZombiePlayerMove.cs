/*
 * Drives a zombie boss that climbs the stage's staircase of blocks, one block per timer tick in
 * Update. initBoss must run first: it reads the level's step interval and slowdown from
 * _bossLevelList, caches the animator and transform, and places the boss on its starting block.
 * startBoss starts a fast shielded dash over a given number of blocks, after which the boss walks
 * at _updateTime, which grows every 70 steps, and pushes the player's playDropHpAction while it is
 * BOSS_MAX_COUNT or more stairs past GameData.StaircaseCount. hitBoss stops the boss, lowers its
 * state HIGH, MIDDLE, LOW, EMPTY and restarts a 30-block dash when the hit clip ends; a hit in
 * EMPTY wins the dungeon and opens the result popup.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class BossZombiePlayerMove : MonoBehaviour
{
    /// <summary>
    /// Second key into _zombieAniDic: LEFT and RIGHT alternate on each step, and DAMAGE is played
    /// on a hit or a drop.
    /// </summary>
    public enum ZOMBIE_ANI_TYPE
    {
        LEFT,
        RIGHT,
        DAMAGE
    };

    /// <summary>
    /// Boss health stage, lowered one step by each hitBoss; a hit while EMPTY ends the fight.
    /// </summary>
    public enum ZOMBIE_STATE
    {
        HIGH,
        MIDDLE,
        LOW,
        EMPTY
    };

    /// <summary>
    /// Speed settings for one dungeon level: updateTime is the seconds between walking steps after
    /// a dash, and decreaseTime is added to it every 70 steps, so the boss slows down over time.
    /// </summary>
    public class ZombieBossInfo
    {
        float _updateTime;
        float _decreaseTime;

        public  ZombieBossInfo( float updateTime, float decreaseTime )
        {
            _updateTime = updateTime;
            _decreaseTime = decreaseTime;
        }

        public float updateTime
        {
            get { return _updateTime; }
        }

        public float decreaseTime
        {
            get { return _decreaseTime; }
        }
    }

    public GameObject damageEffectPrefab;
    public tk2dSpriteAnimator anim;
    public AudioClip DropSound;
    
    private Transform _playerTransform;
    /// <summary>
    /// Index into StageMgr.listStageBlock of the block the boss stands on; every step adds one.
    /// </summary>
    int _nowStairsCount;
    
    public bool walking;
    /// <summary>
    /// Timer shared by the three result coroutines; each adds deltaTime to it and resets it to 0
    /// when it finishes.
    /// </summary>
    private float fTime;
    private int _moveEffectIndex;
    private int _turnEffectIndex;

    string _turnAniName = string.Empty;
    string _moveAniName = string.Empty;

    private bool _isActiveEffect;
    private bool _isUpdateFlipX;

    /// <summary>
    /// Set by animation frame event 2; while it is true, FaileAction slides the boss downward.
    /// </summary>
    public bool bDrop;

    int _updateStairsCount;
    /// <summary>
    /// Current seconds between walking steps, seeded by initBoss from the level table and raised in
    /// Update.
    /// </summary>
    float _updateTime;
    /// <summary>
    /// Time since the last step, reset to 0 after each one, in both dash and walk modes.
    /// </summary>
    float _nowTime;
    float _receiveUpdateTime;
    bool _isDrop;
    bool _isPlayDropAction;
    bool _isPlayDrop;

    int _failedCount;

    int _decreaseUpdateCount;
    float _decreaseUpdateTime;
    GPGSManager.CONTINUE_TYPE _continueType;

    /// <summary>
    /// Clip names by health stage, then by animation type, filled in Awake.
    /// </summary>
    Dictionary<ZOMBIE_STATE, Dictionary<ZOMBIE_ANI_TYPE, string> > _zombieAniDic = new Dictionary<ZOMBIE_STATE, Dictionary<ZOMBIE_ANI_TYPE, string> >();
    ZOMBIE_STATE _zombieState;
    GameObject _damageEffect;
    bool _isActiveBoss;

    bool _isDashBoss;
    /// <summary>
    /// Stair index at which the current dash ends and the shield drops.
    /// </summary>
    int _dashStairsCount;

    bool _isHidePlayer;

    /// <summary>
    /// One entry per dungeon level, picked in initBoss by the level's integer value, so that value
    /// must be 0 to 4.
    /// </summary>
    List<ZombieBossInfo> _bossLevelList = new List<ZombieBossInfo>();
    public bool     isDrop
    {
        get { return _isDrop; }
    }

    public int stairsCount
    {
        get { return _nowStairsCount; }
    }

    public GPGSManager.CONTINUE_TYPE continueType
    {
        get { return _continueType; }
        set { _continueType = value; }
    }

    bool _isShield;
    public bool isShield
    {
        get { return _isShield; }
    }

    public ZOMBIE_STATE zombieState
    {
        get { return _zombieState; }
    }

    /// <summary>
    /// EMPTY reuses the low walking clips but has its own drop clip for damage.
    /// </summary>
    private void Awake()
    {
        _zombieAniDic[ ZOMBIE_STATE.HIGH ] = new Dictionary<ZOMBIE_ANI_TYPE, string>();
        _zombieAniDic[ ZOMBIE_STATE.HIGH ][ ZOMBIE_ANI_TYPE.LEFT ] = "modezombie_high_left";
        _zombieAniDic[ ZOMBIE_STATE.HIGH ][ ZOMBIE_ANI_TYPE.RIGHT ] = "modezombie_high_right";
        _zombieAniDic[ ZOMBIE_STATE.HIGH ][ ZOMBIE_ANI_TYPE.DAMAGE ] = "modezombie_high_damage";

        _zombieAniDic[ ZOMBIE_STATE.MIDDLE ] = new Dictionary<ZOMBIE_ANI_TYPE, string>();
        _zombieAniDic[ ZOMBIE_STATE.MIDDLE ][ ZOMBIE_ANI_TYPE.LEFT ] = "modezombie_middle_left";
        _zombieAniDic[ ZOMBIE_STATE.MIDDLE ][ ZOMBIE_ANI_TYPE.RIGHT ] = "modezombie_middle_right";
        _zombieAniDic[ ZOMBIE_STATE.MIDDLE ][ ZOMBIE_ANI_TYPE.DAMAGE ] = "modezombie_middle_damage";

        _zombieAniDic[ ZOMBIE_STATE.LOW ] = new Dictionary<ZOMBIE_ANI_TYPE, string>();
        _zombieAniDic[ ZOMBIE_STATE.LOW ][ ZOMBIE_ANI_TYPE.LEFT ] = "modezombie_low_left";
        _zombieAniDic[ ZOMBIE_STATE.LOW ][ ZOMBIE_ANI_TYPE.RIGHT ] = "modezombie_low_right";
        _zombieAniDic[ ZOMBIE_STATE.LOW ][ ZOMBIE_ANI_TYPE.DAMAGE ] = "modezombie_low_damage";

        _zombieAniDic[ ZOMBIE_STATE.EMPTY ] = new Dictionary<ZOMBIE_ANI_TYPE, string>();
        _zombieAniDic[ ZOMBIE_STATE.EMPTY ][ ZOMBIE_ANI_TYPE.LEFT ] = "modezombie_low_left";
        _zombieAniDic[ ZOMBIE_STATE.EMPTY ][ ZOMBIE_ANI_TYPE.RIGHT ] = "modezombie_low_right";
        _zombieAniDic[ ZOMBIE_STATE.EMPTY ][ ZOMBIE_ANI_TYPE.DAMAGE ] = "modezombie_drop";

        // The boss starts at full health with the shield up and inactive until startBoss.
        _zombieState = ZOMBIE_STATE.HIGH;
        _bossLevelList.Add( new ZombieBossInfo( 0.3f, 0.01f ) );
        _bossLevelList.Add( new ZombieBossInfo( 0.24f, 0.005f ) );
        _bossLevelList.Add( new ZombieBossInfo( 0.17f, 0.003f ) );
        _bossLevelList.Add( new ZombieBossInfo( 0.12f, 0.002f ) );
        _bossLevelList.Add( new ZombieBossInfo( 0.095f, 0.001f ) );

        _isShield = true;
        _isActiveBoss = false;

        // The hit effect is a hidden child at the boss's origin; hitBoss shows it, and its
        // completion callback hides it again.
        GameObject damageEffect = (GameObject)Instantiate( damageEffectPrefab );
        damageEffect.transform.parent = this.transform;
        damageEffect.transform.localScale = new Vector3( 1f, 1f, 1f );
        damageEffect.transform.localPosition = new Vector3( 0f, 0f, 0f );

        damageEffect.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeHitEffectAnimation;
        damageEffect.SetActive( false );
        _damageEffect = damageEffect;
    }

    void _completeHitEffectAnimation( tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip )
    {        
        _damageEffect.SetActive( false );
    }

    /// <summary>
    /// Handles tk2d frame events: eventInt 1 plays the AudioSource's own clip, and 2 starts the
    /// slide and plays DropSound; sound plays only when GameData.Sound is on.
    /// </summary>
    void AniEventTrigger(tk2dSpriteAnimator arg1, tk2dSpriteAnimationClip arg2, int arg3)
    {
        if (arg2.frames[arg3].eventInt == 1)
        {
            if (Singleton<GameData>.Instance.Sound)
                this.GetComponent<AudioSource>().Play();
        }
        else if (arg2.frames[arg3].eventInt == 2)
        {
            bDrop = true;

            if (Singleton<GameData>.Instance.Sound)
                this.GetComponent<AudioSource>().PlayOneShot(DropSound);
        }
    }

    /// <summary>
    /// Each fixed update it slides the boss through FaileAction until fTime reaches 1.8 s, then
    /// shows the result popup.
    /// </summary>
    IEnumerator IE_PlayerAni(float WaitTime)
    {
        WaitTime = 1.8f;
        while (true)
        {
            if (fTime >= WaitTime)
            {
                _completeDropAction();
                fTime = 0;
                break;
            }
            FaileAction();
            fTime += Time.deltaTime;
            yield return new WaitForFixedUpdate();
        }
    }

    /// <summary>
    /// Same slide-then-popup loop with a 1.0 s wait; hitBoss's final hit and playDropAni use it.
    /// </summary>
    IEnumerator IE_PlayerAniDropGuage(float WaitTime)
    {
        WaitTime = 1.0f;
        while (true)
        {
            if (fTime >= WaitTime)
            {
                _completeDropAction();
                fTime = 0;
                break;
            }
            FaileAction();
            fTime += Time.deltaTime;
            yield return new WaitForFixedUpdate();
        }
    }

    /// <summary>
    /// Waits 1.6 s without sliding, then shows the result popup.
    /// </summary>
    IEnumerator IE_PlayerTimeFinish(float WaitTime)
    {
        WaitTime = 1.6f;
        while (true)
        {
            if (fTime >= WaitTime)
            {
                _completeDropAction();
                fTime = 0;
                break;
            }
            fTime += Time.deltaTime;
            yield return new WaitForFixedUpdate();
        }
    }

    /// <summary>
    /// Waits until WaitTime seconds of deltaTime have passed, then ends without any other effect.
    /// </summary>
    IEnumerator WaveFailedAction(float WaitTime)
    {
        float nowTime = 0f;
        while (true)
        {
            if (nowTime >= WaitTime)
                break;

            nowTime += Time.deltaTime;
            yield return new WaitForFixedUpdate();
        }
    }


    private void _completeDropAction()
    {
        Singleton<GameData>.Instance.showResultPopup();
    }

    /// <summary>
    /// Example: from stair 40 with stairsCount 30, Update steps every 0.02 s until stair 70, then
    /// clears the dash and the shield.
    /// </summary>
    public void startBoss( int stairsCount )
    {
        _isActiveBoss = true;
        _isDashBoss = true;
        _dashStairsCount = _nowStairsCount + stairsCount;

        Singleton<GameData>.Instance.GameManager.gameUIManager.getSoliedcityModeUI().playSound( SoliedcityModeUIManager.SOLIEDCITY_SOUND.RUN );
    }

    /// <summary>
    /// Snaps to the block at stairsCount, half a stair height below its centre, mirrored with x
    /// scale -1 when that block is not a left block.
    /// </summary>
    public void updatePosition( int stairsCount )
    {
        Vector3 objPos = Singleton<GameData>.Instance.GameManager.stageObj.GetComponent<StageMgr>().listStageBlock[ stairsCount ].objBlock.transform.position;
        this.transform.position = objPos - new Vector3( 0f, Singleton<GameData>.Instance.GameManager.StaircaseSize.y / 2f, 0f );

        if( !Singleton<GameData>.Instance.GameManager.stageObj.GetComponent<StageMgr>().listStageBlock[ stairsCount ].isLeft )
        {
            this.transform.localScale = new Vector3( -1f, 1f, 1f );
        }
        else
        {
            this.transform.localScale = new Vector3( 1f, 1f, 1f );
        }

        _nowStairsCount = stairsCount;
    }

    /// <summary>
    /// Each time messageUpdateTime seconds pass it counts a failure: the fifth switches the
    /// continue type to DROP_TURN, and the others add 2 to 4 to _updateStairsCount, since
    /// Random.Range's int maximum is exclusive.
    /// </summary>
    void _updateStairsProcess()
    {
        if( _receiveUpdateTime >= GPGSManager.getInstance().messageUpdateTime )
        {
            _failedCount++;
            if( _failedCount >= 5 )
            {
                _continueType = GPGSManager.CONTINUE_TYPE.DROP_TURN;
            }
            else
            {
                _updateStairsCount = ( int )( _updateStairsCount + Random.Range( 2, 5 ) );
            }
            _receiveUpdateTime = 0f;
        }

        _receiveUpdateTime += Time.deltaTime;
    }

    void Update()
    {
        if (Singleton<GameData>.Instance.Failed || !Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isGameStart )
            return;

        // Once the drop animation has begun, the boss stops climbing.
        if( _isPlayDropAction )
            return;

        if( _isActiveBoss )
        {
            // boss

            if( _isDashBoss )
            {
                // Dash mode takes one step every 0.02 s, whatever the level's interval.
                if( _nowTime >= 0.02f )
                {
                    upEnemyCharacter();
                    _nowStairsCount++;
                    if( _dashStairsCount <= _nowStairsCount )
                    {
                        _isDashBoss = false;
                        _isShield = false;
                    }

                    _nowTime = 0f;
                }
                    
                _nowTime += Time.deltaTime;
            }
            else
            {
                if( _nowTime >= _updateTime )
                {
                    upEnemyCharacter();
                    _nowStairsCount++;
                    _decreaseUpdateCount++;

                    // Checked on each walking step, so the player's drop action is called again on
                    // every step while the gap stays at BOSS_MAX_COUNT or more.
                    if( _nowStairsCount - Singleton<GameData>.Instance.StaircaseCount >= SoliedcityModeUIManager.BOSS_MAX_COUNT )
                    {
                        Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().playDropHpAction();
                    }

                    // Example at level 0: the interval is 0.3 s, becomes 0.31 s after 70 steps and
                    // 0.32 s after 140, so the boss slows down.
                    if( _decreaseUpdateCount >= 70 )
                    {
                        _updateTime += _decreaseUpdateTime;
                        _decreaseUpdateCount = 0;
                    }

                    _nowTime = 0f;
                }
                    
                _nowTime += Time.deltaTime;
            }
        }
    }

    public void initBoss( GameData.DUNGEON_LEVEL dungeonLevel, int stairsCount )
    {
        // The enum's integer value indexes the five-entry level table.
        int nIndex = System.Convert.ToInt32( dungeonLevel );
        _updateTime = _bossLevelList[ nIndex ].updateTime;
        _decreaseUpdateTime = _bossLevelList[ nIndex ].decreaseTime;

        _nowStairsCount = stairsCount;

        bDrop = false;
        walking = false;
        anim = this.GetComponent<tk2dSpriteAnimator>();
        // The animator and _playerTransform are cached here, and the step code needs both, so
        // steps before initBoss would find them unset.
        anim.AnimationEventTriggered = AniEventTrigger;

        _playerTransform = this.transform;

        _turnEffectIndex = 0;
        _moveEffectIndex = 0;
        _isHidePlayer = false;
        _decreaseUpdateCount = 0;

        _isActiveEffect = true;

        // It does not set _isActiveBoss, so the boss stays put until startBoss.
        updatePosition( stairsCount );

        playStandardAnimation();
    }

    /// <summary>
    /// The damage clip is chosen from the state before it is lowered, so the first hit plays the
    /// HIGH damage clip.
    /// </summary>
    public void hitBoss()
    {
        _isActiveBoss = false;
        _isShield = true;

        _damageEffect.SetActive( true );
        _damageEffect.GetComponent<tk2dSpriteAnimator>().Play( "modezombie_hit" );

        // The callback is set before Play so it fires at the end of this damage clip and starts
        // the next dash.
        anim.AnimationCompleted = _completeHitAnimation;

        // animation change
        anim.Play( _zombieAniDic[ _zombieState ][ ZOMBIE_ANI_TYPE.DAMAGE ] );

        Singleton<GameData>.Instance.GameManager.gameUIManager.getSoliedcityModeUI().playSound( SoliedcityModeUIManager.SOLIEDCITY_SOUND.HIT );

        if( _zombieState == ZOMBIE_STATE.HIGH )
        {
            _zombieState = ZOMBIE_STATE.MIDDLE;
        }
        else if( _zombieState == ZOMBIE_STATE.MIDDLE )
        {
            _zombieState = ZOMBIE_STATE.LOW;
        }
        else if( _zombieState == ZOMBIE_STATE.LOW )
        {
            _zombieState = ZOMBIE_STATE.EMPTY;
        }
        else if( _zombieState == ZOMBIE_STATE.EMPTY ) // dead
        {
            // Setting Failed stops Update and keeps _completeHitAnimation from starting a dash;
            // the sorting order lifts the sprite, and the popup follows after 1 s.
            Singleton<GameData>.Instance.Failed = true;
            this.GetComponent<tk2dSprite>().SortingOrder = 7;
            StartCoroutine( IE_PlayerAniDropGuage( 2f ) );

            Singleton<GameData>.Instance.dungeonInfo.isSuccess  = true;
        }
    }

    /// <summary>
    /// Clears itself so it runs once per hit; the dash restarts only if the game has not already
    /// ended.
    /// </summary>
    void _completeHitAnimation( tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip )
    {
        anim.AnimationCompleted = null;

        if( !Singleton<GameData>.Instance.Failed )
            startBoss( 30 );
    }

    public void playStandardAnimation()
    {
        // Sets the same fixed sprite whatever the health stage.
        this.GetComponent<tk2dSprite>().SetSprite( "character_modezombie_high_3" );
    }
    
    public void updateStairsCount( GPGSManager.CONTINUE_TYPE conType, int count )
    {
        _continueType = conType;
        _updateStairsCount = count;
    }

    /// <summary>
    /// Makes one step: on the last block it hides, otherwise it moves to the next block, either
    /// turning or going straight up.
    /// </summary>
    public void upEnemyCharacter( bool isDrop = false )
    {
        // 마지막 스테이지에 있을 경우
        if( Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock.Count <= _nowStairsCount + 1 )
        {
            // Clearing the flip flag makes the facing be read again from the block when the boss
            // reappears.
            _isUpdateFlipX = false;
            gameObject.transform.GetComponent<Renderer>().enabled = false;
            _isHidePlayer = true;
            return;
        }

        if( _isHidePlayer )
        {
            gameObject.transform.GetComponent<Renderer>().enabled = true;
            _isHidePlayer = false;
        }

        // Facing comes from the current block only when the flag is clear; after that, turn blocks
        // mirror the x scale in CharacterTurn.
        if( !_isUpdateFlipX )
        {
            bool isLeft = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock[ _nowStairsCount ].isLeft;
            if( !isLeft )
                _playerTransform.localScale = new Vector3( -1f, 1f, 1f );
            else
                _playerTransform.localScale = new Vector3( 1f, 1f, 1f );
            _isUpdateFlipX = true;
        }

        // The current block's turn flag picks the branch; p stays null when the next block has no
        // object, and then the position is unchanged but the walk clip still alternates.
        bool bTurn = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock[ _nowStairsCount ].turn;
        Vector2 sizeStaircase = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().StaircaseSize;
        Vector3? p = null;

        // Checks and moves to the next block, index _nowStairsCount + 1, kept in range by the
        // check above.
        if( Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock[ _nowStairsCount + 1 ].objBlock != null )
            p = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock[ _nowStairsCount + 1 ].objBlock.transform.position - new Vector3( 0, sizeStaircase.y / 2, 0 );

        // Both calls get bTurn matching their first branch, so from here they always move and
        // never start the falling coroutine.
        if( bTurn )
        {
            CharacterTurn( p, bTurn );
        }
        else
        {
            CharacterUp( p, bTurn );
        }
    }

    void OnDestroy()
    {
    }

    public void setActiveEffect( bool isActive )
    {
        _isActiveEffect = isActive;
    }

    //슬라이딩
    void FaileAction()
    {
        // Moves the boss down 30 units per second, but only after frame event 2 sets bDrop.
        if (bDrop)
            _playerTransform.Translate(new Vector3(0, -30.0f * Time.deltaTime, 0));
    }
    
    //캐릭터 이동
    void CharacterMove(bool isEffect)
    {
        // walking records which clip played last, so the clips alternate LEFT, RIGHT, LEFT on each
        // step.
        if( walking )
        {
            walking = false;
            anim.Play( _zombieAniDic[ _zombieState ][ ZOMBIE_ANI_TYPE.LEFT ] );
        }
        else
        {
            walking = true;
            anim.Play( _zombieAniDic[ _zombieState ][ ZOMBIE_ANI_TYPE.RIGHT ] );
        }
    }

    public void playDropAni()
    {
        // Only the first call acts; the flag also makes Update return, which stops the climbing.
        if( _isPlayDropAction )
            return;

        _isPlayDropAction = true;

        anim.Play( _zombieAniDic[ _zombieState ][ ZOMBIE_ANI_TYPE.DAMAGE ] );
        StartCoroutine( IE_PlayerAniDropGuage( 2f ) );
    }

    void runCharacterTurnEffect( GameObject turnEffect )
    {
    }

    public void runCharacterUpEffect( GameObject moveEffect )
    {
    }

    /// <summary>
    /// With isTurn, it moves to vPos, mirrors the facing and plays the next walk clip; otherwise it
    /// mirrors and starts the falling coroutine.
    /// </summary>
    public void CharacterTurn(Vector3? vPos, bool isTurn)
    {
        if (isTurn)
        {
            var isEffect = false;

            if (vPos != null)
                _playerTransform.position = vPos.Value;

            this._playerTransform.localScale = new Vector3(this._playerTransform.localScale.x * -1, 1f, 1);

            CharacterMove(isEffect);
        }
        else
        {
            this._playerTransform.localScale = new Vector3(this._playerTransform.localScale.x * -1, 1f, 1);
            StartCoroutine(IE_PlayerAni(2.0f));
        }
    }

    /// <summary>
    /// With isTurn false, it moves to vPos, keeps the facing and plays the next walk clip;
    /// otherwise it starts the falling coroutine.
    /// </summary>
    public void CharacterUp(Vector3? vPos, bool isTurn)
    {
        if (!isTurn)
        {
            const bool isEffect = false;

            if (vPos != null)
            {
                _playerTransform.position = vPos.Value;
            }

            this.CharacterMove(isEffect);
        }
        else
        {
            this.StartCoroutine(this.IE_PlayerAni(2.0f));
        }
    }
}
