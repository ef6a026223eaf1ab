/*
 * Drives a boss demon that climbs the stage's stair blocks, one block per frame once started,
 * until it is a set number of steps past the player's staircase count. Awake builds the clip-name
 * table and the per-level timing list, and initBoss then places the demon and hooks the animator.
 * startBoss turns on the climb that Update runs through upEnemyCharacter, which moves, faces and
 * animates the demon and spawns little demons every few steps. playDropAni ends the run: it marks
 * the game failed yet successful and plays the damage clip, whose frame event starts the fall, and
 * a timed coroutine then shows the result popup.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BossDemonPlayerMove : MonoBehaviour {

    public GameObject damageEffectPrefab;

    public tk2dSpriteAnimator anim;
    public AudioClip DropSound;
    Transform _playerTransform;
    public bool walking;

    /// <summary>
    /// Shared by the three timed coroutines, and each resets it to 0 when done; two running at once
    /// would advance it together.
    /// </summary>
    float fTime = 0;            // Game Over 연출 타임
    int _moveEffectIndex;
    int _turnEffectIndex;

    bool _isActiveEffect;
    /// <summary>
    /// Set once facing has been read from a block and cleared only when no next block exists, so
    /// later steps only mirror the current scale on turns.
    /// </summary>
    bool _isUpdateFlipX;

    /// <summary>
    /// Set by the drop clip's frame event (eventInt 2); while true, FaileAction slides the demon
    /// downward.
    /// </summary>
    public bool bDrop = false;

    int _updateStairsCount;
    int _nowStairsCount;
    float _updateTime;
    float _nowTime;
    float _receiveUpdateTime;

    public bool isDrop {
        get { return _isDrop; }
    }

    bool _isDrop;
    bool _isPlayDropAction;

    bool _isPlayDrop;

    int _failedCount;
    int _decreaseUpdateCount;
    float _decreaseUpdateTime;

    public int stairsCount {
        get { return _nowStairsCount; }
    }

    GPGSManager.CONTINUE_TYPE _continueType;
    public GPGSManager.CONTINUE_TYPE continueType {
        get { return _continueType; }
        set { _continueType = value; }
    }

    DEMON_STATE _demonState;

    string _turnAniName = string.Empty;
    string _moveAniName = string.Empty;

    Dictionary<DEMON_STATE, Dictionary<DEMON_ANI_TYPE, string>> _zombieAniDic = new Dictionary<DEMON_STATE, Dictionary<DEMON_ANI_TYPE, string>>();

    /// <summary>
    /// Must run before initBoss, which indexes the five timing entries by dungeon level. _distance
    /// 7 is the lead over the player's count allowed in the HIGH state.
    /// </summary>
    void Awake() {
        _zombieAniDic[DEMON_STATE.HIGH] = new Dictionary<DEMON_ANI_TYPE, string>();
        _zombieAniDic[DEMON_STATE.HIGH][DEMON_ANI_TYPE.LEFT] = "modedemon_high_left";
        _zombieAniDic[DEMON_STATE.HIGH][DEMON_ANI_TYPE.RIGHT] = "modedemon_high_right";
        _zombieAniDic[DEMON_STATE.HIGH][DEMON_ANI_TYPE.DAMAGE] = "modedemon_drop";

        _zombieAniDic[DEMON_STATE.EMPTY] = new Dictionary<DEMON_ANI_TYPE, string>();
        _zombieAniDic[DEMON_STATE.EMPTY][DEMON_ANI_TYPE.LEFT] = "modedemon_low_left";
        _zombieAniDic[DEMON_STATE.EMPTY][DEMON_ANI_TYPE.RIGHT] = "modedemon_low_right";
        _zombieAniDic[DEMON_STATE.EMPTY][DEMON_ANI_TYPE.DAMAGE] = "modedemon_drop";

        _demonState = DEMON_STATE.HIGH;
        _distance = 7;

        _bossLevelList.Add(new ZombieBossInfo(0.25f, 0.01f));
        _bossLevelList.Add(new ZombieBossInfo(0.22f, 0.005f));
        _bossLevelList.Add(new ZombieBossInfo(0.2f, 0.005f));
        _bossLevelList.Add(new ZombieBossInfo(0.15f, 0.002f));
        _bossLevelList.Add(new ZombieBossInfo(0.12f, 0.001f));

        _isShield = true;
        _isActiveBoss = false;
    }

    public void setTransform() {
        _demonState = DEMON_STATE.EMPTY;
        _distance = 4;
    }

    #region Effect
    GameObject _damageEffect;

    private void _completeHitEffectAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
        _damageEffect.SetActive(false);
    }
    #endregion

    /// <summary>
    /// eventInt 1 plays the AudioSource's own clip; eventInt 2 sets bDrop, which starts the fall,
    /// and plays DropSound once. Sound plays only when GameData's Sound is on, but bDrop is set
    /// regardless.
    /// </summary>
    void AniEventTrigger(tk2dSpriteAnimator arg1, tk2dSpriteAnimationClip arg2, int arg3) {
        if (arg2.frames[arg3].eventInt == 1) {
            if (Singleton<GameData>.Instance.Sound)
                GetComponent<AudioSource>().Play();
        } else if (arg2.frames[arg3].eventInt == 2) {

            bDrop = true;

            if (Singleton<GameData>.Instance.Sound)
                GetComponent<AudioSource>().PlayOneShot(DropSound);
        }
    }

    /// <summary>
    /// Ignores its argument and waits 1.8 seconds, moving the falling demon on each step, then
    /// shows the result popup.
    /// </summary>
    IEnumerator IE_PlayerAni(float WaitTime) {

        WaitTime = 1.8f;

        while (true) {
            if (fTime >= WaitTime) {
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
    /// Works like IE_PlayerAni but waits 2.5 seconds, so playDropAni's 2.0 is overwritten.
    /// </summary>
    IEnumerator IE_PlayerAniDropGuage(float WaitTime) {

        WaitTime = 2.5f;

        while (true) {


            if (fTime >= WaitTime) {
                _completeDropAction();
                fTime = 0;
                break;
            }

            FaileAction();

            fTime += Time.deltaTime;
            yield return new WaitForFixedUpdate();
        }
    }


    IEnumerator IE_PlayerTimeFinish(float WaitTime) {

        WaitTime = 1.6f;

        while (true) {
            if (fTime >= WaitTime) {
                _completeDropAction();
                fTime = 0;
                break;
            }

            fTime += Time.deltaTime;
            yield return new WaitForFixedUpdate();
        }
    }

    IEnumerator WaveFailedAction(float WaitTime) {

        float nowTime = 0.0f;

        while (true) {
            if (nowTime >= WaitTime) {
                break;
            }

            nowTime += Time.deltaTime;
            yield return new WaitForFixedUpdate();
        }
    }

    void _completeDropAction() {
        Singleton<GameData>.Instance.showResultPopup();
    }

    bool _isActiveBoss;
    bool _isDashBoss;
    int _dashStairsCount;

    /// <summary>
    /// Enables the climb in Update. stairsCount returns _nowStairsCount, so _dashStairsCount
    /// becomes twice the current step, e.g. 30 at step 15.
    /// </summary>
    public void startBoss() {

        _isActiveBoss = true;
        _isDashBoss = true;

        _dashStairsCount = _nowStairsCount + stairsCount;

        Singleton<GameData>.Instance.GameManager.gameUIManager.getHellcityModeUI().playSound(HellcityModeUIManager.HELLCITY_SOUND.DEMON);
    }



    /// <summary>
    /// Places the demon on block stairsCount, lowered by half a stair height, and sets x scale -1
    /// when the block's isLeft is false. That block becomes the current step. The index must exist
    /// in listStageBlock.
    /// </summary>
    public void updatePosition(int stairsCount) {
        Vector3 v3 = Singleton<GameData>.Instance.GameManager.stageObj.GetComponent<StageMgr>().listStageBlock[stairsCount].objBlock.transform.position;
        transform.position = v3 - new Vector3(0, Singleton<GameData>.Instance.GameManager.StaircaseSize.y / 2, 0);

        if (!Singleton<GameData>.Instance.GameManager.stageObj.GetComponent<StageMgr>().listStageBlock[stairsCount].isLeft) {
            transform.localScale = new Vector3(-1, 1, 1);
        } else {
            transform.localScale = new Vector3(1, 1, 1);
        }

        _nowStairsCount = stairsCount;
    }

    bool _isShield;
    public bool isShield {
        get { return _isShield; }
    }

    /// <summary>
    /// Steps since the last little demon and the count that triggers the next one; the first
    /// threshold is 20, and later ones are drawn from _minCount to _maxCount.
    /// </summary>
    int _createLittleDemonCount;
    int _nowLittleDemonCount;

    int _distance;
    int _minCount;
    int _maxCount;


    /// <summary>
    /// Each time _receiveUpdateTime reaches messageUpdateTime, one miss is counted and the timer
    /// restarts at 0. The first four misses add 2 to 4 steps, since the integer Random.Range
    /// excludes 5; from the fifth on, the continue type becomes DROP_TURN.
    /// </summary>
    void _updateStairsProcess() {
        if (_receiveUpdateTime >= GPGSManager.getInstance().messageUpdateTime) {
            _failedCount++;

            if (_failedCount >= 5) {
                _continueType = GPGSManager.CONTINUE_TYPE.DROP_TURN;
            } else {
                _updateStairsCount += Random.Range(2, 5);
            }

            _receiveUpdateTime = 0f;
        }

        _receiveUpdateTime += Time.deltaTime;
    }

    void Update() {
        if (Singleton<GameData>.Instance.Failed)
            return;

        if (!Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isGameStart)
            return;

        if (_isPlayDropAction)
            return;

        if (_isActiveBoss) {
            // _nowTime is never reset, so after 0.01 seconds of active boss time this check passes
            // every frame and the demon climbs one block per frame. With the player at step 10 and
            // _distance 7, the demon climbs while at 17 or below and stops at 18.
            if (_nowTime >= 0.01f) {
                if (_nowStairsCount <= Singleton<GameData>.Instance.StaircaseCount + _distance) {
                    upEnemyCharacter(false);
                    _nowStairsCount++;
                }
            }

            _nowTime += Time.deltaTime;
        }
    }

    /// <summary>
    /// Reads the level from GameData's dungeonInfo, not from initBoss's argument; an unlisted level
    /// keeps the previous counts.
    /// </summary>
    void _initBossLevel() {
        switch (Singleton<GameData>.Instance.dungeonInfo.dungeonLevel) {
            case GameData.DUNGEON_LEVEL.VERYEASY:
                _minCount = 4;
                _maxCount = 6;
                break;
            case GameData.DUNGEON_LEVEL.EASY:
                _minCount = 3;
                _maxCount = 5;
                break;
            case GameData.DUNGEON_LEVEL.NORMAL:
                _minCount = 3;
                _maxCount = 5;
                break;
            case GameData.DUNGEON_LEVEL.HARD:
                _minCount = 3;
                _maxCount = 5;
                break;
            case GameData.DUNGEON_LEVEL.VERYHARD:
                _minCount = 5;
                _maxCount = 7;
                break;
        }
    }

    List<ZombieBossInfo> _bossLevelList = new List<ZombieBossInfo>();

    /// <summary>
    /// The level's enum value indexes the five-entry list, so it must be 0 to 4. The method resets
    /// the step counters, hooks AniEventTrigger and places the demon on step stairsCount.
    /// </summary>
    public void initBoss(GameData.DUNGEON_LEVEL dungeonLevel, int stairsCount) {
        int nLevel = System.Convert.ToInt32(dungeonLevel);

        _initBossLevel();
        _updateTime = _bossLevelList[nLevel].updateTime;
        _decreaseUpdateTime = _bossLevelList[nLevel].decreaseTime;



        _nowStairsCount = stairsCount;

        bDrop = false;
        walking = false;

        anim = GetComponent<tk2dSpriteAnimator>();
        anim.AnimationEventTriggered = AniEventTrigger;

        _playerTransform = transform;

        _turnEffectIndex = 0;
        _moveEffectIndex = 0;
        _nowLittleDemonCount = 0;
        _createLittleDemonCount = 20;
        _decreaseUpdateCount = 0;
        _isActiveEffect = true;

        updatePosition(stairsCount);

        playStandardAnimation();
    }

    public void hitBoss() {
        _isActiveBoss = false;
        _isShield = true;

        Singleton<GameData>.Instance.GameManager.gameUIManager.getSoliedcityModeUI().playSound(SoliedcityModeUIManager.SOLIEDCITY_SOUND.HIT);
    }

    /// <summary>
    /// Unhooks itself so it runs once, then restarts the boss unless the game has failed.
    /// </summary>
    private void _completeHitAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
        anim.AnimationCompleted = null;

        if (!Singleton<GameData>.Instance.Failed) {
            startBoss();
        }
    }

    public void playStandardAnimation() {
        GetComponent<tk2dSprite>().SetSprite("character_demonking_high_3");
    }

    public void updateStairsCount(GPGSManager.CONTINUE_TYPE conType, int count) {
        _continueType = conType;
        _updateStairsCount = count;
    }

    /// <summary>
    /// Moves the demon onto the block after _nowStairsCount, and Update increments the count
    /// afterwards. Without a next block nothing moves and _isUpdateFlipX is cleared. The current
    /// block's turn flag chooses CharacterTurn, which also mirrors the sprite, or CharacterUp.
    /// </summary>
    public void upEnemyCharacter(bool isDrop = false) {
        if (Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock.Count > _nowStairsCount + 1) {
            if (!_isUpdateFlipX) {
                bool bIsLeft = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock[_nowStairsCount].isLeft;

                if (!bIsLeft) {
                    _playerTransform.localScale = new Vector3(-1, 1, 1);
                }
                else {
                    _playerTransform.localScale = new Vector3(1, 1, 1);
                }

                _isUpdateFlipX = true;
            }

            bool bIsTurn = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock[_nowStairsCount].turn;
            Vector2 StaircaseSize = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().StaircaseSize;
            Vector3? vPos = null;



            // Checks and reads the position of the next block; when null the
            // position is left unchanged.
            if (Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock[_nowStairsCount + 1].objBlock != null)
                vPos = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock[_nowStairsCount + 1].objBlock.transform.position
                            - new Vector3(0, StaircaseSize.y / 2, 0);


            // Counted before the move, so a little demon spawns at the block being left.
            _createLittleDemon();

            if (bIsTurn) {
                CharacterTurn(vPos, bIsTurn);
            }
            else {
                CharacterUp(vPos, bIsTurn);
            }
        }
        else {
            _isUpdateFlipX = false;
        }
    }

    /// <summary>
    /// Spawns once the counter reaches the threshold, resets the counter to 0, and raises it to 1
    /// in the same call. With the first threshold of 20 the spawn comes on the 21st call; with a
    /// next threshold of 5, it comes 5 calls later. The + 1 makes the range inclusive.
    /// </summary>
    void _createLittleDemon() {
        if (_nowLittleDemonCount >= _createLittleDemonCount) {
            Singleton<GameData>.Instance
                .GameMgr
                .GetComponent<GameMgr>()
                .stageObj
                .GetComponent<StageMgr>()
                .createLittleDemon(_nowStairsCount);

            _nowLittleDemonCount = 0;
            _createLittleDemonCount = Random.Range(_minCount, _maxCount + 1);
        }

        _nowLittleDemonCount++;
    }

    void OnDestroy() {
    }

    public void setActiveEffect(bool isActive) {
        _isActiveEffect = isActive;
    }

    /// <summary>
    /// 캐릭터의 실패모션을 처리하는 부분
    /// </summary>
    void FaileAction() {
        // Falls 30 units per second once the drop event has fired.
        if (bDrop) {
            _playerTransform.Translate(new Vector3(0.0f, -30.0f, 0.0f) * Time.deltaTime);
        }
    }

    /// <summary>
    /// Alternates right and left clips on each step, using walking as the toggle.
    /// </summary>
    void CharacterMove(bool isEffect) {
        if (walking) {              // 왼쪽
            walking = false;
            anim.Play(_zombieAniDic[_demonState][DEMON_ANI_TYPE.LEFT]);
        }
        else {                              // 오른쪽
            walking = true;
            anim.Play(_zombieAniDic[_demonState][DEMON_ANI_TYPE.RIGHT]);
        }
    }

    /// <summary>
    /// Later calls return at once. Setting Failed stops Update here; the damage clip's event starts
    /// the fall, and the result popup follows after 2.5 seconds.
    /// </summary>
    public void playDropAni() {
        if (_isPlayDropAction)
            return;

        _isPlayDropAction = true;

        Singleton<GameData>.Instance.Failed = true;
        Singleton<GameData>.Instance.dungeonInfo.isSuccess = true;

        anim.Play(_zombieAniDic[_demonState][DEMON_ANI_TYPE.DAMAGE]);

        StartCoroutine(IE_PlayerAniDropGuage(2.0f));
    }

    void runCharacterTurnEffect(GameObject turnEffect) {
    }

    public void runCharacterUpEffect(GameObject moveEffect) {
    }

    /// <summary>
    /// With isTurn true, moves to vPos when given, mirrors the x scale and plays the next walk
    /// clip; with false, only mirrors and starts the timed fail coroutine.
    /// </summary>
    public void CharacterTurn(Vector3? vPos, bool isTurn) {
        if (isTurn == true) {
            bool isEffect = false;
            if (vPos != null)
                _playerTransform.position = (Vector3)vPos;

            _playerTransform.localScale = new Vector3(_playerTransform.localScale.x * -1,
                1,
                1
            );


            CharacterMove(isEffect);
        }
        else {
            _playerTransform.localScale = new Vector3(_playerTransform.localScale.x * -1,
                1,
                1
            );

            StartCoroutine(IE_PlayerAni(2.0f));
        }
    }

    /// <summary>
    /// With isTurn false, moves to vPos when given and plays the next walk clip; otherwise starts
    /// the timed fail coroutine without moving.
    /// </summary>
    public void CharacterUp(Vector3? vPos, bool isTurn) {
        if (isTurn == false) {
            bool isEffect = false;
            if (vPos != null)
                _playerTransform.position = (Vector3)vPos;

            CharacterMove(isEffect);
        }
        else {
            StartCoroutine(IE_PlayerAni(2.0f));
        }
    }

    void _checkTimeAttackFinish() {
    }

    /// <summary>
    /// Selects the clip set: HIGH from Awake, EMPTY after setTransform.
    /// </summary>
    public enum DEMON_STATE {
        HIGH,
        EMPTY,
    }

    public enum DEMON_ANI_TYPE {
        LEFT,
        RIGHT,
        DAMAGE,
    }

    public class ZombieBossInfo {
        private float _updateTime;
        private float _decreaseTime;

        public ZombieBossInfo(float updateTime, float decreaseTime) {
            _updateTime = updateTime;
            _decreaseTime = decreaseTime;
        }

        public float updateTime {
            get {
                return _updateTime;
            }
        }

        public float decreaseTime {
            get {
                return _decreaseTime;
            }
        }
    }
}
