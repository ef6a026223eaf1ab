/*
 * Plays the slot machine sequence for one reward that was chosen before the spin, then grants it.
 * initRewardSlot starts the sound and the start clips and schedules the stop after 2 seconds. From
 * then on, the item animator's completion handler advances a small state machine. START moves to
 * the looping clip. STOP plays the reward clip and stop clips. GET_REWARD halts the ears and eyes,
 * plays the stop sound and schedules _showRewardPopup 2.5 seconds later. That method maps the item
 * ID to a currency type and amount, calls the owner's callback, destroys this object and shows the
 * reward panel.
 */
using UnityEngine;
using System.Collections.Generic;

public class RewardSlotManager : MonoBehaviour, IPopupUI
{
    public enum ITEM_ANIMATION_TYPE
    {
        START = 0,
        ING = 1,
        STOP = 2,
        GET_REWARD = 3,
    }

    public GameObject item;
    public GameObject ears;
    public GameObject eyes;
    public GameObject effect;
    public AudioClip soundSlotStart;
    public AudioClip soundSlotStop;
	
	/// <summary>
	/// State read by _completeItemAnimation to decide what the finished clip leads to; it is set to
	/// STOP only by the 2-second Invoke.
	/// </summary>
	private ITEM_ANIMATION_TYPE _itemAnimationType;
    private GameData.SLOT_ITEM_ID _slotItemID;
    private System.Action _completeGetReward;

	void OnEnable()
	{
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable()
	{
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
		{
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}

    public void initRewardSlot(GameData.SLOT_ITEM_ID slotItemID, System.Action completeGetReward)
    {
        _slotItemID = slotItemID;
        _itemAnimationType = ITEM_ANIMATION_TYPE.START;
        _completeGetReward = completeGetReward;
        
        Singleton<GameData>.Instance.GameManager.playAudioClip(soundSlotStart);

        // Plain assignment replaces any handler already on this animator, so only this one reacts
        // to item clip completion.
        item.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeItemAnimation;
        item.GetComponent<tk2dSpriteAnimator>().Play("slot_start");
        ears.GetComponent<tk2dSpriteAnimator>().Play("slot_ears");
        eyes.GetComponent<tk2dSpriteAnimator>().Play("slot_eyes");
        effect.GetComponent<tk2dSpriteAnimator>().Play("slot_effect_on");
        // Invoke looks the method up by name, so renaming _stopRewardSlot without changing this
        // string stops the slot from ever leaving its spin.
        Invoke("_stopRewardSlot", 2.0f);
    }

    private void _stopRewardSlot()
    {
        // Changing the clip here makes the next completion event come from slot_stop, which the
        // STOP branch handles.
        _itemAnimationType = ITEM_ANIMATION_TYPE.STOP;
        
        item.GetComponent<tk2dSpriteAnimator>().Play("slot_stop");
    }

    private void _completeItemAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip)
    {
        // A completion arriving in the ING state matches no branch and is ignored; only the
        // scheduled _stopRewardSlot leaves that state.
        if (_itemAnimationType == ITEM_ANIMATION_TYPE.START)
        {
            item.GetComponent<tk2dSpriteAnimator>().Play("slot_ing");
            _itemAnimationType = ITEM_ANIMATION_TYPE.ING;
        }
        else if (_itemAnimationType == ITEM_ANIMATION_TYPE.STOP)
        {
            string aniName = string.Empty;

            // Several IDs share a clip: GEM_10 and GEM_20 both use the small gem clip, and
            // CRYSTAL_5 and CRYSTAL_10 both use the small crystal clip. An ID matching no case
            // leaves aniName empty.
            switch(_slotItemID)
            {
                case GameData.SLOT_ITEM_ID.COIN_300: aniName = "slot_coin_small"; break;
                case GameData.SLOT_ITEM_ID.COIN_500: aniName = "slot_coin_normal"; break;
                case GameData.SLOT_ITEM_ID.COIN_1000: aniName = "slot_coin_big"; break;
                case GameData.SLOT_ITEM_ID.GEM_10: aniName = "slot_gem_small"; break;
                case GameData.SLOT_ITEM_ID.GEM_20: aniName = "slot_gem_small"; break;
                case GameData.SLOT_ITEM_ID.GEM_50: aniName = "slot_gem_normal"; break;
                case GameData.SLOT_ITEM_ID.GEM_100: aniName = "slot_gem_big"; break;
                case GameData.SLOT_ITEM_ID.CRYSTAL_5: aniName = "slot_crystal_small"; break;
                case GameData.SLOT_ITEM_ID.CRYSTAL_10: aniName = "slot_crystal_small"; break;
                case GameData.SLOT_ITEM_ID.CRYSTAL_15: aniName = "slot_crystal_normal"; break;
                case GameData.SLOT_ITEM_ID.CRYSTAL_20: aniName = "slot_crystal_big"; break;
            }

            item.GetComponent<tk2dSpriteAnimator>().Play(aniName);
            effect.GetComponent<tk2dSpriteAnimator>().Play("slot_effect_off");
            ears.GetComponent<tk2dSpriteAnimator>().Play("slot_ears_stop");
            eyes.GetComponent<tk2dSpriteAnimator>().Play("slot_eyes_stop");
			
            // The next item completion, which ends the reward clip, runs the GET_REWARD branch.
            _itemAnimationType = ITEM_ANIMATION_TYPE.GET_REWARD;
        }
        else if (_itemAnimationType == ITEM_ANIMATION_TYPE.GET_REWARD)
        {
            ears.GetComponent<tk2dSpriteAnimator>().Stop();
            eyes.GetComponent<tk2dSpriteAnimator>().Stop();
            
			Singleton<GameData>.Instance.GameManager.playAudioClip(soundSlotStop);
            // Name-based Invoke like the 2-second stop; the reward is granted only after this
            // delay.
            Invoke("_showRewardPopup", 2.5f);
        }
    }

    private void _showRewardPopup()
    {
        // GOLD and 100 are the values used when _slotItemID matches none of the cases.
        GameData.MYSTERY_ITEM_TYPE itemType = GameData.MYSTERY_ITEM_TYPE.GOLD;
        int nCount = 100;

        switch(_slotItemID)
        {
            case GameData.SLOT_ITEM_ID.COIN_300:
                itemType = GameData.MYSTERY_ITEM_TYPE.GOLD;
                nCount = 300;
                break;
            case GameData.SLOT_ITEM_ID.COIN_500:
                itemType = GameData.MYSTERY_ITEM_TYPE.GOLD;
                nCount = 500;
                break;
            case GameData.SLOT_ITEM_ID.COIN_1000:
                itemType = GameData.MYSTERY_ITEM_TYPE.GOLD;
                nCount = 1000;
                break;
            case GameData.SLOT_ITEM_ID.GEM_10:
                itemType = GameData.MYSTERY_ITEM_TYPE.GEM;
                nCount = 10;
                break;
            case GameData.SLOT_ITEM_ID.GEM_20:
                itemType = GameData.MYSTERY_ITEM_TYPE.GEM;
                nCount = 20;
                break;
            case GameData.SLOT_ITEM_ID.GEM_50:
                itemType = GameData.MYSTERY_ITEM_TYPE.GEM;
                nCount = 50;
                break;
            case GameData.SLOT_ITEM_ID.GEM_100:
                itemType = GameData.MYSTERY_ITEM_TYPE.GEM;
                nCount = 100;
                break;
            case GameData.SLOT_ITEM_ID.CRYSTAL_5:
                itemType = GameData.MYSTERY_ITEM_TYPE.CRYSTAL;
                nCount = 5;
                break;
            case GameData.SLOT_ITEM_ID.CRYSTAL_10:
                itemType = GameData.MYSTERY_ITEM_TYPE.CRYSTAL;
                nCount = 10;
                break;
            case GameData.SLOT_ITEM_ID.CRYSTAL_15:
                itemType = GameData.MYSTERY_ITEM_TYPE.CRYSTAL;
                nCount = 15;
                break;
            case GameData.SLOT_ITEM_ID.CRYSTAL_20:
                itemType = GameData.MYSTERY_ITEM_TYPE.CRYSTAL;
                nCount = 20;
                break;
        }
        
        // The callback runs first; in RewardSlotPopupManager it destroys the parent popup. Unity
        // defers Destroy to the end of the frame, so the reward panel call below still runs.
        _completeGetReward();
        _destroyRewardSlot();
        Singleton<GameData>.Instance.spriteMgr.showRewardPanel(itemType, null, 0, null, null, nCount, null);
    }

    private void _destroyRewardSlot()
    {
        Destroy(this.gameObject);
    }

	/// <summary>
	/// Empty, so this handler cannot close the slot; the object removes itself in _showRewardPopup.
	/// </summary>
	public void onSelectClose () {}
}
