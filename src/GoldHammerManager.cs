/*
 * Drives a pickup item's animations: turnItem shows it and plays the turn clip, getItem plays the
 * get clip, and any completed clip hides it and clears isActiveItem.
 */
using UnityEngine;

public class GoldHammerManager : MonoBehaviour {
	tk2dSpriteAnimator _anim;

	bool _isActiveItem;
	public bool isActiveItem
	{
		get{ return _isActiveItem; }
	}

	void Awake () {
		_anim = GetComponent<tk2dSpriteAnimator> ();
		// Assignment replaces any earlier completion handler on this animator.
		_anim.AnimationCompleted = _completeGetItemAnimation;
	}

	public void setItem(){
		_isActiveItem = false;
		gameObject.SetActive (false);
	}

	public void turnItem(){
		_isActiveItem = true;
		gameObject.SetActive (true);
		_anim.Play ("event_fist_turn");
	}

	public void getItem(){
		_anim.Play ("event_fist_get");
	}

	void _completeGetItemAnimation(tk2dSpriteAnimator anim,tk2dSpriteAnimationClip clip){
		gameObject.SetActive (false);
		_isActiveItem = false;
	}

}
