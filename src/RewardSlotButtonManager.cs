/*
 * Reward slot button with a cooldown. On init it compares the seconds since
 * GameData.startTimeUnityAds (stamped when a reward video starts) with a cooldown from
 * getRewardVideoTime, keyed by SLOT_REWARD_COUNT. If the cooldown is over, it plays a looping
 * button animation. Otherwise it shows the off sprite and a countdown label, which Update
 * refreshes every frame from UserData.startTimeSlot until time runs out. Clicks are ignored during
 * the countdown. Afterwards a click opens the REWARD_SLOT popup and passes the stored close
 * callback through to it.
 */
using UnityEngine;

public class RewardSlotButtonManager : MonoBehaviour
{
    public GameObject slotButton;
    public UILabel timeLabel;
    /// <summary>
    /// True while the countdown runs; it drives Update and blocks clicks in
    /// onSelectRewardSlotButton.
    /// </summary>
    private bool _isActiveTimeLabel = false;
    private System.Action _completeCloseSlotPopup;
    private string _slotAniName = "ui_gameover_button_slot";

    void Update()
    {
        if (_isActiveTimeLabel)
        {
            _updateSlotTime();
        }
    }

    private void _playSlotButtonAnimation()
    {
        timeLabel.enabled = false;

        // The animation is registered only the first time, so later calls reuse the existing
        // entry.
        if (!slotButton.GetComponent<AnimationManager>().existAnimationName(_slotAniName))
        {
            slotButton.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _slotAniName, 8, 0.1f, false);
        }
        
        // Stopping first makes the loop restart from its first frame.
        slotButton.GetComponent<AnimationManager>().stopAnimation();
        slotButton.GetComponent<AnimationManager>().playAnimationLoop(_slotAniName);
        
        // Clearing the flag ends the per-frame countdown and lets the button accept clicks.
        _isActiveTimeLabel = false;
    }

    private void _updateSlotTime()
    {
        // Long division truncates, so a difference of 61999 gives 61 seconds.
        long currentTime = (Singleton<GameData>.Instance.getCurrentTime() - Singleton<UserData>.Instance.startTimeSlot)/1000;
        int maxTime = Singleton<GameData>.Instance.getRewardVideoTime(Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.SLOT_REWARD_COUNT));
        
        if (currentTime >= maxTime)
        {
            _playSlotButtonAnimation();
        }
        else
        {
            // Example: maxTime 300 and currentTime 61 give leftTime 239, which is minute 3 and
            // second 59, shown as "03:59". Minutes are not capped, so 6000 seconds left shows
            // "100:00".
            float leftTime = maxTime - currentTime;
            int second = (int)leftTime % 60;
            int minute = (int)leftTime / 60;
            string strSecond = second.ToString();
            
            if (second < 10)
            {
                strSecond = "0" + second.ToString();
            }
            
            string strMinute = minute.ToString();
            
            if (minute < 10)
            {
                strMinute = "0" + minute.ToString();
            }
            
            timeLabel.GetComponent<UILabel>().text = strMinute + ":" + strSecond;
        }
    }

    public void initRewardSlotButton(System.Action completeCloseSlotPopup)
    {
        float currentTime = Time.time - Singleton<GameData>.Instance.startTimeUnityAds;
        float maxTime = Singleton<GameData>.Instance.getRewardVideoTime(Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.SLOT_REWARD_COUNT));

        _completeCloseSlotPopup = completeCloseSlotPopup;

        // Unlike _updateSlotTime, this check measures elapsed time with Time.time against
        // startTimeUnityAds.
        if (currentTime >= maxTime)
        {
            _playSlotButtonAnimation();
        }
        else
        {
            slotButton.GetComponent<AnimationManager>().stopAnimation();            
            slotButton.GetComponent<UISprite>().spriteName = "ui_gameover_button_slot_off";
            timeLabel.enabled = true;
            _isActiveTimeLabel = true;
        }
    }

    public void onSelectRewardSlotButton()
    {
        if (_isActiveTimeLabel)
        {
            return;
        }

        // SetActive(true) triggers the popup's OnEnable, which adds it to GameData's popup list
        // before it is initialized.
        GameObject openObject = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.REWARD_SLOT, Singleton<GameData>.Instance.spriteMgr.transform);
        openObject.SetActive(true);
        openObject.GetComponent<RewardSlotPopupManager>().initRewardSlotPopup(_completeCloseSlotPopup);
    }
}
