/*
 * Fills the result screen after an event-mode round. If the ghost was caught, it pays the cleared
 * stage's reward, advances the level and completion count, and saves. It then sets the retry
 * button to next level or complete, and plays a wisp effect half a second later. A failed round
 * shows the failure texts with a retry. Home returns to normal mode on the map saved before event
 * mode started.
 */
using UnityEngine;

public class EventModeResultManager : MonoBehaviour {

	public UILabel stageLabel;

	public GameObject resultText;
	public GameObject resultTitle;

	public UISprite rewardIconSprite;
	public UILabel rewardLabel;
	public UILabel wispLabel;

	public GameObject clearPanel;
	public GameObject rewardPanel;
	public GameObject retryButton;

	/// <summary>
	/// False only after the final completion; onSelectRetry ignores taps while it is false.
	/// </summary>
	bool _isActiveRetryButton;

	public AnimationManager wispIconAnimation;
	public GameObject wispGetEffect;
	string _wispGetAniName = "ui_eventmode_count_ani";

	public void initEventModeResult() {

		int failCount = Singleton<UserData>.Instance.getEventData (GameData.EVENT_ID.EVENT_MODE_LEVEL);

		stageLabel.text = (failCount + 1).ToString();

		string wispIconAnimationName = "ui_eventmode_wisp_ani";
		if (!wispIconAnimation.existAnimationName(wispIconAnimationName)) {
			wispIconAnimation.setAnimation(AnimationManager.SPRITE_TYPE.NGUI, wispIconAnimationName, 4, 0.15f);
		}
		wispIconAnimation.playAnimationLoop (wispIconAnimationName);

		// The effect animation (4 frames, 0.1 s each) is registered once and stays hidden until
		// the delayed call.
		if (!wispGetEffect.GetComponent<AnimationManager>().existAnimationName(_wispGetAniName)) {
			wispGetEffect.GetComponent<AnimationManager> ().setAnimation (AnimationManager.SPRITE_TYPE.NGUI, _wispGetAniName, 4, 0.1f);
		}
		wispGetEffect.SetActive (false);

		if (Singleton<GameData>.Instance.virginghostInfo.isCatch) {
			
			clearPanel.SetActive (true);
			resultText.SetActive (false);
			rewardPanel.SetActive (true);

			// This runs before the count increment below, so the label first shows the old
			// remainder. For example, with a target of 10 and 3 done it shows 7, and
			// _runWispGetEffect later shows 6.
			_updateWispLabel ();

			resultTitle.GetComponent<UISprite> ().spriteName = "ui_eventmode_gameover";

			int completeCount = Singleton<UserData>.Instance.getEventData (GameData.EVENT_ID.EVENT_MODE_COMPLETE_COUNT);

			// failCount has not been incremented yet, so this is the reward for the stage just
			// cleared.
			GameData.RewardInfo rewardInfo = GameLevelData.getInstance ().getEventModeReward (failCount);
			switch (rewardInfo.type) {
				case GameData.MONEY_TYPE.GEM:
					rewardIconSprite.spriteName = "ui_icon_gem_medium";
					Singleton<UserData>.Instance.gemCount += rewardInfo.count;
					Singleton<UserData>.Instance.updateGemCount (false);
					Singleton<GameData> .Instance.spriteMgr.updateGem ();
						break;

				case GameData.MONEY_TYPE.CRYSTAL:
					rewardIconSprite.spriteName = "ui_icon_crystal_medium";
					Singleton<UserData>.Instance.crystalCount += rewardInfo.count;
					Singleton<UserData>.Instance.updateCrystalCount (false);
						break;

				default:
					rewardIconSprite.spriteName = "ui_icon_coin_medium";
					Singleton<UserData>.Instance.coinCount += rewardInfo.count;
					Singleton<UserData>.Instance.updateCoinCount (false);
					Singleton<GameData> .Instance.spriteMgr.updateCoin ();
						break;
			}
			rewardLabel.enabled = true;
			rewardLabel.text = rewardInfo.count.ToString ();

			// The level and completion count are advanced and saved before the completion check
			// reads the count back.
			failCount++;

			Singleton<UserData> .Instance.addEventData (GameData.EVENT_ID.EVENT_MODE_COMPLETE_COUNT, 1);
			Singleton<UserData>.Instance.setEventData (GameData.EVENT_ID.EVENT_MODE_LEVEL, failCount);
			Singleton<SaveData> .Instance.updateSaveData();

			completeCount = Singleton<UserData>.Instance.getEventData (GameData.EVENT_ID.EVENT_MODE_COMPLETE_COUNT);
			if (completeCount >= Singleton<GameData>.Instance.EVENT_MODE_COMPLETE) {
				_isActiveRetryButton = false;
				retryButton.GetComponent<UISprite>().spriteName = "ui_eventmode_button_complete";
			}else{
				_isActiveRetryButton = true;
				retryButton.GetComponent<UISprite>().spriteName = "ui_eventmode_button_nextlevel";
			}

			// Called by name, so renaming _runWispGetEffect breaks this call.
			Invoke ("_runWispGetEffect", 0.5f);
		}else{
			
			clearPanel.SetActive (false);
			rewardPanel.SetActive (false);
			resultText.SetActive (true);

			rewardLabel.enabled = false;

			resultTitle.GetComponent<UISprite> ().spriteName = "ui_eventmode_failed";

			_isActiveRetryButton = true;
			retryButton.GetComponent<UISprite>().spriteName = "ui_eventmode_button_retry";
		}

	}

	void _runWispGetEffect(){
		wispGetEffect.SetActive (true);
		// The completion callback hides the effect object again.
		wispGetEffect.GetComponent<AnimationManager>().playAnimation (_wispGetAniName, true, ()=> {
			_completeWispGetEffect();
		});

		_updateWispLabel ();
	}

	void _completeWispGetEffect(){
		wispGetEffect.SetActive (false);
	}

	void _updateWispLabel(){
		int completeCount = Singleton<UserData>.Instance.getEventData (GameData.EVENT_ID.EVENT_MODE_COMPLETE_COUNT);
		wispLabel.text = (Singleton<GameData>.Instance.EVENT_MODE_COMPLETE-completeCount).ToString ();
	}

	public void onSelectRetry(){
		if (!_isActiveRetryButton)
			return;

		// SelectMode is left as event mode, so the next round plays the next stage or retries the
		// same one.
		Singleton<GameData>.Instance.GameManager.onPlayButtonTouch ();
	}

	public void onSelectHome(){
		// The mode is reset to NORMAL rather than to SelectPreviousMode.
		Singleton<GameData>.Instance.SelectMode = GameData.MODE_ID.NORMAL;
		Singleton<GameData>.Instance.SelectMap = Singleton<GameData>.Instance.SelectPreviousMap;
		Singleton<GameData>.Instance.GameManager.onHomeButtonTouch (false);
	}

}
