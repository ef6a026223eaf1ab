/*
 * Closes the arcade reward popup by clearing isActiveArcadeRewardPopup, then deactivating and
 * destroying the object.
 */
using UnityEngine;

public class RewardPopupManager : MonoBehaviour
{
    public void onSelectCloseButton()
    {
        Singleton<GameData>.Instance.isActiveArcadeRewardPopup = false;
        gameObject.SetActive(false);
        Destroy(this.gameObject);
    }
}
