/*
 * Plays a pooled coin's animations and returns it to the pool after its collect animation.
 * playAnimation marks the pooled object in use and records its GOLDPIG type. getAnimation plays
 * the gem clip for GEM and getAniName otherwise, and its completion callback clears the in-use
 * flag.
 */
using UnityEngine;

public class CoinManager : MonoBehaviour {
    tk2dSpriteAnimator anim;

    public string getAniName;

    public enum COIN_TYPE {
        COIN,
        BIG_COIN,
        GREATE_COIN
    }

    public GameData.COIN_TYPE type;

    private StageMgr.GOLDPIG_TYPE _coinType;
    public StageMgr.GOLDPIG_TYPE coinType {
        get {
            return _coinType;
        }
    }

    void Awake() {
        anim = GetComponent<tk2dSpriteAnimator>();
    }

    /// <summary>
    /// The type defaults to IDLE, so calls that omit it make getAnimation use getAniName rather
    /// than the gem clip.
    /// </summary>
    public void playAnimation(string aniName, StageMgr.GOLDPIG_TYPE coinType = StageMgr.GOLDPIG_TYPE.IDLE) {
        _coinType = coinType;
        this.gameObject.GetComponent<MemoryPoolObject>().setUse(true);
        anim.Play(aniName);
    }

    public void getAnimation() {
        if(_coinType == StageMgr.GOLDPIG_TYPE.GEM) {
            anim.Play("gem_get");
        }
        else {
            anim.Play(getAniName);
        }
        anim.AnimationCompleted = completeGetAnimation;
    }

    void completeGetAnimation(tk2dSpriteAnimator sprite, tk2dSpriteAnimationClip clip) {
        this.gameObject.GetComponent<MemoryPoolObject>().setUse(false);
    }
}
