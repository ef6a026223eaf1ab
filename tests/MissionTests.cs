using System.Linq;
using UnityEngine;
using Xunit;

public class MissionTests
{
	static UserData user
	{
		get { return Singleton<UserData>.Instance; }
	}

	static GameData game
	{
		get { return Singleton<GameData>.Instance; }
	}

	// A run of the infinite mode ends with the given stairs: the game's own result path.
	static void result(Play play, int stairs)
	{
		game.SelectMode = GameData.MODE_ID.NORMAL;
		game.StaircaseCount = stairs;
		game.showResultPopup();
		play.run("wait 2");
	}

	static bool shows<T>() where T : MonoBehaviour
	{
		return Engine.allBehaviours.Any(b => b is T && Engine.isActive(b.gameObject));
	}

	// The player closes each popup of the unlock chain after a run, in the order they come.
	static string closeChain(Play play)
	{
		string seen = "";
		for (int i = 0; i < 30; i++)
		{
			seen += play.screen();
			if (shows<UnlockPopupManager>())
				play.run("press UnlockPopupManager.completeOpenPopup", "press UnlockPopupManager.onSelectClose", "wait 1");
			else if (shows<UnlockRewardPopupManager>())
				play.run("press UnlockRewardPopupManager.completeOpenPopup", "press UnlockRewardPopupManager.onSelectClose", "wait 1");
			else if (shows<PetLevelUpPopupManager>())
				play.run("press PetLevelUpPopupManager.onSelectClose", "wait 1");
			else if (shows<AchievementUnlockManager>())
				play.run("press AchievementUnlockManager.onSelectUnlockButton", "wait 3");
			else if (shows<RandomRewardUIManager>())
				play.run("press RandomRewardUIManager.onSelectGetButton", "wait 1");
			else if (shows<BestRecordManager>())
				play.run("press BestRecordManager.onSelectOk", "wait 1");
			else if (shows<UnlockDragonManager>())
				play.run("press UnlockDragonManager.completeOpenPopup", "wait 1", "press UnlockDragonManager.onClose", "wait 1");
			else
				break;
		}
		return seen;
	}

	// The player comes back the next day: the saved date of the given record is one day back.
	static void nextDay(Play play, SaveData.SAVE_DATA key)
	{
		Singleton<SaveData>.Instance.setData(key, (game.getNowDay() - 1).ToString());
		Singleton<SaveData>.Instance.updateSaveData();
		play.restart();
	}

	// J35: a run fills the daily and level missions; the daily box and a level reward are claimed and saved.
	[Fact]
	public void MissionPopup()
	{
		using (Play play = new Play())
		{
			play.start("en", true);
			result(play, 1000);
			string daily = play.run("press GameMgr.onMissionButtonTouch", "wait 1", "screen");
			Assert.Contains("missionDailyBg/missionDailyCell1/conditionLabel: \"1000\"", daily);
			Assert.Contains("missionDailyRewardButton: [ui_mission_daily_box_button_en]", daily);
			Assert.Contains("missionLevelList1/gaugeLabel: \"500/500\"", daily);
			string box = play.run("press MissionDailyManager.onSelectGetReward", "wait 3", "screen");
			Assert.Contains("mysteryBoxPrefab(Clone)/rewardTitle", box);
			// The daily reward is taken, so the button opens the level tab; the unfinished best mission pays nothing.
			string level = play.run("press GameMgr.onMissionButtonTouch", "wait 1", "press MissionCellManager#0.onSelectRewardButton",
				"press MissionCellManager#1.onSelectRewardButton", "wait 1", "screen");
			Assert.Contains("missionLevelButton: [ui_mission_level_button]", level);
			Assert.Contains("missionLevelList1/levelLabel: \"2\"", level);
			Assert.Contains("gemLabel: \"50\"", level);
			play.restart();
			Assert.Equal(50, user.gemCount);
			Assert.True(user.isGetDailyMissionReward);
			Assert.Equal(1, user.getMissionData(GameData.MISSION_TYPE.TOTAL).level);
			// The next day brings new daily missions: two, on the two characters now owned.
			nextDay(play, SaveData.SAVE_DATA.MISSION_DAILY_COMPLETE_DATE);
			play.start("en", true);
			string newDay = play.run("press GameMgr.onMissionButtonTouch", "wait 1", "screen");
			Assert.Contains("missionDailyCell1/gaugeLabel: \"0/1500\"", newDay);
			Assert.Contains("missionDailyCell2/gaugeLabel: \"0/1500\"", newDay);
			Assert.Equal(2, user.getDailyMissionData().Count);
			Assert.False(user.isGetDailyMissionReward);
		}
	}

	// J36: closing the attendance starts the weekly set roulette; the set it stops on gives the weekly tab,
	// whose first reward (1000 coins) is claimed once the run's weekly items reach it.
	[Fact]
	public void WeeklySetSelection()
	{
		using (Play play = new Play())
		{
			play.start("en", true);
			string roulette = play.run("press AttendPopupManager.onSelectClosePopup", "wait 1", "screen");
			Assert.Contains("weeklySelectUIPrefab(Clone)/weeklyTitle: [ui_weekly_select_text_en]", roulette);
			string weekly = play.run("press WeeklySelectPopupManager.onSelectStopButton", "wait 8", "screen");
			GameData.WEEKLY_REWARD_CHARACTER_TYPE character = user.getWeeklyMissionData()[2].characterType;
			Assert.Contains("missionWeeklyIcon: [ui_weekly_icon_" + game.getWeeklyItemName(character) + "]", weekly);
			Assert.Contains("missionWeeklyItemCountLabel: \"0\"", weekly);
			// The run picked up 20 weekly items.
			user.weeklyItemCount = 20;
			result(play, 50);
			play.run("press GameMgr.onMissionButtonTouch", "wait 1", "press MissionManager.onSelectMissionWeekly",
				"press MissionWeeklyManager.onSelectWeeklyMissionCell3", "wait 1");
			Assert.Equal(1100, user.coinCount);
			play.restart();
			string again = play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1", "press AttendPopupManager.onSelectClosePopup", "wait 1", "screen");
			Assert.DoesNotContain("weeklySelectUIPrefab", again);
			Assert.True(user.getWeeklyMissionData()[0].isGetReward);
			Assert.Equal(character, user.getWeeklyMissionData()[2].characterType);
			Assert.Equal(1100, user.coinCount);
		}
	}

	// J37: the character mission opens after a best of 300; the roulette sets its target, a random mission is rolled
	// and completed by a run (one item), videos add five items each, and the full gauge gives the character.
	[Fact]
	public void CharacterMissionAndRandomMission()
	{
		using (Play play = new Play())
		{
			play.start("en", true);
			result(play, 320);
			Assert.Contains("Character Mission", closeChain(play));
			string target = play.run("press GameMgr.onShowSubMenuPopup", "wait 1", "press SubMenuPopupManager.onSelectCharMission", "wait 1",
				"press DashCharacterSelectManager.onSelectStopButton", "wait 8", "screen");
			GameData.CHAR_ID charID = (GameData.CHAR_ID)user.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_REWARD_CHARACTER);
			Assert.Contains("characterMissionUIPrefab(Clone)/nameLabel: \"" + game.CharacterPath[charID].skinList[0].aniName.getNameText() + "\"", target);
			Assert.Contains("guageLabel: \"0/15\"", target);
			string roll = play.run("press CharacterMissionUIManager.onSelectGetMission", "wait 6", "screen");
			int randomScore = user.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_RANDOM);
			Assert.InRange(randomScore, 250, 399);
			Assert.Contains("randomMissionSlotPrefab(Clone)/scoreLabel: \"" + randomScore + "\"", roll);
			// Without a loaded video the video button does nothing.
			string video = play.run("press CharacterMissionUIManager.onSelectWatchVideo", "press Setup.SetIsLoadedVideo True",
				"press CharacterMissionUIManager.onSelectWatchVideo", "press Setup.CompleteRewardVideo True", "wait 1", "screen");
			Assert.Contains("guageLabel: \"5/15\"", video);
			play.run("press CharacterMissionUIManager.onSelectClose", "wait 1");
			result(play, randomScore);
			Assert.Contains("randomRewardUIPrefab", closeChain(play));
			Assert.Equal(6, user.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_ITEM_COUNT));
			play.run("press GameMgr.onShowCharacterMissionPopup", "wait 1");
			for (int i = 0; i < 2; i++)
				play.run("press Setup.SetIsLoadedVideo True", "press CharacterMissionUIManager.onSelectWatchVideo", "press Setup.CompleteRewardVideo True");
			Assert.Contains("completeButton: [ui_charactermission_button_get_en]", play.screen());
			play.run("press CharacterMissionUIManager.onSelectComplete", "wait 1");
			Assert.Contains("achievementUnlockUIPrefab(Clone)/icon: [" + game.CharacterPath[charID].aniName.iconName + "]", closeChain(play));
			play.restart();
			Assert.True(game.getIsUnlockCharacter(charID));
			Assert.True(user.getOnOff(GameData.ONOFF_ID.IS_CLEAR_CHARMISSION));
			Assert.Equal(0, user.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_ITEM_COUNT));
		}
	}

	// J37: a character's mission on the mission popup's character tab counts the runs played with it; its reward is
	// claimed once and saved.
	[Fact]
	public void CharacterTabMission()
	{
		using (Play play = new Play())
		{
			play.start("en", true);
			// The mad scientist, bought with coins, needs three runs of 200 stairs.
			user.updateCharUnlock(GameData.CHAR_ID.CHAR_MADSCIENTIST, true);
			game.SelectCharacter = GameData.CHAR_ID.CHAR_MADSCIENTIST;
			result(play, 150);
			for (int i = 0; i < 3; i++)
				result(play, 200);
			string tab = play.run("press GameMgr.onMissionButtonTouch", "wait 1", "press MissionManager.onSelectMissionCharacter", "wait 1", "screen");
			Assert.Contains("missionCharacterList3/icon: [ui_icon_madscientist]", tab);
			Assert.Contains("missionCharacterList3/guageLabel: \"3/3\"", tab);
			int coins = user.coinCount;
			play.run("press MissionCharacterCellManager#3.onSelectGetReward", "wait 1");
			Assert.Equal(coins + 1000, user.coinCount);
			play.restart();
			Assert.True(user.getCharacterMissionData()[GameData.CHAR_ID.CHAR_MADSCIENTIST].isComplete);
			Assert.Equal(coins + 1000, user.coinCount);
		}
	}

	// J38: the attendance of the first day pays 500 coins, doubled by a video; the same day it does not open
	// again, and the next day it pays the second day's coins.
	[Fact]
	public void Attendance()
	{
		using (Play play = new Play())
		{
			play.start("en", true);
			string first = play.run("press AttendPopupManager.onGetButtonTouch", "wait 1", "screen");
			Assert.Contains("AttendRewardPopupPrefab(Clone)/rewardLabel: \"500\"", first);
			Assert.Equal(600, user.coinCount);
			string doubled = play.run("press AttendRewardPopupManager.onSelectVideo", "press Setup.CompleteRewardVideo True", "wait 1", "screen");
			Assert.Contains("AttendRewardPopupPrefab(Clone)/rewardLabel: \"1000\"", doubled);
			play.run("press AttendRewardPopupManager.onSelectClose", "press AttendPopupManager.onOkButtonTouch", "wait 1");
			Assert.Equal(1100, user.coinCount);
			play.restart();
			Assert.DoesNotContain("AttendPopupPrefab", play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1", "screen"));
			nextDay(play, SaveData.SAVE_DATA.ATTEND_DATE);
			string second = play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1", "screen");
			Assert.Contains("AttendPopupPrefab(Clone)/attendPopup/cellPrefab(Clone)/dateLabel: \"2\"", second);
			play.run("press AttendPopupManager.onGetButtonTouch", "wait 1");
			Assert.Equal(1600, user.coinCount);
			Assert.Equal(2, user.attendCount);
			// The sixth set done, the seventh's fourteenth day pays a mystery box, no weekly box.
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.ATTEND_COUNT, "21");
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.ATTEND_SET_COUNT, "6");
			nextDay(play, SaveData.SAVE_DATA.ATTEND_DATE);
			string seventh = play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1", "screen");
			Assert.Contains("cellPrefab(Clone)/dateLabel: \"14\"", seventh);
			Assert.DoesNotContain("[ui_attend_weeklybox]", seventh);
		}
	}

	// J39: the event's first daily mission (1000 stairs) fills from runs and pays 1000 coins; the next day brings
	// the second mission.
	[Fact]
	public void DailyEventMission()
	{
		using (Play play = new Play())
		{
			play.start("en", true);
			string first = play.run("press MainUIManager.onSelectEventButton", "wait 1", "press AttendanceEventPopupManager.onSelectDailyGet", "wait 1", "screen");
			Assert.Contains("EventPopupPrefab(Clone)/dailyGaugeLabel: \"0/1000\"", first);
			Assert.Contains("EventPopupPrefab(Clone)/iconSprite: [ui_event_icon_total]", first);
			Assert.DoesNotContain("rewardPrefab(Clone)", first);
			play.run("press AttendanceEventPopupManager.onSelectClose", "wait 1");
			result(play, 600);
			result(play, 400);
			string full = play.run("press GameMgr.onHomeButtonTouch", "wait 1", "press MainUIManager.onSelectEventButton", "wait 1", "screen");
			Assert.Contains("EventPopupPrefab(Clone)/dailyGaugeLabel: \"1000/1000\"", full);
			Assert.Contains("EventPopupPrefab(Clone)/getButton: [ui_event_reward_button]", full);
			int coins = user.coinCount;
			string reward = play.run("press AttendanceEventPopupManager.onSelectDailyGet", "wait 1", "screen");
			Assert.Contains("rewardPrefab(Clone)/rewardItemLabel: \"1000\"", reward);
			Assert.Equal(coins + 1000, user.coinCount);
			// The player comes back the next day: the event's saved day is one day back.
			user.setEventData(GameData.EVENT_ID.UPDATE_DATE, game.getNowDay() - 1);
			Singleton<SaveData>.Instance.updateSaveData();
			play.restart();
			string second = play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1", "press MainUIManager.onSelectEventButton", "wait 1", "screen");
			Assert.Contains("EventPopupPrefab(Clone)/dailyGaugeLabel: \"0/3\"", second);
			Assert.Contains("EventPopupPrefab(Clone)/iconSprite: [ui_event_icon_goldpig]", second);
			Assert.Equal(coins + 1000, user.coinCount);
		}
	}

	// J40: a Korean run picks up lucky bags, which the save keeps; ten buy a reward of the coin track, the character
	// track needs 40.
	[Fact]
	public void NewYearBags()
	{
		using (Play play = new Play())
		{
			play.start("ko");
			// The stairs laid before the device told the language hold no bag; those of the next run do.
			play.run("press GameMgr.onPlayButtonTouch", "wait 1");
			play.misstep(3);
			play.run("press ResultPopupManager.onSelectPlayButton", "wait 1");
			for (int i = 0; i < 1000 && user.getEventData(GameData.EVENT_ID.EVENT_NEWYEAR_ITEM_COUNT) == 0; i++)
				play.climb(1);
			int bags = user.getEventData(GameData.EVENT_ID.EVENT_NEWYEAR_ITEM_COUNT);
			Assert.True(bags > 0);
			play.misstep(3);
			play.restart();
			play.start("ko");
			Assert.Equal(bags, user.getEventData(GameData.EVENT_ID.EVENT_NEWYEAR_ITEM_COUNT));
			// Earlier runs picked up the rest of 30.
			user.addEventData(GameData.EVENT_ID.EVENT_NEWYEAR_ITEM_COUNT, 30 - bags);
			string popup = play.run("press GameMgr.onShowEventNewyearPopup", "wait 1", "press EventNewyearCellManager#2.onSelectCell", "press EventNewyearManager.onSelectGetButton", "wait 1", "screen");
			Assert.Contains("eventNewyearPopupPrefab(Clone)/luckybagLabel: \"30\"", popup);
			Assert.Contains("eventNewyearPopupPrefab(Clone)/getButton: [ui_event_reward_button_off]", popup);
			Assert.Equal(30, user.getEventData(GameData.EVENT_ID.EVENT_NEWYEAR_ITEM_COUNT));
			int coins = user.coinCount;
			string reward = play.run("press EventNewyearCellManager#0.onSelectCell", "press EventNewyearManager.onSelectGetButton", "wait 1", "screen");
			Assert.Contains("rewardPrefab(Clone)/rewardItemLabel: \"" + (user.coinCount - coins) + "\"", reward);
			Assert.True(user.coinCount > coins);
			play.restart();
			Assert.Equal(20, user.getEventData(GameData.EVENT_ID.EVENT_NEWYEAR_ITEM_COUNT));
			Assert.Equal(1, user.getEventData(GameData.EVENT_ID.EVENT_NEWYEAR_COIN));
		}
	}

	// J41: five rice cakes from runs open the mortar; the first pick gives a piece of the toad, saved.
	[Fact]
	public void RiceCakeEvent()
	{
		using (Play play = new Play())
		{
			play.start("en", true);
			// The runs picked up five rice cakes; the result saves them.
			user.addEventData(GameData.EVENT_ID.EVENT_ITEM_COUNT, 5);
			result(play, 10);
			string popup = play.run("press GameMgr.onShowEventEggPopup", "wait 1", "screen");
			Assert.Contains("EventRicecakePopupPrefab(Clone)/ricecakeLabel: \"5\"", popup);
			Assert.Contains("EventRicecakePopupPrefab(Clone)/giftButton: [ui_event_button_reward]", popup);
			string piece = play.run("press EventRicecakePopupManager.onSelectGiftGet", "wait 1", "press EventRicecakeMortarPopupManager.onSelectGift1", "wait 1", "screen");
			Assert.Contains("rewardPrefab(Clone)/rewardEventItemPiece: [ui_event_popup_item_3]", piece);
			string mortar = play.run("press RewardManager.completeOpen", "press RewardManager.onSelectClosePopup", "wait 1", "screen");
			Assert.Contains("mortarPanel/icon0: [ui_event_icon_item_3]", mortar);
			Assert.Contains("EventRicecakePopupPrefab(Clone)/ricecakeLabel: \"0\"", mortar);
			// With no rice cakes left the gift button does nothing.
			play.run("press EventRicecakeMortarPopupManager.onSelectClose", "press EventRicecakePopupManager.onSelectGiftGet", "wait 1");
			Assert.Equal(0, user.getEventData(GameData.EVENT_ID.EVENT_ITEM_COUNT));
			play.restart();
			Assert.Equal(1, user.getEventData(GameData.EVENT_ID.EVENT_PIECE_COUNT));
			Assert.Equal(0, user.getEventData(GameData.EVENT_ID.EVENT_ITEM_COUNT));
		}
	}

	// J42: on the result, a loaded video shows the reward slot; the watched video spins it and pays the drawn
	// prize; the slot then waits two minutes.
	[Fact]
	public void RewardSlot()
	{
		using (Play play = new Play())
		{
			play.start("en", true);
			result(play, 10);
			play.run("press Setup.SetIsLoadedVideo True", "press RewardSlotButtonManager.onSelectRewardSlotButton", "wait 1",
				"press RewardSlotPopupManager.onSelectRewardButton", "press Setup.CompleteRewardVideo True", "wait 1");
			Assert.Equal(27, user.slotItemList.Count);
			int coins = user.coinCount, gems = user.gemCount, crystals = user.crystalCount;
			string reward = play.run("wait 8", "screen");
			Assert.Contains("rewardPrefab(Clone)/rewardItemLabel", reward);
			Assert.True(user.coinCount + user.gemCount + user.crystalCount > coins + gems + crystals);
			Assert.Equal(1, user.getIntegerCount(GameData.INTEGER_ID.SLOT_REWARD_COUNT));
			// The slot button now counts down and opens nothing.
			string waiting = play.run("press Setup.SetIsLoadedVideo True", "press RewardSlotButtonManager.onSelectRewardSlotButton", "wait 1", "screen");
			Assert.DoesNotContain("rewardSlotUIPrefab(Clone)", waiting);
			play.restart();
			Assert.Equal(1, user.getIntegerCount(GameData.INTEGER_ID.SLOT_REWARD_COUNT));
			Assert.Equal(27, user.slotItemList.Count);
		}
	}

	// J43: the result's star button opens the daily star slot with its tiers; a spin stopped by the player pays
	// the reward under the line.
	[Fact]
	public void DailyStarSlot()
	{
		using (Play play = new Play())
		{
			play.start("en", true);
			result(play, 10);
			string popup = play.run("press ResultPopupManager.onSelectStarButton", "wait 1", "screen");
			Assert.Contains("dailySlotUIPrefab(Clone)/countLabel0: \"15\"", popup);
			Assert.Contains("dailySlotUIPrefab(Clone)/countLabel2: \"90\"", popup);
			// A second tap while the slot runs starts no second slot.
			string spin = play.run("press DailyStarSlotPopupManager.onSelectRewardButton", "press DailyStarSlotPopupManager.onSelectRewardButton", "wait 1", "screen");
			Assert.Contains("slotPrefab(Clone)/iconPanel/iconPrefab(Clone): [ui_slot_icon_", spin);
			string reward = play.run("press StarSlotManager.onSelectStopButton", "wait 8", "screen");
			Assert.Contains("rewardPrefab(Clone)/", reward);
			Assert.DoesNotContain("slotPrefab(Clone)", reward);
		}
	}

	// J44: after a run the unlocks come one popup at a time: the mode menu, the character mission, the newly met
	// characters, the pet's level-up, the best record; a dragon run with enough eggs hatches the dragon.
	[Fact]
	public void UnlockChainAfterRun()
	{
		using (Play play = new Play())
		{
			play.start("en", true);
			user.TotalScore = 4800;
			user.PlayCount = 20;
			// The cat, bought and played with for long, is ready to grow.
			user.updatePetCount(GameData.PET_ID.PET_CAT, 100000);
			game.changeSelectPet(GameData.PET_ID.PET_CAT);
			result(play, 320);
			string chain = closeChain(play);
			int mode = chain.IndexOf("unlockPopupUIPrefab(Clone)/popupBg: [ui_popup_mode_lock]");
			int mission = chain.IndexOf("unlockRewardPopupUIPrefab(Clone)/nameLabel: \"Character Mission\"");
			int character = chain.IndexOf("achievementUnlockUIPrefab(Clone)/icon: [ui_icon_cheerleader]");
			int pet = chain.IndexOf("petLevelUpUIPrefab(Clone)");
			int best = chain.IndexOf("bestRecordUIPrefab(Clone)");
			Assert.True(0 <= mode && mode < mission && mission < character && character < pet && pet < best, chain);
			// A dragon run ends with the eggs the dragon needs.
			user.dragonCharacterID = (int)GameData.CHAR_ID.CHAR_EMPERORDRAGON;
			user.dragonEgg = 400;
			game.SelectMode = GameData.MODE_ID.DRAGON;
			game.StaircaseCount = 50;
			game.showResultPopup();
			play.run("wait 2");
			Assert.Contains("unlockDragonPrefab(Clone)/nameLabel: \"" + game.CharacterPath[GameData.CHAR_ID.CHAR_EMPERORDRAGON].skinList[0].aniName.getNameText() + "\"", closeChain(play));
			// The rabbit at its last level unlocks the ballerina, whose popup names the rabbit.
			user.updatePetCount(GameData.PET_ID.PET_RABBIT, 100000);
			result(play, 10);
			Assert.Contains("conditionLabel: \"" + Singleton<LanguageMgr>.Instance.getPetName(GameData.PET_ID.PET_RABBIT) + " FINAL LEVEL UP\"", closeChain(play));
			play.restart();
			Assert.True(user.iconDictionary[GameData.ICON_ID.UNLOCK_MODE]);
			Assert.True(user.getOnOff(GameData.ONOFF_ID.IS_OPEN_CHARMISSION));
			Assert.True(user.charDictionary[GameData.CHAR_ID.CHAR_CHEERLEADER]);
			Assert.Equal(user.getPetLevel(GameData.PET_ID.PET_CAT) - 1, user.getNowPetLevel(GameData.PET_ID.PET_CAT));
			Assert.True(game.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_EMPERORDRAGON));
			Assert.Equal(-1, user.dragonCharacterID);
		}
	}

	// J45: a Korean player's runs count for the character's titles: 5000 stairs with the salesman unlock its
	// title with a banner, and the title list pays its 500 coins once.
	[Fact]
	public void CharacterTitles()
	{
		using (Play play = new Play())
		{
			play.start("ko", true);
			result(play, 4000);
			Assert.DoesNotContain("unlockCharacterTitlePopup/titleLabel", play.screen());
			result(play, 1000);
			string banner = play.screen();
			Assert.Contains("unlockCharacterTitlePopup/titleLabel: \"[다리가 튼튼한]\"", banner);
			Assert.Contains("unlockCharacterTitlePopup/descriptionLabel: \"칭호 잠금해제!\"", banner);
			closeChain(play);
			int coins = user.coinCount;
			// The first title (2500 stairs with the dog) is not reached and pays nothing.
			play.run("press GameMgr.onHomeButtonTouch", "wait 1", "press GameMgr.onShopButtonTouch", "wait 1", "press CharacterShopManager.onSelectCharTitleUI", "wait 1",
				"press CharacterTitleCellManager#0.onSelectCell", "press CharacterTitleCellManager#1.onSelectCell");
			Assert.Equal(coins + 500, user.coinCount);
			play.restart();
			Assert.Equal(5000, user.getCharTitleCondition(GameData.CHAR_ID.CHAR_SALESMAN, game.CHAR_TITLE_NORMAL2));
			Assert.True(user.getCharTitleReward(GameData.CHAR_ID.CHAR_SALESMAN, game.CHAR_TITLE_NORMAL2));
			Assert.False(user.getCharTitleReward(GameData.CHAR_ID.CHAR_SALESMAN, game.CHAR_TITLE_NORMAL1));
		}
	}

	// J46: when an interstitial is due after a run, the next popup comes first and gives its reward; its next
	// button asks for the interstitial and goes on to the result.
	[Fact]
	public void NextPopupBeforeInterstitial()
	{
		using (Play play = new Play())
		{
			play.start("en", true);
			// Enough games, and time, since the last ad; the run is no best.
			user.PlayCount = 20;
			user.BestScore = 500;
			game.nGameCount = game.adsMaxCount;
			play.run("wait " + ((int)game.adsMaxTime + 1));
			// The saved queue of next-popup rewards holds 100 coins first.
			user.nextPopupRewardList.Insert(0, GameData.NEXT_POPUP_REWARD.COIN);
			game.SelectMode = GameData.MODE_ID.NORMAL;
			game.StaircaseCount = 10;
			game.showResultPopup();
			string next = play.run("wait 2", "screen");
			Assert.Contains("nextPopup/descriptionLabel: \"" + Singleton<LanguageMgr>.Instance.getNextRewardText(GameData.NEXT_POPUP_REWARD.COIN, 100) + "\"", next);
			Assert.DoesNotContain("OverUI/ScoreLabel", next);
			Assert.Equal(200, user.coinCount);
			string shown = play.run("press NextPopupManager.onSelectNextButton", "wait 1", "screen");
			Assert.Contains("AndroidPluginShowInterstitial", shown);
			Assert.Contains("OverUI/ScoreLabel: \"10\"", shown);
			Assert.DoesNotContain("nextPopup/", shown);
		}
	}
}
