using UnityEngine;

/// <summary>
/// The game's bridge to the device's native plug-in. Each call is passed on to a method of the same
/// name on the current Android activity. Nothing answers here: the native side sends its answers
/// back by name to the Setup object (SetIsLoadedVideo, CompleteRewardVideo, completePurchaseItem,
/// failedPurchaseItem, IsLoadAdColony, ...). The Android calls are valid only on an Android device.
/// </summary>
public class AndroidPluginManager {

	AndroidJavaClass _unityPlayer;
	AndroidJavaObject _currentActivity;

	private static AndroidPluginManager _instance = null;

	public static AndroidPluginManager GetInstance()
	{
		if (_instance == null)
			_instance = new AndroidPluginManager();

		return _instance;
	}

	AndroidPluginManager()
	{
		_unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		_currentActivity = _unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
	}

	void _callActivity(string methodName, params object[] args)
	{
		_currentActivity.Call(methodName, args);
	}

	// 광고
	/// <summary>
	/// The answer comes back as Setup.SetIsLoadedVideo("True"/"False").
	/// </summary>
	public void AndroidGetIsLoadedVideoAd()
	{
		_callActivity("AndroidGetIsLoadedVideoAd");
	}

	/// <summary>
	/// The result comes back as Setup.CompleteRewardVideo("True"/"False").
	/// </summary>
	public void AndroidShowVideoAd()
	{
		_callActivity("AndroidShowVideoAd");
	}

	/// <summary>
	/// The answer comes back as Setup.IsLoadAdColony("True"/"False").
	/// </summary>
	public void AndroidIsLoadAdColony()
	{
		_callActivity("AndroidIsLoadAdColony");
	}

	/// <summary>
	/// The result comes back as Setup.CompleteAdColony("True"/"False").
	/// </summary>
	public void AndroidShowAdColony()
	{
		_callActivity("AndroidShowAdColony");
	}

	public void AndroidPluginShowInterstitial()
	{
		_callActivity("AndroidPluginShowInterstitial");
	}

	public void AndroidPluginShowTapjoyOfferwall()
	{
		_callActivity("AndroidPluginShowTapjoyOfferwall");
	}

	public void AndroidPluginShowValuePotionOfferwall()
	{
		_callActivity("AndroidPluginShowValuePotionOfferwall");
	}

	// 인앱
	/// <summary>
	/// The item goes by its INAPP_ID index, the same itemIndex that completePurchaseItem brings back
	/// to Setup. Nothing is granted here; Setup grants only after the answer is verified.
	/// </summary>
	public void AndroidPluginBuyItem(GameData.INAPP_ID inappID)
	{
		_callActivity("AndroidPluginBuyItem", (int)inappID);
	}

	/// <summary>
	/// Restored receipts come back as Setup.resumePurchaseItem(json).
	/// </summary>
	public void AndroidPluginRestore()
	{
		_callActivity("AndroidPluginRestore");
	}

	// 리더보드, 업적
	public void AndroidPluginSetLeaderboard(int score)
	{
		_callActivity("AndroidPluginSetLeaderboard", score);
	}

	public void AndroidPluginSetLeaderboard(int score, GameData.MODE_ID modeID)
	{
		_callActivity("AndroidPluginSetLeaderboard", score, (int)modeID);
	}

	public void AndroidPluginShowLeaderboard()
	{
		_callActivity("AndroidPluginShowLeaderboard");
	}

	public void AndroidPluginShowAchievements()
	{
		_callActivity("AndroidPluginShowAchievements");
	}

	// 리뷰, 공유, 메일, 카페, 초대
	public void AndroidPluginReview()
	{
		_callActivity("AndroidPluginReview");
	}

	public void AndroidPluginMoveReviewPage(string packageName)
	{
		_callActivity("AndroidPluginMoveReviewPage", packageName);
	}

	public void AndroidPluginShare(string message, int imageNumber)
	{
		_callActivity("AndroidPluginShare", message, imageNumber);
	}

	public void AndroidSendEmail()
	{
		_callActivity("AndroidSendEmail");
	}

	public void AndroidShowCafeHome()
	{
		_callActivity("AndroidShowCafeHome");
	}

	public void AndroidInviteUser()
	{
		_callActivity("AndroidInviteUser");
	}

	/// <summary>
	/// A pet provided on the native side comes back as Setup.UnlockPet.
	/// </summary>
	public void AndroidUpdateProvidedPet()
	{
		_callActivity("AndroidUpdateProvidedPet");
	}

	// 분석
	public void AndroidSendAnalyticsEvent(string category, string action, string label)
	{
		_callActivity("AndroidSendAnalyticsEvent", category, action, label);
	}

	public void AndroidIGAWorksFirstTimeEvent(string eventName)
	{
		_callActivity("AndroidIGAWorksFirstTimeEvent", eventName);
	}

	public void AndroidIGAWorksRetensionEvent(string eventName)
	{
		_callActivity("AndroidIGAWorksRetensionEvent", eventName);
	}

	// 메시지 박스
	/// <summary>
	/// The native side holds the texts; the message goes by its MESSAGE_TYPE number.
	/// </summary>
	public void AndroidMessageBox(GameData.MESSAGE_TYPE messageType)
	{
		_callActivity("AndroidMessageBox", (int)messageType);
	}

	/// <summary>
	/// The language goes by its LANGUAGE_TYPE number and the message by its TRANSLATE_MESSAGE_TYPE
	/// number.
	/// </summary>
	public void AndroidMessageBoxWithLanguage(LanguageMgr.LANGUAGE_TYPE languageType, GameData.TRANSLATE_MESSAGE_TYPE messageType)
	{
		_callActivity("AndroidMessageBoxWithLanguage", (int)languageType, (int)messageType);
	}

	public void AndroidMessageBoxWithText(string message)
	{
		_callActivity("AndroidMessageBoxWithText", message);
	}
}
