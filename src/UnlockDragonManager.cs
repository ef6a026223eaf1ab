/*
 * Shows a dragon unlock reveal: an egg sprite for the given character, an egg animation, and then
 * the character itself with a close button. Callers run initUnlockDragonPopup and then
 * completeOpenPopup to start the egg animation. onClose clears the GameData active flag and
 * destroys the popup.
 */
using UnityEngine;

public class UnlockDragonManager : MonoBehaviour {

    public GameObject characterAnimation;

    public GameObject dragonEgg;

    public GameObject animationPanel;

    public GameObject eggAnimation;

    public GameObject closeButton;

    public UILabel nameLabel;

    public UISprite unlockText;

    private GameData.CHAR_ID _unlockDragonCharID;

    void Start() {

    }

    /// <summary>
    /// Hides the character and the close button until the egg finishes. The egg sprite comes from
    /// the character's CharacterPath entry, and the name comes from its first skin.
    /// </summary>
    public void initUnlockDragonPopup(GameData.CHAR_ID dragonCharID) {
        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().MysteryBoxSound.GetComponent<AudioSource>().Play();
        Singleton<GameData>.Instance.isActiveUnlockDragonPopup = true;
        characterAnimation.SetActive(false);
        closeButton.SetActive(false);

        dragonEgg.SetActive(true);
        dragonEgg.GetComponent<UISprite>().spriteName = "ui_dragon_egg_big_" + Singleton<GameData>.Instance.CharacterPath[dragonCharID].name;

        animationPanel.SetActive(true);
        nameLabel.text = Singleton<GameData>.Instance.CharacterPath[dragonCharID].skinList[0].aniName.getNameText();
        _unlockDragonCharID = dragonCharID;
    }

    public void completeOpenPopup() {
        // The completion handler is attached before Play so that the reveal runs when the clip
        // ends.
        eggAnimation.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeEggAnimation;
        eggAnimation.GetComponent<tk2dSpriteAnimator>().Play("dragon_egg");
    }

    private void _completeEggAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
        animationPanel.SetActive(false);
        dragonEgg.SetActive(false);
        characterAnimation.SetActive(true);
        closeButton.SetActive(true);

        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().unlockOpenSound();
        characterAnimation.GetComponent<CharacterAnimationManager>().initCharacter(_unlockDragonCharID, 0, false, string.Empty);
        characterAnimation.GetComponent<tk2dSpriteAnimator>().Play(Singleton<GameData>.Instance.CharacterPath[_unlockDragonCharID].aniName.aniIdle);
    }

    /// <summary>
    /// isActiveUnlockDragonPopup is reset only here.
    /// </summary>
    public void onClose() {
        Singleton<GameData>.Instance.isActiveUnlockDragonPopup = false;
        Destroy(this.gameObject);    
    }
}
