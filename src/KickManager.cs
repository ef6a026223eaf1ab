/*
 * Plays the clip named in kickAniName, then hides the object and detaches the completion handler
 * when that clip ends.
 */
using UnityEngine;

public class KickManager : MonoBehaviour {
	tk2dSpriteAnimator anim;
	public string kickAniName;

	void Awake () {
		anim = GetComponent<tk2dSpriteAnimator> ();
	}

	public void playAnimation(){
		anim.Play(kickAniName);
		anim.AnimationCompleted = completeGetAnimation;
	}

	void completeGetAnimation(tk2dSpriteAnimator sprite,tk2dSpriteAnimationClip clip){
		gameObject.SetActive (false);
		anim.AnimationCompleted = null;
	}
}
