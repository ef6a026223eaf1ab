/*
 * Runs the same show, turn, collect and hide cycle, with clips picked by coin type. GEM uses the
 * gem duck clips and every other type the gold pig clips. A completed clip hides the object and
 * clears isActiveItem.
 */
using UnityEngine;

public class GoldPigItemManager : MonoBehaviour {
	tk2dSpriteAnimator _anim;

	bool _isActiveItem;
	public bool isActiveItem
	{
		get{ return _isActiveItem; }
	}

	void Awake () {
		_anim = GetComponent<tk2dSpriteAnimator> ();
		// Replaces any earlier completion handler; the handler does not check which clip ended.
		_anim.AnimationCompleted = _completeGetItemAnimation;
	}

	void Start () {
		
	}

	public void setItem(){
		_isActiveItem = false;
		gameObject.SetActive (false);
	}

	public void turnItem(StageMgr.GOLDPIG_TYPE type){
		_isActiveItem = true;
		gameObject.SetActive (true);
		if (type == StageMgr.GOLDPIG_TYPE.GEM) {
			_anim.Play ("gemduck_turn");
		} else {
			_anim.Play ("goldpig_turn");
		}
	}

	public void getItem(StageMgr.GOLDPIG_TYPE type){
		if (type == StageMgr.GOLDPIG_TYPE.GEM) {
			_anim.Play ("gemduck_get");
		} else {
			_anim.Play ("goldpig_get");
		}
	}

	void _completeGetItemAnimation(tk2dSpriteAnimator anim,tk2dSpriteAnimationClip clip){
		gameObject.SetActive (false);
		_isActiveItem = false;
	}

}
