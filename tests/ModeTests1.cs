using UnityEngine;
using Xunit;

/// <summary>
/// The modes J06-J13: each chosen from the mode-select popup, played with turn and climb, ended by its own rule,
/// with the result showing the mode's score and the save keeping it.
/// </summary>
public class ModeTests1
{
	static GameData data { get { return Singleton<GameData>.Instance; } }
	static UserData user { get { return Singleton<UserData>.Instance; } }

	// A player who has played enough: the save holds what the game saved for them, read again on a restart.
	static void played(Play play, int bestScore, int characters, int coins)
	{
		play.run("wait 1");
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.BEST_SCORE, bestScore.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.COIN_COUNT, coins.ToString());
		int owned = 0;
		foreach (GameData.CHAR_ID id in new System.Collections.Generic.List<GameData.CHAR_ID>(user.charDictionary.Keys))
		{
			if (owned < characters && !data.getIsInvisibleCharacter(id))
			{
				user.charDictionary[id] = true;
				owned++;
			}
		}
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_CHARACTER, Singleton<SaveData>.Instance.getDictionaryToString(user.charDictionary));
		Singleton<SaveData>.Instance.updateSaveData();
		play.restart();
	}

	// J06: time attack ends on the finish line at stair 200; the result shows the time and the best time is saved.
	[Fact]
	public void J06_TimeAttack()
	{
		using (Play play = new Play())
		{
			play.choose(1);
			Assert.Contains("timeModeLabel: \"0:00.00\"", play.screen());
			play.climb(200);
			Assert.Equal(200, data.StaircaseCount);
			play.run("wait 3");
			int time = user.TimeScore;
			string shown = (time / 6000) + ":" + (time / 100 % 60).ToString("00") + "." + (time % 100).ToString("00");
			string screen = play.screen();
			Assert.Contains("OverUI/scoreSprite: [ui_gameover_time]", screen);
			Assert.Contains("OverUI/ScoreLabel: \"" + shown + "\"", screen);
			play.restart();
			play.run("wait 1");
			Assert.Equal(time, user.TimeScore);
		}
	}

	// J07: the wave rises while the player stands and takes them; the result shows the stairs climbed, saved as best.
	[Fact]
	public void J07_Wave()
	{
		using (Play play = new Play())
		{
			play.choose(2);
			play.climb(30);
			play.run("wait 15");
			string screen = play.screen();
			Assert.Contains("OverUI/scoreSprite: [ui_gameover_wavescore]", screen);
			Assert.Contains("OverUI/ScoreLabel: \"30\"", screen);
			play.restart();
			play.run("wait 1");
			Assert.Equal(30, user.WaveScore);
		}
	}

	// J08: catching the thief clears stage 1: the result pays its reward and the next stage is saved.
	[Fact]
	public void J08_Thief()
	{
		using (Play play = new Play())
		{
			play.choose(3);
			Assert.Contains("stageLabel: \"1\"", play.screen());
			play.climb(30);
			Assert.True(data.isCatchThief);
			play.run("wait 4");
			string screen = play.screen();
			Assert.Contains("OverUI/resultTitle: [ui_result_clear]", screen);
			Assert.Contains("OverUI/thiefModeOverRewardLabel: \"cx50\"", screen);
			int coins = user.coinCount;
			Assert.True(coins >= 150);
			play.restart();
			play.run("wait 1");
			Assert.Equal(2, user.ThiefScore);
			Assert.Equal(coins, user.coinCount);
		}
	}

	// J09: a volt strike on the player's stair ends the run; the result shows the score, the best is saved, and
	// the player the strike hid stands again for the next run.
	[Fact]
	public void J09_Megavolt()
	{
		using (Play play = new Play())
		{
			play.choose(4);
			play.climb(20);
			play.run("wait 15");
			int score = user.VoltScore;
			Assert.True(score > 0);
			string screen = play.screen();
			Assert.Contains("OverUI/scoreSprite: [ui_gameover_megavoltscore]", screen);
			Assert.Contains("OverUI/ScoreLabel: \"" + score + "\"", screen);
			Assert.True(Engine.isActive(data.GameManager.Player));
			play.restart();
			play.run("wait 1");
			Assert.Equal(score, user.VoltScore);
		}
	}

	// J10: hard mode stays locked below a best of 400; unlocked, its gauge runs out and the hard best is saved.
	[Fact]
	public void J10_Hard()
	{
		using (Play play = new Play())
		{
			play.choose(5);
			Assert.Equal(GameData.UI_SCENE.UI_START, data.UIScene);
			Assert.NotEqual(GameData.MODE_ID.HARD, data.SelectMode);
			played(play, 400, 1, 100);
			play.choose(5);
			Assert.Equal(GameData.MODE_ID.HARD, data.SelectMode);
			play.climb(30);
			play.run("wait 5");
			string screen = play.screen();
			Assert.Contains("OverUI/scoreSprite: [ui_gameover_hardscore]", screen);
			Assert.Contains("OverUI/ScoreLabel: \"30\"", screen);
			play.restart();
			play.run("wait 1");
			Assert.Equal(30, user.HardScore);
		}
	}

	// J11: the player passes the first runner, then stands while the next one runs 40 stairs ahead: the result
	// shows the relay reached and the relay best is saved.
	[Fact]
	public void J11_Relay()
	{
		using (Play play = new Play())
		{
			play.choose(6);
			play.climb(20);
			Assert.Equal(1, data.relayModeCount);
			play.run("wait 20");
			string screen = play.screen();
			Assert.Contains("OverUI/bestSprite: [ui_gameover_relay]", screen);
			Assert.Contains("OverUI/BestScoreLabel: \"1\"", screen);
			play.restart();
			play.run("wait 1");
			Assert.Equal(1, user.relayBest);
		}
	}

	// J12: dragon mode (50 characters) picks an egg and takes its price before the climb; too few coins opens
	// the coin shop instead. An egg is found on the way and kept.
	[Fact]
	public void J12_Dragon()
	{
		using (Play play = new Play())
		{
			played(play, 0, 50, 100);
			play.choose(7);
			play.run("press DragonEggSelectPopupManager.onSelectStopButton", "wait 8", "press DragonModeUIManager.onPlayDragonModeButtonTouch", "wait 1");
			Assert.Equal(100, user.coinCount);
			Assert.Contains("coinShop", play.screen());
			play.run("press DragonModeUIManager.onSelectDragonModeHomeButtonTouch", "wait 1");
			played(play, 0, 50, 1500);
			play.choose(7);
			Assert.Contains("dragonStartPrice: [ui_dragon_button_text_1]", play.screen());
			play.run("press DragonModeUIManager.onPlayDragonModeButtonTouch", "wait 1");
			Assert.Equal(500, user.coinCount);
			play.climb(110);
			Assert.Equal(1, user.dragonEgg);
			play.run("wait 3", "press RevivePopupManager.onSelectClose", "wait 3");
			string screen = play.screen();
			Assert.Contains("OverUI/OverBg: [ui_dragonmode_result_bg]", screen);
			Assert.Contains("OverUI/ScoreLabel: \"1\"", screen);
			play.restart();
			play.run("wait 1");
			Assert.Equal(1, user.dragonEgg);
			Assert.NotEqual(-1, user.dragonCharacterID);
		}
	}

	// J13: battle stage 1 is won by reaching stair 50 before the rival (saved), stage 2 lost by letting the rival
	// get there first.
	[Fact]
	public void J13_Battle()
	{
		using (Play play = new Play())
		{
			play.choose(8);
			play.climb(50);
			Assert.True(data.isClearStage);
			play.run("wait 3");
			string screen = play.screen();
			Assert.Contains("OverUI/resultTitle: [ui_result_clear]", screen);
			Assert.Contains("OverUI/thiefModeOverStageLabel: \"1\"", screen);
			play.restart();
			play.run("wait 1");
			Assert.Equal(1, user.BattleScore);
			play.choose(8);
			play.climb(3);
			play.run("wait 40");
			screen = play.screen();
			Assert.Contains("OverUI/resultTitle: [ui_gameover_title]", screen);
			Assert.Contains("OverUI/thiefModeOverStageLabel: \"2\"", screen);
			Assert.True(data.spriteMgr.OverUI.GetComponent<ResultPopupManager>().thiefModeOverLose.enabled);
			Assert.Equal(1, user.BattleScore);
		}
	}
}
