/*
 * Registers the ui_event_button animation on this object's AnimationManager at Start and plays it
 * in a loop.
 */
using UnityEngine;

public class EventNewyearButton : MonoBehaviour {

	private string _aniName = "ui_event_button";
	void Start()
	{
		GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _aniName, 4, 0.2f);
        GetComponent<AnimationManager>().playAnimationLoop(_aniName);
		
	}
}
