/*
 * Shows the entry popup for event mode. initEventModePopup plays the looping wisp icon and shows
 * how many completions remain. It then shows either the completed state with a claim button, or
 * the next stage number and its reward. Starting saves the current mode and map as "previous",
 * switches to event mode on the cemetery map and begins play. Claiming unlocks a character.
 */
using UnityEngine;
using System;

public class EventModePopupManager : MonoBehaviour, IPopupUI {

	public UILabel stageLabel;
	public UISprite rewardSprite;
	public UILabel rewardLabel;
	public UILabel wispLabel;

	public GameObject startButton;
	public GameObject complete;
	public GameObject eventCompleteButton;

	public AnimationManager wispIconAnimation;

	/// <summary>
	/// Becomes false once completions reach EVENT_MODE_COMPLETE; onSelectStart does nothing while
	/// it is false.
	/// </summary>
	bool _isActiveEventMode;

	#region ------------------------------ IPopupUI ------------------------------ 

	public void onSelectClose(){
		Destroy (this.gameObject);
	}

	#endregion ------------------------------ IPopupUI ------------------------------ 

	void OnEnable(){
		Singleton<GameData>.Instance.popupUIList.Add (this);
	}

	void OnDisable(){
		if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this)){
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}

	public void initEventModePopup() {
		string wispIconAnimationName = "ui_eventmode_wisp_ani";
		// The animation (4 frames, 0.15 s each) is registered once and then reused on later opens.
		if (!wispIconAnimation.existAnimationName(wispIconAnimationName)) {
			wispIconAnimation.setAnimation(AnimationManager.SPRITE_TYPE.NGUI, wispIconAnimationName, 4, 0.15f);
		}
		wispIconAnimation.playAnimationLoop (wispIconAnimationName);

		// The level counter serves as a zero-based stage index, so 0 is shown as stage 1.
		int failCount = Singleton<UserData>.Instance.getEventData (GameData.EVENT_ID.EVENT_MODE_LEVEL);
		int completeCount = Singleton<UserData>.Instance.getEventData (GameData.EVENT_ID.EVENT_MODE_COMPLETE_COUNT);

		// For example, a target of 10 with 3 completions shows 7.
		wispLabel.text = (Singleton<GameData>.Instance.EVENT_MODE_COMPLETE-completeCount).ToString ();

		if (completeCount >= Singleton<GameData>.Instance.EVENT_MODE_COMPLETE) {
			_isActiveEventMode = false;
			complete.SetActive (true);
			startButton.SetActive (false);
			eventCompleteButton.SetActive (true);
			// When finished, the stage and reward labels are left untouched.
			return;
		}else{
			_isActiveEventMode = true;
			complete.SetActive (false);
			startButton.SetActive (true);
			eventCompleteButton.SetActive (false);
		}

		stageLabel.text = (failCount + 1).ToString();

		GameData.RewardInfo rewardInfo = GameLevelData.getInstance().getEventModeReward(failCount);
		// Any reward type other than gem or crystal is shown with the coin icon.
		switch(rewardInfo.type) {
			case GameData.MONEY_TYPE.GEM:
				rewardSprite.spriteName = "ui_icon_gem_small";
					break;

			case GameData.MONEY_TYPE.CRYSTAL:
				rewardSprite.spriteName = "ui_icon_crystal_small";
					break;

			default:
				rewardSprite.spriteName = "ui_icon_coin_small";
					break;
		}
		rewardLabel.text = rewardInfo.count.ToString ();
	}

	public void onSelectComplete(){
		Singleton<GameData> .Instance.spriteMgr.showUnlockRewardPopup(UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.CHARACTER, Convert.ToInt32(GameData.CHAR_ID.CHAR_VIRGINGHOST));
		// Activating the character path happens after the unlock popup is shown and before this
		// popup is destroyed.
		Singleton<GameData>.Instance.CharacterPath [GameData.CHAR_ID.CHAR_VIRGINGHOST].isActive = true;
		onSelectClose ();
	}

	public void onSelectStart(){
		if (!_isActiveEventMode)
			return;

		onSelectClose ();

		// 게임 시작
		Singleton<GameData>.Instance.SelectPreviousMode = Singleton<GameData>.Instance.SelectMode;
		Singleton<GameData>.Instance.SelectPreviousMap = Singleton<GameData>.Instance.SelectMap;
		Singleton<GameData>.Instance.SelectMode = GameData.MODE_ID.EVENT_MODE;
		Singleton<GameData>.Instance.SelectMap = GameData.MAP_ID.MAP_CEMETERY;

		Singleton<GameData>.Instance.spriteMgr.createFullEffect ();
		Singleton<GameData>.Instance.spriteMgr.playBGM ();

		Singleton<GameData>.Instance.GameManager.updateGameManager();
		Singleton<GameData>.Instance.GameManager.onPlayButtonTouch ();
	}


}
