/*
 * Shows the gold or gem amount that a check-in just paid, with an OK button and a video button.
 * Watching the video through showUnityAds pays the same amount once more, shows the doubled total
 * and removes the video button. OK just destroys the popup.
 */
using UnityEngine;

public class AttendRewardPopupManager : MonoBehaviour {

	public UISprite rewardIconBig;
	public UISprite rewardIconSmall;
	public UILabel rewardLabel;
	public GameObject getButton;
	public GameObject getDoubleButton;
	public GameObject getDoubleButtonOn;

	GameData.MONEY_TYPE _moneyType;
	int _count;


	public void initAttendRewardPopup (GameData.MONEY_TYPE moneyType, int count) {

		_moneyType = moneyType;
		_count = count;

		// A money type other than GOLD or GEM leaves both icons as they are in the prefab.
		if (moneyType == GameData.MONEY_TYPE.GOLD) {
			rewardIconBig.spriteName = "ui_dungeon_coin";
			rewardIconSmall.spriteName = "ui_icon_coin_small";
		}
		else if (moneyType == GameData.MONEY_TYPE.GEM) {
			rewardIconBig.spriteName = "ui_dungeon_gem";
			rewardIconSmall.spriteName = "ui_icon_gem_small";
		}

		rewardLabel.text = count.ToString ();

		if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			// Button sprites are swapped per language, Korean or otherwise English.
			getButton.GetComponent<UISprite> ().spriteName = "ui_attendance_button_ok_kr";
			getDoubleButton.GetComponent<UISprite> ().spriteName = "ui_attendance_button_video_kr";
			getDoubleButtonOn.GetComponent<UISprite> ().spriteName = "ui_attendance_button_video_kr_on";
		} else {
			getButton.GetComponent<UISprite> ().spriteName = "ui_attendance_button_ok_en";
			getDoubleButton.GetComponent<UISprite> ().spriteName = "ui_attendance_button_video_en";
			getDoubleButtonOn.GetComponent<UISprite> ().spriteName = "ui_attendance_button_video_en_on";
		}
	}

	public void onSelectVideo () {
		Singleton<GameData>.Instance.videoType = GameData.VIDEO_TYPE.attendance;
		Singleton<UserData>.Instance.showUnityAds (_completeShowVideo);
	}

	/// <summary>
	/// Any type other than GEM is paid as coins. The amount is added once more, not doubled,
	/// because the check-in already paid it: 500 gold pays another 500, and the label then reads
	/// 1000.
	/// </summary>
	void _completeShowVideo () {
		if (_moneyType == GameData.MONEY_TYPE.GEM) {
			Singleton<UserData>.Instance.gemCount += _count;
			Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_GEM, _count);
			Singleton<UserData>.Instance.updateGemCount (true);
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateGem();
		}
		else {
			Singleton<UserData>.Instance.coinCount += _count;
			Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_COIN, _count);
			Singleton<UserData>.Instance.updateCoinCount (true);
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateCoin ();
		}

		// From here on, _count holds the doubled total, used only for display.
		_count = _count * 2;
		rewardLabel.text = _count.ToString ();

		// Hiding the video button makes the bonus one-time, and the OK button moves to the freed
		// center spot.
		getDoubleButton.SetActive (false);
		getButton.transform.localPosition = new Vector3 (0, -22, 0);

		AnalyticsEventManager.getInstance().sendShowVideoAd(GameData.VIDEO_TYPE.attendance);
	}

	public void onSelectClose () {
		Destroy (gameObject);
	}
}
