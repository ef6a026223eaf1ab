/*
 * Plays a one-shot stairs effect on a pooled object: playAnimation marks it in use through
 * MemoryPoolObject, and clip completion releases it back to the pool.
 */
using UnityEngine;

public class GoldStairsEffectManager : MonoBehaviour {

	tk2dSpriteAnimator anim;
	GameObject _myObject;

	void Awake () {
		anim = GetComponent<tk2dSpriteAnimator> ();
	}

	public void playAnimation(StageMgr.GOLDPIG_TYPE coinType){
		this.gameObject.GetComponent<MemoryPoolObject> ().setUse (true);
		// Set on every play, replacing any earlier completion handler.
		anim.AnimationCompleted = _completeAnimation;
		if (coinType == StageMgr.GOLDPIG_TYPE.GEM) {
			anim.Play ("effect_gemstairs");
		} else {
			anim.Play ("effect_goldstairs");
		}
	}

	void _completeAnimation(tk2dSpriteAnimator anim,tk2dSpriteAnimationClip clip){
		this.gameObject.GetComponent<MemoryPoolObject> ().setUse (false);
	}
}
