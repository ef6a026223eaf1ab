using UnityEngine;

/// <summary>
/// Torch pickup of the torch (night) mode, with the same lifecycle as the other pickups:
/// turnItem shows and spins it, getItem plays the pickup, and its completion hides it again.
/// </summary>
public class TorchItemManager : MonoBehaviour {
	tk2dSpriteAnimator _anim;

	bool _isActiveItem;
	public bool isActiveItem
	{
		get{ return _isActiveItem; }
	}

	void Awake () {
		_anim = GetComponent<tk2dSpriteAnimator> ();
	}

	public void initItem(){
		_isActiveItem = false;
		gameObject.SetActive (false);
	}

	public void turnItem(){
		_isActiveItem = true;
		gameObject.SetActive (true);
		_anim.Play ("torch_turn");
	}

	/// <summary>
	/// The completion handler is set here, not in Awake, so only the get clip hides the torch.
	/// </summary>
	public void getItem(){
		_anim.Play ("torch_get");
		_anim.AnimationCompleted = _completeGetItemAnimation;
	}

	void _completeGetItemAnimation(tk2dSpriteAnimator anim,tk2dSpriteAnimationClip clip){
		gameObject.SetActive (false);
		_isActiveItem = false;
		_anim.AnimationCompleted = null;
	}

}
