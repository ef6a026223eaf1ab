/*
 * Star slot popup that shows the star count needed for each reward tier and, when the reward
 * button is pressed, spawns a star slot machine inside itself. The popup adds itself to GameData's
 * popup list while enabled. A private lock flag stays set from the button press until the spawned
 * slot calls back. The slot counter in the game score is raised before the slot runs, and the tier
 * labels are refreshed when the slot calls back.
 */
using UnityEngine;
using System.Collections.Generic;

public class DailyStarSlotPopupManager : MonoBehaviour, IPopupUI
{
	/// <summary>
	/// Star thresholds per tier, shared by all instances and read by index alongside iconInfoList;
	/// more than three iconInfoList entries would throw IndexOutOfRangeException in
	/// initDailyStarSlotPopup.
	/// </summary>
	public static int[] rewardStarCountList = {15, 40, 90};
    [System.Serializable]
    public class StarIconInfo
    {
        public UISprite icon;
        public UISprite gauge;
        public UILabel countLabel;
    }

    public GameObject slotPrefab;
    public GameObject title;
    public GameObject description;
    public GameObject rewardButton;
    public GameObject rewardText;
    public UILabel rewardLabel;
    public GameObject slotItem;
    public UILabel starLabel;

    public List<StarIconInfo> iconInfoList = new List<StarIconInfo>();

    /// <summary>
    /// Set when a slot is spawned and cleared only in _completeGetReward, so a second press cannot
    /// spawn another slot while one is running.
    /// </summary>
    private bool _isLockRewardButton;

    void OnEnable()
	{
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable()
	{
		// Checks the singleton for null before use, so disabling never dereferences a missing
		// GameData instance; Contains limits removal to registered entries.
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
		{
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}

    /// <summary>
    /// Shows the star count of each reward tier.
    /// </summary>
    public void initDailyStarSlotPopup()
    {
        for (int i = 0; i < iconInfoList.Count; i++)
        {
            iconInfoList[i].countLabel.text = rewardStarCountList[i].ToString();
        }
    }

    public void onSelectRewardButton()
    {
        if (_isLockRewardButton)
        {
            return;
        }
        
        _isLockRewardButton = true;

        GameObject gameObj = (GameObject)Instantiate(slotPrefab);
        // Assigning transform.parent keeps the world transform, so local scale and position are
        // reset afterwards to place the slot at the popup's origin at unit scale.
        gameObj.transform.parent = this.transform;
        gameObj.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        gameObj.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);

        // The score changes here, before the slot animation, so it is counted even if the slot
        // never calls back.
        Singleton<GameData>.Instance.gameScore.slot ++;
        Singleton<GameData>.Instance.updateEventScore();
        Singleton<GameData>.Instance.gameScore.initInfo();

        // _completeGetReward is handed to the slot as its completion callback and is the only path
        // that unlocks the button.
        gameObj.GetComponent<StarSlotManager>().initStarSlot(_completeGetReward);
    }

    private void _completeGetReward()
    {
        _isLockRewardButton = false;
        initDailyStarSlotPopup();
    }

    public void onSelectClose()
    {
        Destroy(this.gameObject);
    }
}
