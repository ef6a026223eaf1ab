/*
 * Shows a dust effect on demand. playAnimation activates the object and plays dustAniName. The
 * completion callback hides the object again and sets itself to null, so later clips on this
 * animator do not trigger it.
 */
using UnityEngine;

public class DustManager : MonoBehaviour {
    tk2dSpriteAnimator anim;

    public string dustAniName;

    void Awake() {
        anim = GetComponent<tk2dSpriteAnimator>();
    }

    // Use this for initialization
    public void initAnimation() {
        this.gameObject.SetActive(false);
    }

    public void playAnimation() {
        this.gameObject.SetActive(true);
        anim.Play(dustAniName);
        anim.AnimationCompleted = completeGetAnimation;
    }

    void completeGetAnimation(tk2dSpriteAnimator sprite, tk2dSpriteAnimationClip clip) {
        this.gameObject.SetActive(false);
		anim.AnimationCompleted = null;
    }
}
