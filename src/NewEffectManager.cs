/*
 * Shows a looping "new" or "notice" badge animation on this object and hides it by deactivating
 * the object. Each clip is registered with the attached AnimationManager the first time it is
 * needed.
 */
using UnityEngine;

public class NewEffectManager : MonoBehaviour {

	private string _newAniName = "ui_button_new";
	private string _noticeAniName = "ui_button_notice";


	public void showNewAnimation () {
		gameObject.SetActive (true);
		// Registration is skipped when the name already exists, so later calls only restart
		// playback.
		if (!GetComponent<AnimationManager>().existAnimationName(_newAniName)) {
			GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _newAniName, 4, 0.2f);
		}
		GetComponent<AnimationManager>().playAnimationLoop (_newAniName);
	}

	
	public void showNoticeAnimation () {
		gameObject.SetActive (true);
		if (!GetComponent<AnimationManager>().existAnimationName(_noticeAniName)) {
			GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _noticeAniName, 4, 0.2f);
		}
		GetComponent<AnimationManager>().playAnimationLoop (_noticeAniName);
	}

	public void hideAnimation () {
		gameObject.SetActive (false);
	}
}
