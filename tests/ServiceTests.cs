using System.IO;
using UnityEngine;
using Xunit;

public class ServiceTests
{
	// Runs the commands, then "wait 0.5" until the output holds the text: a request to the game's server
	// fails on another thread, within its 10 s timeout.
	static string waitFor(Play play, string text, params string[] commands)
	{
		string log = play.run(commands);
		System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
		while (!log.Contains(text) && clock.Elapsed.TotalSeconds < 20)
		{
			System.Threading.Thread.Sleep(100);
			log += play.run("wait 0.5");
		}
		return log;
	}

	// A run of one step: the gauge runs out and the result screen opens.
	static string shortRun(Play play, string playButton)
	{
		return play.run(playButton, "wait 1", "press GameMgr.onRightButtonTouch", "wait 12");
	}

	// A player with ten games behind him (the saved play count), who then climbs 105 stairs looking at the stairs
	// and lets the gauge run out.
	static string bestRunAfterTenGames(Play play)
	{
		play.start(null);
		Singleton<UserData>.Instance.PlayCount = 10;
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.PLAY_COUNT, "10");
		Singleton<SaveData>.Instance.updateSaveData();
		play.restart();
		play.start(null);
		string log = play.run("press GameMgr.onPlayButtonTouch", "wait 1", "press TutorialManager.onSelectCloseButton");
		log += play.climb(105, 0.1f);
		return log + play.run("wait 12");
	}

	// J47: music, sound, vibration and swap change and are saved on close; mail, community page and status open.
	[Fact]
	public void Settings()
	{
		using (Play play = new Play())
		{
			play.start(null);
			GameData g = Singleton<GameData>.Instance;
			bool[] before = { g.Music, g.Sound, g.Vibration, Singleton<UserData>.Instance.bSwap };
			string log = play.run("press GameMgr.onSettingButtonTouch", "wait 1", "press SettingManager.onMusicButtonTouch",
				"press SettingManager.onSoundButtonTouch", "press SettingManager.onVibrationButtonTouch", "press SettingManager.onSwapButtonTouch",
				"press SettingManager.onSendEmailTouch", "press SettingManager.onSelectCafeTouch", "press SettingManager.onStatusTouch", "wait 1", "screen");
			Assert.Contains("AndroidSendEmail()", log);
			Assert.Contains("OpenURL http://cafe.naver.com/examplecafe", log);
			Assert.Contains("settingUIPrefab(Clone)/statusUIPrefab(Clone)/statusTapButton: [ui_status_tap_status_on]", log);
			Assert.DoesNotContain("settingUIPrefab", play.run("press SettingManager.onExitButtonTouch", "wait 1", "screen"));
			play.restart();
			play.run("wait 1");
			g = Singleton<GameData>.Instance;
			Assert.Equal(new[] { !before[0], !before[1], !before[2], !before[3] }, new[] { g.Music, g.Sound, g.Vibration, Singleton<UserData>.Instance.bSwap });
		}
	}

	// J49: the save goes into the saved-games stand-in, and loading it brings it back after the restart;
	// loading before anything was saved says so.
	[Fact]
	public void CloudSaveAndLoad()
	{
		using (Play play = new Play())
		{
			play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1");
			string empty = play.run("press GameMgr.onSettingButtonTouch", "wait 1", "press SettingManager.onLoadButtonTouch", "wait 1",
				"press SavePopupManager.onSelectYesButton", "wait 2", "screen");
			Assert.Contains("restoreLabel: \"There is no saved data.\"", empty);
			play.run("press RestoreManager.onSelectOkButton", "press SettingManager.onSaveButtonTouch", "wait 1", "press SavePopupManager.onSelectYesButton", "wait 2",
				"press SettingManager.onExitButtonTouch", "wait 1");
			Assert.True(File.Exists(Path.Combine(play.dataDir, "SavedGames", "infinitestairs_savedata")));

			// Attendance gives 500 coins after the save; loading puts the saved 100 back.
			Assert.Contains("MainUICoin: \"600\"", play.run("press AttendPopupManager.onGetButtonTouch", "wait 2", "press AttendPopupManager.onOkButtonTouch", "wait 1", "screen"));
			string load = play.run("press GameMgr.onSettingButtonTouch", "wait 1", "press SettingManager.onLoadButtonTouch", "wait 1",
				"press SavePopupManager.onSelectYesButton", "wait 1", "screen", "press RestoreManager.onSelectOkButton");
			Assert.Contains("restoreLabel: \"Your data has been restored.\nThe game will restart.\"", load);
			Assert.Contains("[Application] Quit", load);
			play.restart();
			Assert.Contains("MainUICoin: \"100\"", play.run("wait 1", "screen"));
		}
	}

	// J50: after a signed-in run the score goes to the device's leaderboard and the achievement is recorded; the
	// achievements show it.
	[Fact]
	public void LeaderboardsAndAchievements()
	{
		using (Play play = new Play())
		{
			play.start(null);
			play.run("press GameMgr.onAchievementButtonTouch", "wait 2");
			string run = shortRun(play, "press GameMgr.onPlayButtonTouch");
			Assert.Contains("currentActivity.AndroidPluginSetLeaderboard(1)", run);
			Assert.Contains("[Social] ReportProgress ACHIEVEMENT_ID_01 100", run);
			string shown = play.run("press ResultPopupManager.onSelectSettingButton", "wait 1", "press SettingManager.onAchievementTouch");
			Assert.Contains("[Social]   ACHIEVEMENT_ID_01 100", shown);
		}
	}

	// J51: the match popup opens, no opponent comes and the world match ends at its 60 s timeout; the daily
	// PvP mission pays 1000 coins once ten wins are counted today.
	[Fact]
	public void RealTimePvp()
	{
		using (Play play = new Play())
		{
			play.start(null);
			string popup = play.run("press GameMgr.onPlayRealTimeButtonTouch", "wait 2", "screen");
			Assert.Contains("matchUIPrefab(Clone)/nextLevelLabel: \"0/10\"", popup);
			Assert.Contains("matchGamePanel/descriptionLabel: \"Finding Opponent...\"", play.run("press MatchPopup.onStartPVP", "wait 1", "screen"));
			string timeout = play.run("wait 60", "screen");
			Assert.Contains("[GPGS] LeaveRoom", timeout);
			Assert.Contains("AndroidMessageBoxWithLanguage(" + (int)LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ENGLISH_US + ", " + (int)GameData.TRANSLATE_MESSAGE_TYPE.NETWORK_ERROR + ")", timeout);
			Assert.DoesNotContain("matchGamePanel/descriptionLabel", timeout);

			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.DAILY_COUNT, GPGSManager.DAILY_MISSION_COUNT.ToString());
			Singleton<SaveData>.Instance.updateSaveData();
			play.restart();
			string daily = play.run("wait 1", "press GameMgr.onPlayRealTimeButtonTouch", "wait 2", "screen");
			Assert.Contains("matchUIPrefab(Clone)/nameLabel", daily);
			Assert.True(Engine.isActive(Singleton<GameData>.Instance.GameManager.matchPanel.GetComponent<MatchPopup>().dailyCompleteButton));
			play.run("press MatchPopup.onDailyMissionButton", "wait 1");
			play.restart();
			play.run("wait 1");
			Assert.Equal(1100, Singleton<UserData>.Instance.coinCount);
			Assert.True(Singleton<UserData>.Instance.isDailyComplete);
		}
	}

	// J52: an empty or short coupon is refused without a request; an 8-character one cannot reach the server
	// and the network error is shown.
	[Fact]
	public void Coupon()
	{
		using (Play play = new Play())
		{
			play.start(null);
			string refused = play.run("press GameMgr.onSettingButtonTouch", "wait 1", "press SettingManager.onCouponButtonTouch", "type ", "wait 1",
				"press SettingManager.onCouponButtonTouch", "type ABC", "wait 1");
			Assert.DoesNotContain("[WWW]", refused);
			string sent = waitFor(play, "AndroidMessageBox(", "press SettingManager.onCouponButtonTouch", "type ABCD1234", "wait 0.1");
			Assert.Contains("[WWW] POST http://game-server.example/promotion/coupon.php", sent);
			Assert.Contains("AndroidMessageBox(" + (int)GameData.MESSAGE_TYPE.NETWORK_ERROR + ")", sent);
			Assert.True(GameObject.Find("Camera").GetComponent<UICamera>().useTouch);
		}
	}

	// J53: the invite popup cannot fetch the player's code and says so; a short code is refused, an 8-character
	// one cannot reach the server.
	[Fact]
	public void InviteCode()
	{
		using (Play play = new Play())
		{
			play.start(null);
			Assert.Contains("AndroidMessageBox(" + (int)GameData.MESSAGE_TYPE.NETWORK_ERROR + ")", waitFor(play, "AndroidMessageBox(", "press GameMgr.onOpenInvitePopupButtonTouch"));
			string shortCode = play.run("press GameMgr.onOpenInviteInsertCodeButtonTouch", "wait 0.5", "type abc", "wait 0.5");
			Assert.Contains("AndroidMessageBox(" + (int)GameData.MESSAGE_TYPE.INVITE_ERROR_CODE_LENGTH + ")", shortCode);
			Assert.DoesNotContain("[WWW]", shortCode);
			string code = waitFor(play, "AndroidMessageBox(", "press GameMgr.onOpenInviteInsertCodeButtonTouch", "wait 0.5", "type abcd1234", "wait 0.1");
			Assert.Contains("[WWW] POST http://game-server.example/promotion/invite_code.php", code);
			Assert.Contains("AndroidMessageBox(" + (int)GameData.MESSAGE_TYPE.NETWORK_ERROR + ")", code);
		}
	}

	// J54: after ten games the next popup leads to an interstitial, whose close the device reports; the result
	// screen's video pays 20 gems once the device says it was watched.
	[Fact]
	public void Ads()
	{
		using (Play play = new Play())
		{
			play.start(null);
			shortRun(play, "press GameMgr.onPlayButtonTouch");
			for (int i = 1; i < 9; i++)
				Assert.DoesNotContain("nextPopup/descriptionLabel", shortRun(play, "press ResultPopupManager.onSelectPlayButton") + play.screen());
			Assert.Contains("nextPopup/descriptionLabel", shortRun(play, "press ResultPopupManager.onSelectPlayButton") + play.screen());
			string ad = play.run("press NextPopupManager.onSelectNextButton", "wait 1", "press Setup.closeInterstitial x", "wait 1", "screen");
			Assert.Contains("AndroidPluginShowInterstitial()", ad);
			Assert.Contains("OverUI/ScoreLabel", ad);
			Assert.DoesNotContain("nextPopup/", ad);
			Assert.DoesNotContain("Exception", ad);

			int gems = Singleton<UserData>.Instance.gemCount;
			string video = play.run("press Setup.SetIsLoadedVideo True", "wait 0.5", "screen", "press GameMgr.onShowUnityAdsButton", "wait 0.5", "press Setup.CompleteRewardVideo True", "wait 1");
			Assert.Contains("videoRewardPanel/slotButton", video);
			Assert.Contains("AndroidShowVideoAd()", video);
			Assert.Equal(gems + 20, Singleton<UserData>.Instance.gemCount);
			play.restart();
			play.run("wait 1");
			Assert.Equal(gems + 20, Singleton<UserData>.Instance.gemCount);
		}
	}

	// J55: the start-up batch and what the player does are sent as analytics events.
	[Fact]
	public void AnalyticsEvents()
	{
		using (Play play = new Play())
		{
			string log = play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1", "press AttendPopupManager.onGetButtonTouch", "wait 2");
			Assert.Contains("AndroidSendAnalyticsEvent(playcount, count, 100-)", log);
			Assert.Contains("AndroidSendAnalyticsEvent(attendance, date, 1)", log);
			Assert.Contains("AndroidIGAWorksFirstTimeEvent(play_count_1)", shortRun(play, "press GameMgr.onPlayButtonTouch"));
		}
	}

	// J56: a best run after ten games opens the screenshot share popup, whose share writes the picture and sends
	// it; the main menu's share sends the text.
	[Fact]
	public void Share()
	{
		using (Play play = new Play())
		{
			string run = bestRunAfterTenGames(play) + play.screen();
			Assert.Contains("shareUIPrefab(Clone)/shareButton: [ui_share_button]", run);
			string share = play.run("press SharePopupManager.onShareButton", "wait 1", "screen");
			Assert.Single(Directory.GetFiles(play.dataDir, "*.png"));
			Assert.Contains("startActivity", share);
			Assert.Contains("AndroidSendAnalyticsEvent(share, type, share_bestscore)", share);
			Assert.DoesNotContain("shareUIPrefab", share);
			Assert.Contains("OverUI/ScoreLabel: \"105\"", share);

			play.restart();
			Assert.Contains("AndroidPluginShare(", play.run("wait 1", "press GameMgr.onShareButtonTouch"));
		}
	}

	// J57: the first best of 100 or more after ten games ends the popups after the run with the review popup;
	// yes opens the store and is remembered.
	[Fact]
	public void ReviewPopup()
	{
		using (Play play = new Play())
		{
			bestRunAfterTenGames(play);
			string review = play.run("press SharePopupManager.onClose", "wait 3");
			// The popups before it: the character unlocked by the best score, its reward and the best record.
			for (int i = 0; i < 6 && !review.Contains("ReviewPopupPrefab(Clone)/reviewPopupText"); i++)
				review += play.run("press AchievementUnlockManager.onSelectUnlockButton", "wait 2", "press UnlockRewardPopupManager.completeOpenPopup",
					"press UnlockRewardPopupManager.onSelectClose", "wait 2", "press BestRecordManager.onSelectOk", "wait 2", "screen");
			Assert.Contains("ReviewPopupPrefab(Clone)/reviewPopupText: [ui_popup_review_en]", review);
			string yes = play.run("press ReviewPopupManager.onSelectYesButton", "wait 1", "screen");
			Assert.Contains("AndroidPluginReview()", yes);
			Assert.DoesNotContain("ReviewPopupPrefab", yes);
			play.restart();
			play.run("wait 1");
			Assert.True(Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.REVIEW_POPUP]);
		}
	}

	// J58: the device's exit message shows the exit popup; no and the back key close it, save opens the save
	// popup and yes quits.
	[Fact]
	public void ExitPopup()
	{
		using (Play play = new Play())
		{
			play.start(null);
			Assert.Contains("ExitUI/titleLabel: \"End the game?\"", play.run("press Setup.showExitPopup x", "wait 1", "screen"));
			Assert.DoesNotContain("ExitUI", play.run("press ExitManager.onSelectNoButton", "wait 1", "screen"));
			Assert.DoesNotContain("ExitUI", play.run("press Setup.showExitPopup x", "wait 1", "key escape", "wait 1", "screen"));
			string save = play.run("press Setup.showExitPopup x", "wait 1", "press ExitManager.onSelectSaveButton", "wait 1", "screen");
			Assert.Contains("savePopupUIPrefab(Clone)/saveLabel: \"Do you want to save?\"", save);
			Assert.Contains("[Application] Quit", play.run("press SavePopupManager.onSelectNoButton", "wait 1", "press ExitManager.onSelectYesButton"));

			// A player the exit promotion is on for gets the promotion's exit popup.
			Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.IS_SHOW_EXIT_PROMOTION, true);
			play.restart();
			string promotion = play.run("wait 1", "press Setup.showExitPopup x", "wait 1", "press ExitPromotionPopupManager.onSelectDownloadButton", "screen");
			Assert.Contains("exitPromotionPopupPrefab(Clone)/titleLabel: \"End the game?\"", promotion);
			Assert.Contains("AndroidPluginMoveReviewPage(com.pririvex.openpuzzlebox)", promotion);
			Assert.DoesNotContain("exitPromotionPopupPrefab", play.run("wait 1", "press ExitPromotionPopupManager.onSelectNoButton", "wait 1", "screen"));
		}
	}

	// J59: the notice board clears the new-notice mark for good; the Korean weekly notice closes and the
	// attendance popup follows.
	[Fact]
	public void Notices()
	{
		using (Play play = new Play())
		{
			play.start(null);
			play.restart();
			Assert.Contains("MainUI/noticeNewAnimation", play.run("wait 1", "screen"));
			string notice = play.run("press GameMgr.onShowNoticeUI", "wait 1", "press NoticeUIManager.onSelectCafe", "press NoticeUIManager.onSelectClose", "wait 1", "screen");
			Assert.Contains("AndroidShowCafeHome()", notice);
			Assert.DoesNotContain("noticeNewAnimation", notice);
			play.restart();
			Assert.DoesNotContain("noticeNewAnimation", play.run("wait 1", "screen"));
		}
		using (Play play = new Play())
		{
			play.run("wait 1", "press Setup.DeviceLanguages ko", "wait 1");
			GameObject notice = Singleton<GameData>.Instance.spriteMgr.noticePanel;
			Assert.True(Engine.isActive(notice));
			string closed = play.run("press GameMgr.onCloseNoticePopup", "wait 1", "screen");
			Assert.False(Engine.isActive(notice));
			Assert.Contains("AttendPopupPrefab(Clone)/titleText: [ui_attendance_text_ko]", closed);
		}
	}
}
