/*
 * Plays a one-shot team change animation on this object's tk2dSpriteAnimator.
 * initTeamModeChangeEffect must run first to cache the animator and hook completion, which hides
 * the object again after playAnimation shows it.
 */
using UnityEngine;

public class TeamModeChangeEffectManager : MonoBehaviour {
    private tk2dSpriteAnimator _anim;

    public void initTeamModeChangeEffect() {
        _anim = transform.GetComponent<tk2dSpriteAnimator>();
        _anim.AnimationCompleted = _completePlayAnimation;
    }

    public void playAnimation() {
        transform.gameObject.SetActive(true);

        _anim.Play("team_change");
    }




    private void _completePlayAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
        transform.gameObject.SetActive(false);
    }
}
