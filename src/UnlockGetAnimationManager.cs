/*
 * Plays the unlock_get clip once on its tk2d animator and destroys its object when the clip
 * completes.
 */
using UnityEngine;

public class UnlockGetAnimationManager : MonoBehaviour {

	private tk2dSpriteAnimator _anim;

	void Awake()
    {
        _anim = GetComponent<tk2dSpriteAnimator>();
        _anim.AnimationCompleted = _completeAnimation;
    }

    public void initUnlockGetAnimation()
    {
        _anim.Play("unlock_get"); 
    }

    void _completeAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip)
    {
        Destroy(gameObject);
    }
}
