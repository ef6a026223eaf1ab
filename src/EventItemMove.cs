/*
 * Moves a grasshopper event item up the stage's stair blocks. activeItem places it at a stair
 * index with a facing. While the item is active and its index is at most 10 above
 * GameData.StaircaseCount, Update calls _upItem every 0.5 seconds. Each step moves the item to the
 * next block, alternates the left and right clips, mirrors it on turn blocks and advances the
 * index. playGetAnimation ends the movement and plays the collect clip. The completion callback,
 * set once in Awake, hides the item only after that collect clip.
 */
using UnityEngine;

public class EventItemMove : MonoBehaviour {
    public AudioClip itemSound;

    tk2dSpriteAnimator _anim;

    Transform _itemTransform;

    bool _isActiveItem;
    public bool isActiveItem {
        get {
            return _isActiveItem;
        }
    }

    /// <summary>
    /// Index into StageMgr.listStageBlock of the block the item is currently on.
    /// </summary>
    private int _nowStairsCount;
    public int stairsCount {
        get {
            return _nowStairsCount;
        }
    }

    /// <summary>
    /// Records whether the facing has been taken from the current block's isLeft. This happens on
    /// the first step after activation and again after the item reaches the last available block.
    /// </summary>
    private bool _isUpdateFlipX;

    private float _nowTime;
    private float _updateTime;

    bool _isWalking;

    bool _isGetAnimation;

    // Use this for initialization
    void Awake() {
        _anim = GetComponent<tk2dSpriteAnimator>();
        _anim.AnimationCompleted = _completeGetAnimation;
        _itemTransform = this.transform;
    }

    // Use this for initialization
    void Start() {
    }

    // Update is called once per frame
    void Update() {
        // Example: with StaircaseCount 20 the item keeps climbing up to index 30, and at 31 it
        // waits until the player climbs higher. While it waits, the timer does not advance.
        if (_isActiveItem && ((Singleton<GameData>.Instance.StaircaseCount + 10) >= (_nowStairsCount))) {
            // _nowTime builds up frame time, and the reset after a step spaces the steps
            // _updateTime seconds apart.
            if (_nowTime >= _updateTime) {
                _upItem();
                _nowTime = 0.0f;
            }

            _nowTime += Time.deltaTime;
        }
    }

    public void initEventItem() {
        _anim.Play("grasshopper_idle");
        _isActiveItem = false;
        this.gameObject.SetActive(false);
    }

    public void activeItem(int stairsCount, bool isLeft) {
        _isActiveItem = true;
        _isGetAnimation = false;

        _updateTime = 0.5f;

        this.gameObject.SetActive(true);

        _nowStairsCount = stairsCount;

        _isUpdateFlipX = false;

        // A negative x scale mirrors the sprite to face right instead of left.
        if (!isLeft) {
            this.gameObject.transform.localScale = new Vector3(-1.0f, 1.0f, 1.0f);
        }
        else {
            this.gameObject.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        }
    }

    void _upItem() {
        // Each step reads the block at the next index, so the item stops while that block does not
        // exist. With 10 blocks, index 9 stops here, and index 8 may move to block 9.
        if (Singleton<GameData>.Instance.GameManager.stageObj.GetComponent<StageMgr>().listStageBlock.Count <= (_nowStairsCount + 1)) {
            _isUpdateFlipX = false;
            return;
        }

        if (!_isUpdateFlipX) {
            bool itemLeft = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock[_nowStairsCount].isLeft;

            if (!itemLeft) {
                _itemTransform.localScale = new Vector3(-1.0f, 1.0f, 1.0f);
            }
            else {
                _itemTransform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            }

            _isUpdateFlipX = true;
        }

        bool isTurn = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock[_nowStairsCount].turn;

        Vector2 stairSize = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().StaircaseSize;
        Vector3? pos = null;
        // The target sits half a stair height below the next block's position. When the current
        // or the next block has no object the creature does not move, but the counter still advances.
        if (Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock[_nowStairsCount].objBlock != null
            && Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock[_nowStairsCount + 1].objBlock != null) {
            pos = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().listStageBlock[_nowStairsCount + 1].objBlock.transform.position - new Vector3(0.0f, stairSize.y / 2, 0.0f);
            // The clip is chosen from _isWalking before it is toggled, so successive moves
            // alternate the left and right clips.
            itemAnimation(_isWalking);
            setPosition((Vector3)pos, isTurn);

            _isWalking = !_isWalking;
        }

        _nowStairsCount++;
    }

    void _completeGetAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
        // The callback fires for every clip, including the walking ones, so only the collect clip
        // leads to the reset and hiding.
        if (_isGetAnimation) {
            _itemTransform.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            _anim.Play("grasshopper_idle");
            this.gameObject.SetActive(false);
        }
    }

    public void playGetAnimation() {
        _anim.Stop();

        _anim.Play("grasshopper_get");
        if (Singleton<GameData>.Instance.Sound) {
            this.GetComponent<AudioSource>().PlayOneShot(itemSound);
        }
        // Clearing the active flag stops Update from stepping the item during the collect clip.
        _isActiveItem = false;
        _isGetAnimation = true;
    }

    public void itemAnimation(bool isWalking) {
        if (isWalking) {
            _anim.Play("grasshopper_left");
        }
        else {
            _anim.Play("grasshopper_right");
        }
    }

    public void setPosition(Vector3 pos, bool isTurn) {
        _itemTransform.localPosition = pos;

        if (isTurn) {
            // A turn block reverses the current facing by negating the x scale.
            _itemTransform.localScale = new Vector3(_itemTransform.localScale.x * -1.0f, 1.0f, 1.0f);
        }
    }
}
