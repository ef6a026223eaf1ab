using UnityEngine;
using Xunit;

/// <summary>
/// The run (J02-J05, J22): turn and climb, the fall, revive, pause, the mode menu and the in-run extras.
/// </summary>
public class RunTests
{
	static GameData data { get { return Singleton<GameData>.Instance; } }
	static UserData user { get { return Singleton<UserData>.Instance; } }

	// J02: the screen shows the player and the stairs ahead; right steps score and pick up coins; a wrong step or an
	// empty gauge ends the run on the result; retry and home; coins and best survive a restart.
	[Fact]
	public void J02_NormalRun()
	{
		using (Play play = new Play())
		{
			play.start();
			play.run("press GameMgr.onPlayButtonTouch", "wait 1");
			string screen = play.screen();
			Assert.Contains("Tutorial/tutoLeft/accountLeft", screen);
			Assert.Contains("player: (0.3, 100.1) facing left", screen);
			Assert.Contains("stairs ahead: (-1.0, 101.0)", screen);
			play.climb(40);
			Assert.Contains("GameMgr/guiCount: \"40\"", play.screen());
			Assert.DoesNotContain("Tutorial/tutoLeft/accountLeft", play.screen());
			Assert.True(data.gameScore.coin > 0);
			int coins = user.coinCount;
			Assert.Equal(100 + data.gameScore.coin, coins);
			play.misstep();
			Assert.True(data.Failed);
			play.run("wait 3");
			string result = play.screen();
			Assert.Contains("OverUI/ScoreLabel: \"40\"", result);
			Assert.Contains("OverUI/BestScoreLabel: \"40\"", result);

			// Retry, then wait until the gauge is empty.
			play.run("press ResultPopupManager.onSelectPlayButton", "wait 1");
			play.climb(5);
			play.run("wait 10");
			result = play.screen();
			Assert.Contains("OverUI/ScoreLabel: \"5\"", result);
			Assert.Contains("OverUI/BestScoreLabel: \"40\"", result);
			coins = user.coinCount;
			play.run("press GameMgr.onHomeButtonTouch", "wait 1");
			Assert.Contains("MainUI/MainUICoin: \"" + coins + "\"", play.screen());

			play.restart();
			play.run("wait 1");
			Assert.Equal(40, user.BestScore);
			Assert.Contains("MainUI/MainUICoin: \"" + coins + "\"", play.screen());
		}
	}

	// J02: the swap setting puts climb on the left button and turn on the right.
	[Fact]
	public void J02_SwapSetting()
	{
		using (Play play = new Play())
		{
			play.start();
			play.run("press GameMgr.onSettingButtonTouch", "wait 0.5", "press SettingManager.onSwapButtonTouch", "press SettingManager.onSelectClose",
				"press GameMgr.onPlayButtonTouch", "wait 1");
			Assert.True(user.bSwap);
			play.climb(20);
			while (data.GameManager.stageManager.listStageBlock[data.StaircaseCount].turn)
				play.climb(1);
			int stairs = data.StaircaseCount;
			play.run("press GameMgr.onLeftButtonTouch", "wait 0.05");
			Assert.Equal(stairs + 1, data.StaircaseCount);
			Assert.False(data.Failed);
		}
	}

	// J03: a fall short of the best offers a revive; gems refused when too few (gem shop), taken when enough,
	// and the run goes on; closing the popup leads to the result.
	[Fact]
	public void J03_ReviveWithGems()
	{
		using (Play play = new Play())
		{
			play.start();
			play.run("press GameMgr.onPlayButtonTouch", "wait 1");
			play.climb(160);
			play.misstep();
			play.run("wait 3", "press ResultPopupManager.onSelectPlayButton", "wait 1");
			play.climb(150);
			play.misstep();
			// The device answers that no video is ready.
			play.run("wait 3", "press Setup.SetIsLoadedVideo False", "wait 0.5");
			string popup = play.screen();
			Assert.Contains("reviveUIPrefab(Clone)/bestLabel: \"160\"", popup);
			Assert.Contains("reviveUIPrefab(Clone)/scoreLabel: \"150\"", popup);

			play.run("press RevivePopupManager.onSelectUseGem", "wait 0.5");
			Assert.Contains("gemShopUIPrefab(Clone)", play.screen());
			Assert.True(data.Failed);
			play.run("press GemShopManager.onSelectClose", "wait 0.5");
			user.gemCount = data.REVIVE_GEM;
			play.run("press RevivePopupManager.onSelectUseGem", "wait 0.5");
			Assert.DoesNotContain("reviveUIPrefab(Clone)", play.screen());
			Assert.Equal(0, user.gemCount);
			Assert.False(data.Failed);
			play.climb(5);
			Assert.Equal(155, data.StaircaseCount);
			Assert.False(data.Failed);

			// Another run, another revive offer, given up.
			play.misstep();
			play.run("wait 3", "press ResultPopupManager.onSelectPlayButton", "wait 1");
			play.climb(150);
			play.misstep();
			play.run("wait 3", "press Setup.SetIsLoadedVideo False", "wait 0.5");
			Assert.Contains("reviveUIPrefab(Clone)", play.screen());
			play.run("press RevivePopupManager.onSelectClose", "wait 1");
			Assert.Contains("OverUI/ScoreLabel: \"150\"", play.screen());
		}
	}

	// J03: the relay revive costs coins: refused when too few (coin shop), taken when enough.
	[Fact]
	public void J03_ReviveWithCoins()
	{
		using (Play play = new Play())
		{
			play.start();
			play.run("press GameMgr.onSelectModeButtonTouch", "wait 0.5", "press SelectModeCellManager#6.onSelectPlayButton", "wait 1");
			Assert.Equal(GameData.MODE_ID.RELAY, data.SelectMode);
			play.climb(60);
			Assert.True(data.relayModeCount >= 3);
			int stairs = data.StaircaseCount;
			play.misstep();
			play.run("wait 3");
			Assert.Contains("reviveUIPrefab(Clone)/coinLabel", play.screen());

			play.run("press RevivePopupManager.onSelectUseCoin", "wait 0.5");
			Assert.Contains("coinShopUIPrefab(Clone)", play.screen());
			play.run("press CoinShopManager.onSelectClose", "wait 0.5");
			user.coinCount = data.REVIVE_COIN + 10;
			play.run("press RevivePopupManager.onSelectUseCoin", "wait 0.5");
			Assert.Equal(10, user.coinCount);
			Assert.False(data.Failed);
			play.climb(3);
			Assert.Equal(stairs + 3, data.StaircaseCount);
		}
	}

	// J04: pause stops the run (no steps, no gauge), resume goes on, home leaves for the main menu.
	[Fact]
	public void J04_Pause()
	{
		using (Play play = new Play())
		{
			play.start();
			play.run("press GameMgr.onPlayButtonTouch", "wait 1");
			play.climb(10);
			play.run("press GameMgr.onPauseButtonTouch", "wait 5");
			string screen = play.screen();
			Assert.Contains("pauseUIPrefab(Clone)/modeLabel: \"Infinite Mode\"", screen);
			Assert.Contains("pauseUIPrefab(Clone)/scoreLabel: \"10\"", screen);
			play.run("press GameMgr.onRightButtonTouch", "press GameMgr.onLeftButtonTouch");
			Assert.Equal(10, data.StaircaseCount);
			Assert.False(data.Failed);

			play.run("press PauseManager.onSelectResumeButton", "wait 0.5");
			Assert.DoesNotContain("pauseUIPrefab", play.screen());
			play.climb(1);
			Assert.Equal(11, data.StaircaseCount);

			play.run("press GameMgr.onPauseButtonTouch", "press PauseManager.onSelectHomeButton", "wait 1");
			Assert.Contains("MainUI/MainUICoin", play.screen());
			Assert.Equal(1f, Time.timeScale);
			Assert.False(data.Pause);
		}
	}

	// J05: the locked mode menu shows the lock popup; the mode list refuses a locked mode and starts an
	// unlocked one.
	[Fact]
	public void J05_ModeSelect()
	{
		using (Play play = new Play())
		{
			play.start();
			play.run("press GameMgr.onSelectModeButtonLockTouch", "wait 0.5");
			Assert.Contains("guageLabel: \"0/5000\"", play.screen());
			play.run("press PopupLockManager.onSelectClose", "wait 0.5");
			Assert.DoesNotContain("guageLabel", play.screen());

			play.run("press GameMgr.onSelectModeButtonTouch", "wait 0.5");
			string list = play.screen();
			Assert.Contains("cellBg: [ui_selectmode_wave]", list);
			Assert.Contains("cellLockDescriptionLabel: \"Achieve best score 400 in [Infinite Mode]\"", list);
			// Hard (cell 5) is locked.
			play.run("press SelectModeCellManager#5.onSelectPlayButton", "wait 0.5");
			Assert.Equal(GameData.MODE_ID.NORMAL, data.SelectMode);
			Assert.Equal(GameData.UI_SCENE.UI_START, data.UIScene);
			// Wave (cell 2) starts.
			play.run("press SelectModeCellManager#2.onSelectPlayButton", "wait 1");
			Assert.Equal(GameData.MODE_ID.WAVE, data.SelectMode);
			Assert.Equal(GameData.UI_SCENE.UI_GAMEING, data.UIScene);
			Assert.DoesNotContain("selectModeUIPrefab", play.screen());
		}
	}

	// J22: the bonus map (jump button, 10 s timer, coins on the result, map given back), the elevator bought
	// with coins (refused when too few) and a dash character's dash.
	[Fact]
	public void J22_InRunExtras()
	{
		using (Play play = new Play())
		{
			play.start();
			play.run("press GameMgr.onBonusButtonTouch", "wait 1");
			Assert.Contains("GameMgr/bonusTimeLabel: \"10.00\"", play.screen());
			for (int i = 0; i < 30; i++)
				play.run("press GameMgr.onBonusUpButtonTouch", "wait 0.05");
			int bonus = data.bonusInfo.coinCount;
			Assert.True(bonus > 0);
			Assert.Contains("GameMgr/guiCount: \"" + bonus + "\"", play.screen());
			play.run("wait 12");
			Assert.Contains("OverUI/BonusOverCoinLabel: \"" + bonus + "\"", play.screen());
			Assert.Equal(100 + bonus, user.coinCount);
			play.run("press GameMgr.onHomeButtonTouch", "wait 1");
			Assert.NotEqual(GameData.MAP_ID.MAP_BONUS, data.SelectMap);

			// The elevator is offered from a best of 400.
			user.BestScore = 400;
			user.coinCount = 100;
			// Short of coins, the offer waits for the device's answer that no video is ready.
			play.run("press GameMgr.onPlayButtonTouch", "wait 1", "press Setup.SetIsLoadedVideo False");
			Assert.Contains("dashLabel: \"200\"", play.screen());
			play.run("press GameMgr.onDashButtonTouch", "wait 0.5");
			Assert.Contains("coinShopUIPrefab(Clone)", play.screen());
			play.run("press CoinShopManager.onSelectClose", "wait 0.5");
			user.coinCount = 300;
			play.run("press GameMgr.onDashButtonTouch", "wait 1");
			Assert.Equal(100, user.coinCount - data.gameScore.coin);
			Assert.DoesNotContain("GameUI/upButton", play.screen());
			play.run("wait 12");
			Assert.Equal(data.ELEVATOR_MAX_COUNT, data.StaircaseCount);
			Assert.Equal(1, user.integerDictionary[GameData.INTEGER_ID.ELEVATOR_COUNT]);
			Assert.Contains("GameUI/upButton", play.screen());
			play.climb(3);
			Assert.Equal(data.ELEVATOR_MAX_COUNT + 3, data.StaircaseCount);
			play.run("press GameMgr.onPauseButtonTouch", "press PauseManager.onSelectHomeButton", "wait 1");

			// A dash character dashes instead of riding.
			data.changeSelectCharacter(GameData.CHAR_ID.CHAR_REDMASK);
			user.coinCount = 300;
			play.run("press GameMgr.onPlayButtonTouch", "wait 1", "press GameMgr.onDashButtonTouch", "wait 0.5");
			Assert.True(data.isDashCharacter);
			play.run("wait 12");
			Assert.False(data.isDashCharacter);
			Assert.Equal(data.ELEVATOR_MAX_COUNT, data.StaircaseCount);
			play.climb(3);
			Assert.False(data.Failed);
		}
	}
}
