/*
 * On start, registers the "ui_limited_button" NGUI animation with the attached AnimationManager
 * and plays it in a loop.
 */
using UnityEngine;

public class LimitedButtonManager : MonoBehaviour {
        void Start() {
                string aniName = "ui_limited_button";
                GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, aniName, 4, 0.15f, false);
                GetComponent<AnimationManager>().playAnimationLoop(aniName);
        }
}
