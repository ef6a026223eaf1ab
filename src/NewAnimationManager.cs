/*
 * Plays a looping selection animation through the same object's AnimationManager and registers the
 * animation on first use.
 */
using UnityEngine;

public class NewAnimationManager : MonoBehaviour {
    private string _aniName = "ui_button_select_new";

	public void runNewAnimation() {
        // Registration happens once; later calls only replay the animation.
        if(GetComponent<AnimationManager>().existAnimationName(_aniName) == false) {
            GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _aniName, 5, 0.15f, false);            
        }

        GetComponent<AnimationManager>().playAnimationLoop(_aniName);
    }
}
