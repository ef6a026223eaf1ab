/*
 * Plays the ready clip on its own tk2d animator. When any clip on that animator completes, it
 * invokes the callback last passed to playReadyAnimation; Awake wires the handler once.
 */
using UnityEngine;

public class ReadyAnimationManager : MonoBehaviour {

    private tk2dSpriteAnimator anim;

    //Start°ÔÀÓ Startaction ÀÌ°É¿¡ ¼öÇàÇϰíÀÚ ÇÏ´Â ÀÛ¾÷

    private System.Action _completeReadyAnimation;


    void Awake()
    {
        anim = GetComponent<tk2dSpriteAnimator>();
        anim.AnimationCompleted = AnimationCompleted;
    }


	// Use this for initialization
	void Start ()
    {
	}

    public void playReadyAnimation(System.Action completeReadyAnimation)
    {
        anim.Play("realtime_ready");
        _completeReadyAnimation = completeReadyAnimation;
    }

    private void AnimationCompleted(tk2dSpriteAnimator sprtie, tk2dSpriteAnimationClip clip)
    {
        _completeReadyAnimation();
    }
}
