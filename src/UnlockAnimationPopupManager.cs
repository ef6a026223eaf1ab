/*
 * Runs the unlock animation as a popup that keeps GameData.isLoading true and plays the buy sound
 * while it runs, then destroys itself, calls the caller's callback and clears isLoading.
 */
using System;
using UnityEngine;

public class UnlockAnimationPopupManager : MonoBehaviour
{
    public UnlockAnimationManager unlockAnimationManager;
    public AudioClip soundShopBuy;

    private Action _completeAnimation;

    public void initUnlockAnimationPopup(UnlockAnimationManager.UNLOCK_ANIMATION_TYPE unlockType, Action completeAnimation)
    {
        Singleton<GameData>.Instance.isLoading = true;

        Singleton<GameData>.Instance.GameManager.playAudioClip(soundShopBuy);

        _completeAnimation = completeAnimation;

        unlockAnimationManager.initUnlockAnimation(unlockType, _completeUnlockAnimation);
    }

    void _completeUnlockAnimation()
    {
        Destroy(this.gameObject);
        _completeAnimation();
        Singleton<GameData>.Instance.isLoading = false;
    }
}
