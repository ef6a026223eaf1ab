/*
 * Hides this object's tk2dSprite whenever a clip on its animator completes, using the completion
 * callback set in Start.
 */
using UnityEngine;

public class CharacterEffectManager : MonoBehaviour
{
    tk2dSpriteAnimator anim;
    GameObject _myObject;
    // Use this for initialization
    void Start()
    {
        anim = GetComponent<tk2dSpriteAnimator>();
        anim.AnimationCompleted = AnimationCompleted;
        _myObject = this.gameObject;
    }

	private void AnimationCompleted(tk2dSpriteAnimator sprite, tk2dSpriteAnimationClip clip)
	{
        this.GetComponent<tk2dSprite>().enabled = false;
	}
}
