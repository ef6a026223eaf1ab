/*
 * Turns off this object's MeshRenderer when its tk2dSpriteAnimator finishes a clip, while the
 * GameObject and its components stay active.
 */
using UnityEngine;

public class DisableEffect : MonoBehaviour {



	tk2dSpriteAnimator anim;
	MeshRenderer _myRenderer;

	// Use this for initialization
	void Start () {
		anim = GetComponent<tk2dSpriteAnimator>();
		anim.AnimationCompleted = AnimationCompleted;

		_myRenderer = this.GetComponent<MeshRenderer>();

	}

	private void AnimationCompleted(tk2dSpriteAnimator sprtie , tk2dSpriteAnimationClip clip)
	{
		_myRenderer.enabled = false;

	}


}
