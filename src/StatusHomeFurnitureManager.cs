/*
 * Plays a named tk2d sprite animation on this object and, when it is not set to loop, replays it
 * after a set delay in seconds each time it ends.
 */
using UnityEngine;

public class StatusHomeFurnitureManager : MonoBehaviour {
    private bool _isLoop = false;
    private float _nowTime = 0f;
    private float _aniDelay = 0f;
    private bool _isActiveAniDelay = false;
    private string _aniName;

    /// <summary>
    /// The completion callback only raises the flag; the timer runs here and is cleared on each
    /// replay, so every delay starts from zero.
    /// </summary>
    void Update () {
        //계속 반복시키는 구성이 아닐 경우
        if(_isLoop == false){
            if(_isActiveAniDelay == true){
                if(_nowTime >= _aniDelay){
                    _playAnimation();
                    _nowTime = 0f;
                    _isActiveAniDelay = false;
                }

                _nowTime += Time.deltaTime;
            }
        }
    }

    private void _playAnimation(){
        GetComponent<tk2dSpriteAnimator>().Play(_aniName);
    }

    private void _completeAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip){
        _isActiveAniDelay = true;
    }
    
    public void initFurnitureAnimation(string aniName, bool isLoop, float aniDelay){
        _isLoop = isLoop;
        _aniDelay = aniDelay;
        _aniName = aniName;

        _nowTime = 0f;
        _isActiveAniDelay = false;

        if(isLoop == false){
            // The callback is hooked only for non-looping setups, so Update never replays a
            // looping animation.
            GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeAnimation;
        }

        _playAnimation();
    }
}
