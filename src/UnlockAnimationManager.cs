/*
 * Plays a two-stage unlock animation on its tk2d animator: first the shared unlock clip, then a
 * clip for the currency. After the second clip it destroys its object and calls the caller's
 * callback. Awake must hook the completion handler before initUnlockAnimation starts playback.
 */
using System;
using UnityEngine;

public class UnlockAnimationManager : MonoBehaviour {

	public enum UNLOCK_ANIMATION_TYPE
	{
		COIN,
		GEM,
        CRYSTAL
    }

	private tk2dSpriteAnimator		_anim;

    private string _unlockAniName = "unlock_shop";
    private string _unlockCoinAniName = "unlock_coin";
    private string _unlockGemAniName = "unlock_gem";
    private string _unlockCrystalAniName = "unlock_crystal";

    private UNLOCK_ANIMATION_TYPE	_unlockAnimationType;
	/// <summary>
	/// False during the first clip and true during the second; it tells the completion handler
	/// which stage just ended.
	/// </summary>
	private bool					_isStartAnimation = false;

	private Action		_completeUnlockAnimation;

	void Awake()
	{
		_anim = GetComponent<tk2dSpriteAnimator>();
        _anim.AnimationCompleted = _completeAnimation;
    }

    public void initUnlockAnimation (UNLOCK_ANIMATION_TYPE unlockAnimationType, Action completeUnlockAnimation)
    {
        _unlockAnimationType = unlockAnimationType;
        _completeUnlockAnimation = completeUnlockAnimation;

        _anim.Play(_unlockAniName);
    }

    void _completeAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip)
    {
        if (_isStartAnimation)
        {
            Destroy(this.gameObject);
            _completeUnlockAnimation();
        }
        else
        {
            if(_unlockAnimationType == UNLOCK_ANIMATION_TYPE.GEM)
            {
                _anim.Play(_unlockGemAniName);
            }
            else if (_unlockAnimationType == UNLOCK_ANIMATION_TYPE.CRYSTAL)
            {
                _anim.Play(_unlockCrystalAniName);
            }
            else
            {
                // COIN and any other value fall back to the coin clip.
                _anim.Play(_unlockCoinAniName);
            }

            _isStartAnimation = true;
        }
    }
}
