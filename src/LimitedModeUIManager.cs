/*
 * Plays a two-part effect: an icon animation, plus a second animator that is shown for a one-shot
 * clip and hides itself when that clip completes.
 */
using UnityEngine;

public class LimitedModeUIManager : MonoBehaviour
{
    public tk2dSpriteAnimator anim;
    public tk2dSpriteAnimator animEffect;

    void Start()
    {
        animEffect.AnimationCompleted = _completeEffectAnimation;
    }

    private void _completeEffectAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip)
    {
        animEffect.gameObject.SetActive(false);
    }

    public void playIconEffect()
    {
        anim.Play("limited_effect_icon");
        animEffect.gameObject.SetActive(true);
        animEffect.Play("limited_effect_get");
    }
}
