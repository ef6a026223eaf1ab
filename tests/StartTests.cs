using UnityEngine;
using Xunit;

public class StartTests
{
	// J01: a new save is made and the main menu shows coins and gems; the device's answers set the
	// language, the daily missions and, on a new day, the attendance popup; the next start loads the save.
	[Fact]
	public void StartsOnNewAndExistingSave()
	{
		using (Play play = new Play())
		{
			string first = play.run("wait 1", "press Setup.DeviceLanguages en", "press Setup.SetDifferentTime False", "wait 1", "screen");
			Assert.Contains("MainUI/MainUICoin: \"100\"", first);
			Assert.Contains("MainUI/MainUIGem: \"0\"", first);
			Assert.Contains("mainTitle: [en_title_infiniteStaircase]", first);
			Assert.Contains("AttendPopupPrefab(Clone)/titleText: [ui_attendance_text_en]", first);
			Assert.True(Singleton<GameData>.Instance.isActiveMission);
			Assert.NotEmpty(Singleton<UserData>.Instance.dailyMissionDataList);

			play.run("press AttendPopupManager.onGetButtonTouch", "wait 3", "press AttendPopupManager.onOkButtonTouch", "wait 1");
			play.restart();
			string again = play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1", "screen");
			Assert.Contains("MainUI/MainUICoin: \"600\"", again);
			// Attendance was taken today: no popup on the same day.
			Assert.DoesNotContain("AttendPopupPrefab", again);
		}
	}

	// J61: texts follow the language the device reports.
	[Fact]
	public void TextsFollowTheDeviceLanguage()
	{
		using (Play play = new Play())
		{
			string ja = play.run("wait 1", "press Setup.DeviceLanguages ja", "wait 1", "screen");
			Assert.Contains("mainTitle: [ja_title_infiniteStaircase]", ja);
			Assert.Contains("attendMaxNameLabel: \"オオカミ人間\"", ja);
			Assert.Contains("pauseUIPrefab(Clone)/modeLabel: \"Infinite Mode\"", play.run("press GameMgr.onPlayButtonTouch", "wait 1", "press GameMgr.onPauseButtonTouch", "wait 1", "screen"));
		}
		using (Play play = new Play())
		{
			string ko = play.run("wait 1", "press Setup.DeviceLanguages ko", "wait 1", "press GameMgr.onPlayButtonTouch", "wait 1", "press GameMgr.onPauseButtonTouch", "wait 1", "screen");
			Assert.Contains("mainTitle: [ko_title_infiniteStaircase]", ko);
			Assert.Contains("pauseUIPrefab(Clone)/modeLabel: \"무한 모드\"", ko);
		}
		using (Play play = new Play())
		{
			// Each character keeps its own name in each language.
			LanguageMgr texts = Singleton<LanguageMgr>.Instance;
			play.run("wait 1", "press Setup.DeviceLanguages de", "wait 1");
			Assert.Equal("kleiner Schneemann", texts.getCharacterName(GameData.CHAR_ID.CHAR_LITTLESNOWMAN, 0));
			Assert.Equal("kleiner Insektensammler", texts.getCharacterName(GameData.CHAR_ID.CHAR_INSECTCOLLECTOR, 0));
			Assert.Equal("Cyborg-Mann", texts.getCharacterName(GameData.CHAR_ID.CHAR_CYBORG, 1));
			play.run("press Setup.DeviceLanguages es", "wait 1");
			Assert.Equal("Soldado espacial", texts.getCharacterName(GameData.CHAR_ID.CHAR_SPACESOLDIER, 0));
			play.run("press Setup.DeviceLanguages fr", "wait 1");
			Assert.Equal("Dragon Noir", texts.getCharacterName(GameData.CHAR_ID.CHAR_BLACKDRAGON, 0));
		}
	}

	// J48: coins and settings survive a restart.
	[Fact]
	public void SaveSurvivesRestart()
	{
		using (Play play = new Play())
		{
			play.run("wait 1", "press GameMgr.onSettingButtonTouch", "wait 1", "press SettingManager.onMusicButtonTouch",
				"press SettingManager.onSwapButtonTouch", "press SettingManager.onSelectClose", "wait 1",
				"press Setup.DeviceLanguages en", "wait 1",
				"press AttendPopupManager.onGetButtonTouch", "wait 3", "press AttendPopupManager.onOkButtonTouch", "wait 1");
			play.restart();
			Assert.Contains("MainUI/MainUICoin: \"600\"", play.run("wait 1", "screen"));
			Assert.False(Singleton<GameData>.Instance.Music);
			Assert.True(Singleton<UserData>.Instance.bSwap);
		}
	}

	// J60: the back key closes the newest popup, leaves a shop for the main menu and pauses a run.
	[Fact]
	public void BackKeyClosesPopupLeavesShopAndPausesRun()
	{
		using (Play play = new Play())
		{
			Assert.Contains("settingUIPrefab(Clone)/saveButton", play.run("wait 1", "press GameMgr.onSettingButtonTouch", "wait 1", "screen"));
			Assert.DoesNotContain("settingUIPrefab", play.run("key escape", "wait 1", "screen"));
			Assert.Contains("shopUIPrefab(Clone)/select", play.run("press GameMgr.onShopButtonTouch", "wait 1", "screen"));
			// The invite popup opened over the shop closes first; the shop stays.
			Assert.Contains("shopUIPrefab(Clone)/select", play.run("press GameMgr.onOpenInvitePopupButtonTouch", "key escape", "wait 1", "screen"));
			string main = play.run("key escape", "wait 1", "screen");
			Assert.DoesNotContain("shopUIPrefab", main);
			Assert.Contains("MainUI/MainUICoin: \"100\"", main);
			string run = play.run("press GameMgr.onPlayButtonTouch", "wait 1", "press TutorialManager.onSelectCloseButton", "key escape", "wait 1", "screen");
			Assert.Contains("pauseUIPrefab(Clone)/scoreLabel: \"0\"", run);
			Assert.True(Singleton<GameData>.Instance.Pause);
			play.run("key escape", "wait 1");
			Assert.False(Singleton<GameData>.Instance.Pause);
		}
	}
}
