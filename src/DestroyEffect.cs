/*
 * Deactivates this GameObject as soon as a clip on its tk2dSpriteAnimator completes, using the
 * callback attached in Start.
 */
using UnityEngine;

public class DestroyEffect : MonoBehaviour {

	tk2dSpriteAnimator anim;
	GameObject _myObject;
	// Use this for initialization
	void Start () {
		anim = GetComponent<tk2dSpriteAnimator>();
		anim.AnimationCompleted = AnimationCompleted;
		_myObject = this.gameObject;
	}

	private void AnimationCompleted(tk2dSpriteAnimator sprtie , tk2dSpriteAnimationClip clip)
	{
		_myObject.SetActive(false);

	}

}
