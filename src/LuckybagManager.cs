/*
 * Shows an item with the new-year turn clip and hides it when a clip completes; isActiveItem stays
 * true from turnItem until setItem or that completion.
 */
using UnityEngine;

public class LuckybagManager : MonoBehaviour {
	tk2dSpriteAnimator _anim;

	bool _isActiveItem;
	public bool isActiveItem
	{
		get{ return _isActiveItem; }
	}

	void Awake () {
		_anim = GetComponent<tk2dSpriteAnimator> ();
		// Replaces any earlier completion handler on the animator.
		_anim.AnimationCompleted = _completeGetItemAnimation;
	}

	public void setItem(){
		_isActiveItem = false;
		gameObject.SetActive (false);
	}

	public void turnItem(){
		_isActiveItem = true;
		gameObject.SetActive (true);
		_anim.Play ("event_newyear_turn");
	}

	public void getItem(){
		_anim.Play ("event_newyear_get");
	}

	void _completeGetItemAnimation(tk2dSpriteAnimator anim,tk2dSpriteAnimationClip clip){
		gameObject.SetActive (false);
		_isActiveItem = false;
	}

}
