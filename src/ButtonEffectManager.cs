/*
 * Plays the "button_effect_wood" clip once on an animator object and hides that object when the
 * clip completes or hideButtonEffect is called; Awake sets up the completion callback.
 */
using UnityEngine;

public class ButtonEffectManager : MonoBehaviour
{
    public tk2dSpriteAnimator   buttonEffect;

	void Awake ()
    {
        buttonEffect.AnimationCompleted = _completeButtonEffectAnimation;
    }

    void _completeButtonEffectAnimation( tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip )
    {
        buttonEffect.gameObject.SetActive( false );
    }

    public void hideButtonEffect()
    {
        buttonEffect.gameObject.SetActive( false );
    }

    public void runButtonEffect()
    {
        buttonEffect.gameObject.SetActive( true );
        buttonEffect.Play( "button_effect_wood" );
    }
}
