/*
 * Animates a UFO boss with two laser attacks, a hit effect and four damage states. attackLaser1
 * and attackLaser2 start an attack only when none is running. Each attack plays a charge clip on
 * the emitters, and that clip's completion shows the beam lines. Update then moves the laser1
 * emitters or times laser2 until an off clip plays; its completion hides everything and clears the
 * attack flag. setState swaps the sprite and effect clips by damage level, and DROP marks the game
 * failed yet successful and plays the drop clip, whose completion shows the result popup.
 */
using UnityEngine;

public class BossUfoPlayerMove : MonoBehaviour {

    public GameObject laser1;
    public GameObject laserLine1;
    public GameObject laser2;
    public GameObject laserLine2;
    public GameObject hole;
    public GameObject lightLeftBig;
    public GameObject lightLeftSmall;
    public GameObject lightRightBig;
    public GameObject lightRightSmall;
    public GameObject damageEffect;
    public GameObject fire;

    public UISprite gaugeBar;

    /// <summary>
    /// At most one of these is true: each attack method refuses to start while either is set, and
    /// each flag is cleared only when its off clip completes.
    /// </summary>
    private bool _isOnLaser1 = false;
    private bool _isOnLaser2 = false;

    public enum UFO_STATE {
        FULL,
        MIDDLE,
        EMPTY,
        DROP
    }

    public enum LASER1_MOVE_STATE {
        RIGHT,
        CENTER
    }

    /// <summary>
    /// Local x positions of the left (laser1) and right (laser2) emitters during a laser1 attack.
    /// </summary>
    private float _laser1LeftMovePositionX;
    private float _laser1RightMovePositionX;

    /// <summary>
    /// 1 or 2, chosen at random in attackLaser1, and selects the movement path in Update.
    /// </summary>
    private int _laser1Pattern; 
    private UFO_STATE _ufoState;
    private LASER1_MOVE_STATE _laser1MoveState;
    private float _laserTime;
    private float _laser2AttackTime;
    private bool _isShowLaser1;

    /// <summary>
    /// Hooks the body and hit-effect animators once. The body's completion handler shows the result
    /// popup, and in this class only the DROP state plays a clip on the body.
    /// </summary>
    void Start() {

        GetComponent<tk2dSpriteAnimator>().AnimationEventTriggered = AniEventTrigger;
        GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeDropAnimation;

        damageEffect.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeDamageEffect;
    }

    void Update() {
        if (!Singleton<GameData>.Instance.GameManager.bStart)
            return;

        if (Singleton<GameData>.Instance.Failed)
            return;

        // Laser2 ends 3 seconds after shotLaser2, and the charge clip counts toward that time.
        if (_isOnLaser2) {
            if (_laser2AttackTime >= 3f) {
                _offLayer2();
            }

            _laser2AttackTime += Time.deltaTime;
        } else if (_isOnLaser1) {
            // Pattern 1: the emitters start at -2 and 2 and cross at 1 unit per second until the
            // left reaches 2 (after 4 seconds, with the right at -2). Then the left returns to 0
            // while the right moves right at 1.5 per second, so 2 seconds later the right is at 1
            // and the beam turns off.
            if (_laser1Pattern == 1) {
                if (_laser1MoveState == LASER1_MOVE_STATE.RIGHT) {
                    if (_laser1LeftMovePositionX < 2f) {
                        _laser1LeftMovePositionX += 1f * Time.deltaTime;
                        _laser1RightMovePositionX -= 1f * Time.deltaTime;
                    } else {
                        _laser1MoveState = LASER1_MOVE_STATE.CENTER;
                    }
                } else {
                    if (_laser1LeftMovePositionX > 0f) {
                        _laser1LeftMovePositionX -= 1f * Time.deltaTime;
                        _laser1RightMovePositionX += 1.5f * Time.deltaTime;
                    } else {
                        _offLayer1();
                    }
                }
            } else {
                // Pattern 2: both emitters move right together from -2 and 0 until the left
                // reaches 1 (right at 3). Then both move left until the left reaches -1 (right at
                // 1). Only the left position ends each phase.
                if (_laser1MoveState == LASER1_MOVE_STATE.RIGHT) {
                    if (_laser1LeftMovePositionX < 1f) {
                        _laser1LeftMovePositionX += 1f * Time.deltaTime;
                        _laser1RightMovePositionX += 1f * Time.deltaTime;
                    } else {
                        _laser1MoveState = LASER1_MOVE_STATE.CENTER;
                    }
                } else {
                    if (_laser1LeftMovePositionX > -1f) {
                        _laser1LeftMovePositionX -= 1f * Time.deltaTime;
                        _laser1RightMovePositionX -= 1f * Time.deltaTime;
                    } else {
                        _offLayer1();
                    }
                }
            }

            // Both positions are rewritten every frame of a laser1 attack, keeping their own y,
            // including while the charge clip plays.
            laser1.transform.localPosition = new Vector3(_laser1LeftMovePositionX, laser1.transform.localPosition.y, 0f);
            laser2.transform.localPosition = new Vector3(_laser1RightMovePositionX, laser2.transform.localPosition.y, 0f);
        }
    }

    /// <summary>
    /// Returns false without changes while any laser attack runs. Random.Range(0, 2) on ints gives
    /// 0 or 1, so each pattern is chosen half the time. The flag is set before the charge begins,
    /// so Update moves the emitters at once.
    /// </summary>
    public bool attackLaser1() {
        if (_isOnLaser1 || _isOnLaser2)
            return false;

        if (Random.Range(0, 2) == 0) {
            _laser1Pattern = 1;

            _laser1LeftMovePositionX = -2;
            laser1.transform.localPosition = new Vector3(_laser1LeftMovePositionX, laser1.transform.localPosition.y, 0f);

            _laser1RightMovePositionX = 2;
            laser2.transform.localPosition = new Vector3(_laser1RightMovePositionX, laser2.transform.localPosition.y, 0f);
        } else {
            _laser1Pattern = 2;

            _laser1LeftMovePositionX = -2;
            laser1.transform.localPosition = new Vector3(_laser1LeftMovePositionX, laser1.transform.localPosition.y, 0f);

            _laser1RightMovePositionX = 0f;
            laser2.transform.localPosition = new Vector3(_laser1RightMovePositionX, laser2.transform.localPosition.y, 0f);
        }

        _isOnLaser1 = true;
        shotLaser1();

        return true;
    }

    /// <summary>
    /// Uses the same guard as attackLaser1; the emitter positions are set in shotLaser2.
    /// </summary>
    public bool attackLaser2() {
        if (_isOnLaser1 || _isOnLaser2)
            return false;

        _isOnLaser2 = true;
        shotLaser2();

        return true;
    }



    /// <summary>
    /// Hides every laser part, the hole, the fire and the hit effect, and clears both attack flags.
    /// setState(FULL) does nothing if GameData is already failed, which leaves the body sprite and
    /// lights as they were.
    /// </summary>
    public void initBossUfo() {
        laser1.SetActive(false);
        laserLine1.SetActive(false);
        laser2.SetActive(false);
        laserLine2.SetActive(false);
        hole.SetActive(false);
        fire.SetActive(false);
        damageEffect.SetActive(false);

        _isOnLaser1 = false;
        _isOnLaser2 = false;



        setState(UFO_STATE.FULL);
    }

    /// <summary>
    /// Shows both emitters with their beams hidden. Only laser1's animator carries the completion
    /// callback, and that one callback moves both emitters on to the attack clip.
    /// </summary>
    public void shotLaser1() {
        laser1.SetActive(true);
        laserLine1.SetActive(false);
        laser2.SetActive(true);
        laserLine2.SetActive(false);
        _laser1MoveState = LASER1_MOVE_STATE.RIGHT;

        laser1.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeLaser1ChargeAnimation;
        laser1.GetComponent<tk2dSpriteAnimator>().Play("modespace_laser1_charge");
        laser2.GetComponent<tk2dSpriteAnimator>().Play("modespace_laser1_charge");
    }

    /// <summary>
    /// Unhooks itself first so later clips on laser1 do not trigger it again.
    /// </summary>
    private void _completeLaser1ChargeAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
        laser1.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = null;
        laser1.GetComponent<tk2dSpriteAnimator>().Play("modespace_laser_attack1");
        laser2.GetComponent<tk2dSpriteAnimator>().Play("modespace_laser_attack1");

        laserLine1.GetComponent<tk2dSprite>().SetSprite("character_ufo_raser_1");
        laserLine1.SetActive(true);

        laserLine2.GetComponent<tk2dSprite>().SetSprite("character_ufo_raser_1");
        laserLine2.SetActive(true);
    }

    /// <summary>
    /// Only laserLine1's completion ends the attack; laserLine2 plays the same clip alongside it.
    /// </summary>
    private void _offLayer1() {
        laserLine1.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeOffLaser1Animation;
        laserLine1.GetComponent<tk2dSpriteAnimator>().Play("modespace_laser1_off");
        laserLine2.GetComponent<tk2dSpriteAnimator>().Play("modespace_laser1_off");
    }

    /// <summary>
    /// Clearing _isOnLaser1 here is what lets the next attack start.
    /// </summary>
    private void _completeOffLaser1Animation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
        laserLine1.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = null;

        laser1.SetActive(false);
        laserLine1.SetActive(false);
        laser2.SetActive(false);
        laserLine2.SetActive(false);

        _isOnLaser1 = false;
    }

    /// <summary>
    /// Resets the 3-second timer used in Update and fixes the emitters at -2 and 2, since laser2
    /// does not move.
    /// </summary>
    public void shotLaser2() {
        laser1.SetActive(true);
        laserLine1.SetActive(false);
        laser2.SetActive(true);
        laserLine2.SetActive(false);
        _laser2AttackTime = 0;

        laser1.transform.localPosition = new Vector3(-2, laser1.transform.localPosition.y, 0f);
        laser2.transform.localPosition = new Vector3(2, laser2.transform.localPosition.y, 0f);

        laser1.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeLaser2ChargeAnimation;
        laser1.GetComponent<tk2dSpriteAnimator>().Play("modespace_laser2_charge");
        laser2.GetComponent<tk2dSpriteAnimator>().Play("modespace_laser2_charge");
    }

    private void _completeLaser2ChargeAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
        laser1.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = null;
        laser1.GetComponent<tk2dSpriteAnimator>().Play("modespace_laser_attack2");
        laser2.GetComponent<tk2dSpriteAnimator>().Play("modespace_laser_attack2");

        laserLine1.GetComponent<tk2dSprite>().SetSprite("character_ufo_raser2_1");
        laserLine1.SetActive(true);

        laserLine2.GetComponent<tk2dSprite>().SetSprite("character_ufo_raser2_1");
        laserLine2.SetActive(true);
    }

    private void _offLayer2() {
        laserLine1.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeShotLaser2Animation;
        laserLine1.GetComponent<tk2dSpriteAnimator>().Play("modespace_laser2_off");
        laserLine2.GetComponent<tk2dSpriteAnimator>().Play("modespace_laser2_off");
    }

    private void _completeShotLaser2Animation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
        laserLine1.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = null;

        laser1.SetActive(false);
        laserLine1.SetActive(false);
        laser2.SetActive(false);
        laserLine2.SetActive(false);

        _isOnLaser2 = false;
    }

    /// <summary>
    /// Places the hit at x -2, 0 or 2, each with a one-in-three chance, and plays the missile clip,
    /// which _completeDamageEffect hides again. The gauge bar's fillAmount is set to gauge and runs
    /// from 0 to 1.
    /// </summary>
    public void playDamageEffect(float gauge) {

        int nRandom = Random.Range(0, 3);

        if (nRandom == 2) {
            damageEffect.transform.localPosition = new Vector3(-2f, 0, 0);
        } else if (nRandom == 1) {
            damageEffect.transform.localPosition = new Vector3(0f, 0, 0);
        } else {
            damageEffect.transform.localPosition = new Vector3(2f, 0, 0);
        }

        damageEffect.SetActive(true);
        damageEffect.GetComponent<tk2dSpriteAnimator>().Play("modespace_missile_attack");

        gaugeBar.fillAmount = gauge;
    }

    private void _completeDamageEffect(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
        damageEffect.SetActive(false);
    }

    /// <summary>
    /// Ignored once GameData is failed, so after DROP no further state change applies. Any value
    /// other than MIDDLE, EMPTY or DROP takes the FULL branch, which leaves the hole as initBossUfo
    /// or an earlier state set it.
    /// </summary>
    public void setState(UFO_STATE ufoState) {
        if (Singleton<GameData>.Instance.Failed)
            return;

        if (ufoState == UFO_STATE.MIDDLE) {
            GetComponent<tk2dSprite>().SetSprite("character_ufo_2");
            fire.SetActive(true);
            fire.GetComponent<tk2dSpriteAnimator>().Play("modespace_ufo_fire");

            hole.SetActive(true);
            hole.GetComponent<tk2dSpriteAnimator>().Play("modespace_ufo_hole_middle");

            lightLeftBig.GetComponent<tk2dSpriteAnimator>().Play("modespace_ufo_light_big_middle");
            lightLeftSmall.GetComponent<tk2dSpriteAnimator>().Play("modespace_ufo_light_small_middle");

            lightRightBig.GetComponent<tk2dSpriteAnimator>().Play("modespace_ufo_light_big_middle");
            lightRightSmall.GetComponent<tk2dSpriteAnimator>().Play("modespace_ufo_light_small_middle");
        } else if (ufoState == UFO_STATE.EMPTY) {
            GetComponent<tk2dSprite>().SetSprite("character_ufo_3");
            fire.SetActive(true);
            fire.GetComponent<tk2dSpriteAnimator>().Play("modespace_ufo_smoke_empty");

            hole.SetActive(true);
            hole.GetComponent<tk2dSpriteAnimator>().Play("modespace_ufo_hole_empty");

            lightLeftBig.GetComponent<tk2dSpriteAnimator>().Play("modespace_ufo_light_big_empty");
            lightLeftSmall.GetComponent<tk2dSpriteAnimator>().Play("modespace_ufo_light_small_empty");

            lightRightBig.GetComponent<tk2dSpriteAnimator>().Play("modespace_ufo_light_big_empty");
            lightRightSmall.GetComponent<tk2dSpriteAnimator>().Play("modespace_ufo_light_small_empty");
        } else if (ufoState == UFO_STATE.DROP) {
            fire.SetActive(false);

            // Marking the game failed stops Update and later setState calls; the drop clip's
            // completion then shows the result popup.
            Singleton<GameData>.Instance.Failed = true;
            Singleton<GameData>.Instance.dungeonInfo.isSuccess = true;

            GetComponent<tk2dSpriteAnimator>().Play("modespace_drop");
        } else {
            GetComponent<tk2dSprite>().SetSprite("character_ufo_1");
            fire.SetActive(true);
            fire.GetComponent<tk2dSpriteAnimator>().Play("modespace_ufo_fire");

            lightLeftBig.GetComponent<tk2dSpriteAnimator>().Play("modespace_ufo_light_big_full");
            lightLeftSmall.GetComponent<tk2dSpriteAnimator>().Play("modespace_ufo_light_small_full");

            lightRightBig.GetComponent<tk2dSpriteAnimator>().Play("modespace_ufo_light_big_full");
            lightRightSmall.GetComponent<tk2dSpriteAnimator>().Play("modespace_ufo_light_small_full");
        }

        _ufoState = ufoState;
    }

    /// <summary>
    /// Plays the attached AudioSource on frames with eventInt 1 when sound is on; other event
    /// values are ignored.
    /// </summary>
    void AniEventTrigger(tk2dSpriteAnimator arg1, tk2dSpriteAnimationClip arg2, int arg3) {
        if (arg2.frames[arg3].eventInt == 1) {
            if (Singleton<GameData>.Instance.Sound)
                GetComponent<AudioSource>().Play();
        }
    }

    private void _completeDropAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
        Singleton<GameData>.Instance.showResultPopup();
    }
}
