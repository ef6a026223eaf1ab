using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The modes J14-J21: each chosen as the player chooses it, played with turn and climb, ended by its own rule,
/// with the result showing the mode's score and the save keeping its best or completion.
/// </summary>
public class ModeTests2
{
	static GameData data { get { return Singleton<GameData>.Instance; } }
	static UserData user { get { return Singleton<UserData>.Instance; } }

	// J14: the stage popup starts the stage it shows (one not reached yet refuses); the finish line clears it, the
	// result shows the clear, and the stars and the next stage are saved.
	[Fact]
	public void J14_Stage()
	{
		using (Play play = new Play())
		{
			play.choose(9);
			string popup = play.run("press StageModePopupManager.onSelectRightButton", "press StageModePopupManager.onSelectStart", "wait 1", "screen");
			Assert.Contains("stagePopupPrefab(Clone)/stageLabel: \"2/74\"", popup);
			Assert.Contains("stagePopupPrefab(Clone)/startButton: [ui_stage_button_start_en_off]", popup);
			Assert.Equal(GameData.UI_SCENE.UI_START, data.UIScene);
			play.run("press StageModePopupManager.onSelectLeftButton", "press StageModePopupManager.onSelectStart", "wait 1");
			Assert.Equal(GameData.UI_SCENE.UI_GAMEING, data.UIScene);
			play.climb(15, 0.1f);
			Assert.True(data.isClearStage);
			string result = play.run("wait 3", "screen");
			Assert.Contains("OverUI/resultTitle: [ui_result_clear]", result);
			Assert.Contains("OverUI/stageModeLevelLabel: \"1\"", result);
			play.restart();
			play.run("wait 1");
			Assert.Equal(1, user.StageScore);
			Assert.Equal(3, user.stageModeLevelDic[GameData.STAGE_MODE_ID.STAGE_1]);
			Assert.Equal(GameData.STAGE_MODE_ID.STAGE_2, user.selectedStageLevel);
		}
	}

	// J15: the torch burns down while the player climbs; when it goes out the player falls, the result shows the
	// score and the torch best is saved.
	[Fact]
	public void J15_Torch()
	{
		using (Play play = new Play())
		{
			play.choose(10);
			play.climb(20, 0.1f);
			Assert.False(data.Failed);
			string result = play.run("wait 22", "screen");
			Assert.Contains("OverUI/bestSprite: [ui_gameover_torch]", result);
			Assert.Contains("OverUI/ScoreLabel: \"20\"", result);
			play.restart();
			play.run("wait 1");
			Assert.Equal(20, user.TorchScore);
		}
	}

	// J16: team mode stays locked below 20 characters; the team popup starts only with three members, a fall
	// hands over to the next member until the last falls, and the team score is saved.
	[Fact]
	public void J16_Team()
	{
		using (Play play = new Play())
		{
			play.choose(11);
			Assert.DoesNotContain("teamModeUIPrefab", play.screen());

			// A player who has collected 20 characters.
			foreach (GameData.CHAR_ID id in user.charDictionary.Keys.Where(id => !data.getIsInvisibleCharacter(id)).Take(20).ToList())
				user.charDictionary[id] = true;
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_CHARACTER, Singleton<SaveData>.Instance.getDictionaryToString(user.charDictionary));
			Singleton<SaveData>.Instance.updateSaveData();
			play.restart();
			play.choose(11);
			string popup = play.run("press TeamModePopupUIManager.onSelectStart", "wait 1", "screen");
			Assert.Contains("teamModeUIPrefab(Clone)/startButton: [ui_team_button_start_en_off]", popup);
			for (int slot = 1; slot <= 3; slot++)
				play.run("press TeamModePopupUIManager.onSelectSlot" + slot, "wait 0.5", "press TeamModeCellUIManager#0.onSelectIcon" + slot, "wait 0.5");
			Assert.Contains("teamModeUIPrefab(Clone)/startButton: [ui_team_button_start_en]", play.screen());
			play.run("press TeamModePopupUIManager.onSelectStart", "wait 1");
			GameData.CHAR_ID first = data.SelectCharacter;
			play.climb(10, 0.1f);
			play.misstep(0.1f);
			Assert.False(data.Failed);
			Assert.NotEqual(first, data.SelectCharacter);
			Assert.Contains("TEAMUIPrefab(Clone)/icon: [" + data.CharacterPath[data.SelectCharacter].aniName.iconName + "]", play.screen());
			play.climb(10, 0.1f);
			play.misstep(0.1f);
			play.climb(10, 0.1f);
			play.misstep(0.1f);
			Assert.True(data.Failed);
			string result = play.run("wait 3", "screen");
			Assert.Contains("OverUI/teamModePanel/scoreLabel: \"30\"", result);
			play.restart();
			play.run("wait 1");
			Assert.Equal(30, user.TeamScore);
		}
	}

	// J17: the glass gauge drains between steps; when it is empty the player falls and the glass best is saved.
	[Fact]
	public void J17_Glass()
	{
		using (Play play = new Play())
		{
			play.choose(12);
			play.climb(30, 0.1f);
			play.run("wait 12");
			string result = play.screen();
			Assert.Contains("OverUI/bestSprite: [ui_gameover_glass]", result);
			Assert.Contains("OverUI/ScoreLabel: \"30\"", result);
			play.restart();
			play.run("wait 1");
			Assert.Equal(30, user.GlassScore);
		}
	}

	// J18: spurt level 1 ends on its finish line before the clock runs out; the result shows the cleared level and
	// the spurt level is saved.
	[Fact]
	public void J18_Spurt()
	{
		using (Play play = new Play())
		{
			play.choose(13);
			play.climb(10, 0.1f);
			Assert.True(data.isClearStage);
			string result = play.run("wait 3", "screen");
			Assert.Contains("OverUI/resultTitle: [ui_result_clear]", result);
			Assert.Contains("OverUI/thiefModeOverStageLabel: \"1\"", result);
			play.restart();
			play.run("wait 1");
			Assert.Equal(1, user.SpurtScore);
		}
	}

	// J19: the event popup starts the ghost chase on the cemetery; catching the ghost ends the run, the event
	// result pays the stage's reward, and the stage and wisp count are saved.
	[Fact]
	public void J19_EventGhost()
	{
		using (Play play = new Play())
		{
			play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1");
			string popup = play.run("press GameMgr.onShowEventModePopup", "wait 1", "screen");
			Assert.Contains("eventModePopupPrefab(Clone)/stageLabel: \"1\"", popup);
			Assert.Contains("eventModePopupPrefab(Clone)/wispLabel: \"100\"", popup);
			play.run("press EventModePopupManager.onSelectStart", "wait 1");
			Assert.Equal(GameData.MAP_ID.MAP_CEMETERY, data.SelectMap);
			play.climb(40, 0.1f);
			Assert.True(data.virginghostInfo.isCatch);
			string result = play.run("wait 3", "screen");
			Assert.Contains("eventModeResultPrefab(Clone)/rewardLabel: \"200\"", result);
			Assert.Contains("eventModeResultPrefab(Clone)/wispLabel: \"99\"", result);
			play.restart();
			play.run("wait 1");
			Assert.Equal(1, user.getEventData(GameData.EVENT_ID.EVENT_MODE_COMPLETE_COUNT));
			Assert.Equal(1, user.getEventData(GameData.EVENT_ID.EVENT_MODE_LEVEL));
		}
	}

	// J20: the limited popup starts a challenge on the classroom; items are picked up until the gauge runs out, the
	// limited result shows them, and the items and the challenge used are saved. With no challenge left the start
	// refuses.
	[Fact]
	public void J20_Limited()
	{
		using (Play play = new Play())
		{
			play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1", "press GameMgr.onShowLimitedPopup", "wait 1",
				"press LimitedPopupManager.onSelectStartButton", "wait 1");
			Assert.True(data.isLimitedChallenge);
			play.climb(60);
			int items = data.limitedItemCount;
			Assert.True(items > 0);
			string result = play.run("wait 10", "screen");
			Assert.Contains("limitedResultPrefab(Clone)/itemCountLabel: \"" + items + "\"", result);
			Assert.Contains("limitedResultBottomPrefab(Clone)/retryCountLabel: \"9/10\"", result);
			play.restart();
			play.run("wait 1");
			Assert.Equal(items, user.getEventData(GameData.EVENT_ID.LIMITED_ITEM_COUNT));
			Assert.Equal(1, user.getEventData(GameData.EVENT_ID.LIMITED_CHALLENGE_COUNT));

			user.setEventData(GameData.EVENT_ID.LIMITED_CHALLENGE_COUNT, 10);
			string popup = play.run("press GameMgr.onShowLimitedPopup", "wait 1", "press LimitedPopupManager.onSelectStartButton", "wait 1", "screen");
			Assert.Contains("limitedUIPrefab(Clone)/itemNowLabel: \"0\"", popup);
			Assert.Equal(GameData.UI_SCENE.UI_START, data.UIScene);
		}
	}

	// J21: the dungeon popup opens on today's dungeon (Tuesday to Thursday one, the weekend all three, by the device's
	// date: its time zone is set to one where today is such a day); a failure takes a life, a clear keeps the lives.
	// The retry climbs to the boss, the reward box pays, the result shows the clear, and the completion and lives are
	// saved. With no life left the popup refuses.
	[Fact]
	public void J21_Dungeons()
	{
		string zone = Environment.GetEnvironmentVariable("TZ");
		try
		{
			for (int hours = -12; hours <= 14 && !openDay(); hours++)
			{
				Environment.SetEnvironmentVariable("TZ", "Etc/GMT" + (hours > 0 ? "-" : "+") + Math.Abs(hours));
				TimeZoneInfo.ClearCachedData();
			}
			using (Play play = new Play())
			{
				play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1");
				play.run("press GameMgr.onShowSubMenuPopup", "wait 0.5", "press SubMenuPopupManager.onSelectDungeon", "wait 0.5",
					"press DungeonPopupManager.onSelectStart", "wait 1");
				Assert.Equal(10, user.getIntegerCount(GameData.INTEGER_ID.DUNGEON_LIFE));
				play.misstep(3);
				Assert.False(data.dungeonInfo.isSuccess);
				Assert.Equal(9, user.getIntegerCount(GameData.INTEGER_ID.DUNGEON_LIFE));
				play.run("press DungeonResultBottomManager.onSelectRetryButton", "wait 1");
				play.climb(600);
				Assert.True(data.dungeonInfo.isSuccess);
				Assert.Contains("bossRewardBoxPrefab(Clone)/coinLabel: \"300\"", play.run("wait 3", "screen"));
				string result = play.run("press BossRewardBoxManager.onSelectClose", "wait 1", "screen");
				Assert.Contains("OverUI/resultTitle: [ui_result_clear]", result);
				Assert.Contains("dungeonResultPrefab(Clone)/coinLabel: \"300\"", result);
				play.run("press DungeonResultBottomManager.onSelectHomeButton", "wait 1");
				Assert.Equal(GameData.MODE_ID.NORMAL, data.SelectMode);
				play.restart();
				play.run("wait 1");
				Assert.Equal(9, user.getIntegerCount(GameData.INTEGER_ID.DUNGEON_LIFE));
				Assert.Equal(1, user.getIntegerCount(GameData.INTEGER_ID.DUNGEON_COMPLETION));

				user.setIntegerCount(GameData.INTEGER_ID.DUNGEON_LIFE, 0, true);
				play.run("press GameMgr.onShowDungeonPopup", "wait 0.5", "press DungeonPopupManager.onSelectStart", "wait 1");
				Assert.Equal(GameData.UI_SCENE.UI_START, data.UIScene);
			}
		}
		finally
		{
			Environment.SetEnvironmentVariable("TZ", zone);
			TimeZoneInfo.ClearCachedData();
		}
	}

	static bool openDay()
	{
		DayOfWeek day = DateTime.Today.DayOfWeek;
		return day != DayOfWeek.Monday && day != DayOfWeek.Friday;
	}
}
