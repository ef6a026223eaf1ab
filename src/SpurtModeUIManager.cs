/*
 * Drives the spurt-mode HUD. initSpurtModeUI resets the clock sprite, registers its fail animation
 * and shows the level label. updateSpurtModeUI writes the time from GameData as seconds and
 * hundredths. The two run methods play the clear or fail sound, and the fail one also loops the
 * clock animation.
 */
using UnityEngine;

public class SpurtModeUIManager : MonoBehaviour {

	public GameObject	clock;
	public UILabel		spurtModeLabel;
	public UILabel		spurtLevelLabel;
	string 				_clockFailedAniName = "ui_spurt_watch_fail";

	public AudioClip	soundClear;
	public AudioClip	soundFailed;

	public void initSpurtModeUI()
	{
		clock.GetComponent<AnimationManager>().stopAnimation();
		clock.GetComponent<UISprite>().spriteName = "ui_spurt_watch_bg";

		// The check means repeated init calls register the fail animation only once.
		if (!clock.GetComponent<AnimationManager>().existAnimationName(_clockFailedAniName)) {
			clock.GetComponent<AnimationManager>().setAnimation (AnimationManager.SPRITE_TYPE.NGUI, _clockFailedAniName, 4, 0.1f, false);
		}

		_updateSpurtModeLevelLabel();
	}

	void _updateSpurtModeLevelLabel()
	{
		// The level is the stored score plus one, so a score of 0 shows level 1.
		int nowLevel		= Singleton<UserData>.Instance.SpurtScore + 1;
		spurtLevelLabel.text = nowLevel.ToString();
	}
	
	public void runClockFailedAnimation()
	{
		clock.GetComponent<AnimationManager>().playAnimationLoop (_clockFailedAniName);
		Singleton<GameData>.Instance.GameManager.playAudioClip(soundFailed);
	}

	public void runClearAnimation()
	{
		Singleton<GameData>.Instance.GameManager.playAudioClip(soundClear);
	}

	public void updateSpurtModeUI()
	{
		// Example: 75.237 gives 75 % 60 = 15 and hundredths 23, which shows as "15.23". Whole
		// minutes are dropped, and each part is zero-padded to two digits.
		int min = (int)Singleton<GameData>.Instance.timeModeStartTime % 60;
		int mSec = (int)(Singleton<GameData>.Instance.timeModeStartTime * 100 % 100);

		string minStr = min.ToString();
		if (min < 10) { minStr = "0" + minStr;}
		string mSecStr = mSec.ToString();
		if (mSec < 10) { mSecStr = "0" + mSecStr;}
		
		_updateTimeMode (minStr, mSecStr);
	}

	void _updateTimeMode (string sec, string mSec)
	{
		string time = sec + "." + mSec;
		spurtModeLabel.text = time;

	}

	public void setGuageMax()
	{

	}
}
