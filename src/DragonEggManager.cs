/*
 * Drives a dragon egg pickup. setItemInfo builds the turn and get clip names from the character's
 * name and hides the egg, turnItem shows it and plays the turn clip, and getItem plays the get
 * clip and hides the egg once that clip completes. isActiveItem stays true from turnItem until
 * that completion or the next setItemInfo.
 */
using UnityEngine;

public class DragonEggManager : MonoBehaviour {
    tk2dSpriteAnimator _anim;

    string _getAniName;
    string _turnAniName;

    private bool _isActiveItem;
    public bool isActiveItem {
        get {
            return _isActiveItem;
        }
    }

    // Use this for initialization
    void Awake() {
        _anim = GetComponent<tk2dSpriteAnimator>();
    }

    // Use this for initialization
    void Start() {

    }

    public void updateAnimationName(GameData.CHAR_ID charID) {
        GameData.CharacterAniInfo charInfo = Singleton<GameData>.Instance.CharacterPath[charID];
        // For a character name N the clips are "egg_N_turn" and "egg_N_get".
        _turnAniName = "egg_" + charInfo.name + "_turn";
        _getAniName = "egg_" + charInfo.name + "_get";
    }

    public void setItemInfo(int dragonCharID) {
        // An id of -1 keeps the clip names from the previous call.
        if (dragonCharID != -1) {
            updateAnimationName((GameData.CHAR_ID)dragonCharID);
        }
        _isActiveItem = false;
        this.gameObject.SetActive(false);
    }

    public void turnItem() {
        _isActiveItem = true;
        this.gameObject.SetActive(true);
        _anim.Play(_turnAniName);
    }

    public void getItem() {
        _anim.Play(_getAniName);
        _anim.AnimationCompleted = _completeGetItemAnimation;
    }

    void _completeGetItemAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
        this.gameObject.SetActive(false);
        _isActiveItem = false;
    }
}
