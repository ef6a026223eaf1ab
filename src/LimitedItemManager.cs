/*
 * Shows and hides a pooled item. turnItem marks it in use and plays the turn clip, and getItem
 * plays the get clip. A completed clip or setItem releases it to the pool and clears isActiveItem.
 */
using UnityEngine;

public class LimitedItemManager : MonoBehaviour {
	tk2dSpriteAnimator _anim;

	bool _isActiveItem;
	public bool isActiveItem
	{
		get{ return _isActiveItem; }
	}

	void Awake () {
		_anim = GetComponent<tk2dSpriteAnimator> ();
		_anim.AnimationCompleted = _completeGetItemAnimation;
	}

	public void setItem(){
		_isActiveItem = false;
		gameObject.GetComponent<MemoryPoolObject> ().setUse (false);
	}

	public void turnItem(){
		_isActiveItem = true;
		gameObject.GetComponent<MemoryPoolObject> ().setUse (true);
		_anim.Play("limited_item_turn");
	}

	public void getItem(){
		_anim.Play("limited_item_get");
	}

	void _completeGetItemAnimation(tk2dSpriteAnimator anim,tk2dSpriteAnimationClip clip){
		gameObject.GetComponent<MemoryPoolObject> ().setUse (false);
		_isActiveItem = false;
	}

}
