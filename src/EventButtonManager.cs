/*
 * Registers a looping NGUI sprite animation under the ui_event_button_ prefix on the attached
 * AnimationManager at start, then plays it.
 */
using UnityEngine;

public class EventButtonManager : MonoBehaviour {
    private string _aniName = "ui_event_button_";

    private float _nowTime;

    // Use this for initialization
    void Start () {
        GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _aniName, 4, 0.2f, false);
        _playAnimation();
    }
	
    private void _playAnimation() {
        GetComponent<AnimationManager>().playAnimationLoop(_aniName);
    }
}
