using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests2
{
	// J29: a gem purchase starts and stays unpaid (the shop cannot close while it waits); the device's
	// failure answer shows the code's message and lets the shop close, with no gems given.
	[Fact]
	public void GemShopPurchaseStaysUnpaid()
	{
		using (Play play = new Play())
		{
			string open = play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1", "press GameMgr.onGemBgButtonTouch", "wait 1", "screen");
			Assert.Contains("gemShopUIPrefab(Clone)/gemLabel: \"0\"", open);
			Assert.Contains("AndroidPluginBuyItem(" + (int)GameData.INAPP_ID.GEM_01 + ")", play.run("press GemShopManager.onSelectBuyGemItem1"));
			Assert.Contains("refused", play.run("press Setup.completeBuyGem 4"));
			// Nor does a helper of the purchase path, or the paid map's grant.
			Assert.Contains("refused", play.run("press Setup._provideItem GEM_05"));
			Assert.Contains("refused", play.run("press GameMgr.getArcadeMap"));
			Assert.Contains("gemShopUIPrefab", play.run("press GemShopManager.onSelectCloseButton", "wait 10", "screen"));

			string failed = play.run("press Setup.failedPurchaseItem x");
			Assert.Contains("AndroidMessageBoxWithLanguage(" + (int)LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ENGLISH_US + ", " + (int)GameData.TRANSLATE_MESSAGE_TYPE.PURCHASE_FAILED + ")", failed);
			Assert.DoesNotContain("gemShopUIPrefab", play.run("press GemShopManager.onSelectCloseButton", "wait 1", "screen"));
			play.restart();
			Assert.Contains("MainUI/MainUIGem: \"0\"", play.run("wait 1", "screen"));
		}
	}

	// J30: an emoticon bought with gems goes into the chosen slot and is saved; with too few gems the
	// price button opens the gem shop.
	[Fact]
	public void EmoticonShopBuysAndEquips()
	{
		using (Play play = new Play())
		{
			play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1");
			play.earn(0, 300, 0, false);
			// Cells in the shop's order: 0 empty, 1-5 the basic ones, 6 ballerinatears (200 gems), 7 draculasigh (200 gems).
			string bought = play.run("wait 1", "press GameMgr.onPlayRealTimeButtonTouch", "wait 3", "press MatchPopup.onSelectEmoticonShop", "wait 1",
				"press EmoticonShopManager.onSelectSlot3", "press EmoticonShopCellManager#6.onSelectCell", "press EmoticonShopManager.onSelectPriceButton",
				"press EmoticonShopManager.onSelectBuyButton", "wait 1", "screen");
			Assert.Contains("emoticonShopPrefab(Clone)/gemLabel: \"100\"", bought);
			Assert.Contains("icon: [ui_pvp_emoticon_icon_ballerinatears]", bought);
			Assert.Contains("gemShopUIPrefab", play.run("press EmoticonShopCellManager#7.onSelectCell", "press EmoticonShopManager.onSelectPriceButton", "wait 1", "screen"));
			play.run("press GemShopManager.onSelectCloseButton", "press EmoticonShopManager.onSelectClose", "wait 1");
			play.restart();
			play.run("wait 1");
			Assert.Equal(GameData.EMOTICON_ID.ballerinatears, Singleton<UserData>.Instance.getEmoticonSlot(GameData.EMOTICON_SLOT_ID.slot3));
			Assert.False(Singleton<UserData>.Instance.getIsUnlockEmoticon(GameData.EMOTICON_ID.draculasigh));
			Assert.Equal(100, Singleton<UserData>.Instance.gemCount);
		}
	}

	// J31: the room's furniture shop, opened from the sub menu, buys a wall with coins, selects it and
	// the room keeps it after a restart; a gem wall with too few gems opens the gem shop.
	[Fact]
	public void StatusHomeBuysAndSelectsFurniture()
	{
		using (Play play = new Play())
		{
			play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1");
			play.earn(5000, 0, 0, false);
			string browse = play.run("wait 1", "press GameMgr.onShowSubMenuPopup", "wait 1", "press SubMenuPopupManager.onSelectHome", "wait 1",
				"press StatusHomeManager.onSelectShopButton", "press StatusHomeShopManager.onSelectRightButton", "wait 1", "screen");
			Assert.Contains("homeShop/nameLabel: \"Chic modern wall\"", browse);
			Assert.Contains("homeShop/buyButtonCoinLabel: \"5000\"", browse);
			Assert.Contains("statusHomePrefab(Clone)/wallSprite: [status_wall_modern]", browse);

			string bought = play.run("press StatusHomeShopManager.onSelectButton", "press StatusHomeShopManager.onBuyButton", "wait 1", "screen");
			Assert.Contains("homeShop/coinLabel: \"100\"", bought);
			Assert.True(Singleton<UserData>.Instance.getIsUnlockFurniture(GameData.FURNITURE_ID.WALL, Singleton<GameData>.Instance.FURNITURE_WALL_MODERN));
			// Two more to the right: a wall for 1000 gems.
			Assert.Contains("gemShopUIPrefab", play.run("press StatusHomeShopManager.onSelectRightButton", "press StatusHomeShopManager.onSelectRightButton",
				"press StatusHomeShopManager.onSelectButton", "wait 1", "screen"));
			play.run("press GemShopManager.onSelectCloseButton", "press StatusHomeShopManager.onSelectLeftButton", "press StatusHomeShopManager.onSelectLeftButton",
				"press StatusHomeShopManager.onSelectButton", "press StatusHomeManager.onSelectClose", "wait 1");
			play.restart();
			string room = play.run("wait 1", "press GameMgr.onShowSubMenuPopup", "wait 1", "press SubMenuPopupManager.onSelectHome", "wait 1", "screen");
			Assert.Contains("statusHomePrefab(Clone)/wallSprite: [status_wall_modern]", room);
			Assert.Contains("MainUI/MainUICoin: \"100\"", play.run("press StatusHomeManager.onSelectClose", "wait 1", "screen"));
		}
	}

	// J32: the status popup rates the saved records (best 1000: all stars; total 5000: one) into points,
	// level and title; the medal cell opens its rating popup.
	[Fact]
	public void StatusPopupRatesRecords()
	{
		using (Play play = new Play())
		{
			play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1");
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.BEST_SCORE, "1000");
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TOTAL_SCORE, "5000");
			Singleton<SaveData>.Instance.updateSaveData();
			play.restart();
			string status = play.run("wait 1", "press Setup.DeviceLanguages en", "press GameMgr.onShowStatusUI", "wait 1", "screen");
			Assert.Contains("statusUIPrefab(Clone)/pointLabel: \"85\"", status);
			Assert.Contains("statusUIPrefab(Clone)/levelLabel: \"1\"", status);
			Assert.Contains("statusUIPrefab(Clone)/titleLabel: \"" + Singleton<LanguageMgr>.Instance.getStatusTitle(2) + "\"", status);
			Assert.Contains("cellPrefab(Clone)/scoreLabel: \"1000\"", status);
			Assert.Contains("cellPrefab(Clone)/starSprite: [ui_status_star_max]", status);

			string medal = play.run("press StatusPopupCellManager#0.onSelectCell", "wait 1", "screen");
			Assert.Contains("statusInfoUIPrefab(Clone)/icon: [ui_status_icon_character]", medal);
			Assert.Contains("statusInfoUIPrefab(Clone)/goldLabel: \"0\"", medal);
			Assert.DoesNotContain("statusInfoUIPrefab", play.run("key escape", "wait 1", "screen"));
			// A best time over 100 seconds rates in whole seconds and hundredths.
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TIME_SCORE, "12345");
			Singleton<SaveData>.Instance.updateSaveData();
			play.restart();
			string time = play.run("wait 1", "press GameMgr.onShowStatusUI", "wait 1", "press StatusPopupCellManager#6.onSelectCell", "wait 1", "screen");
			Assert.Contains("statusInfoUIPrefab(Clone)/scoreLabel: \"123.45\"", time);
		}
	}

	// J33: the special box on the result screen sells a locked character for 2000 coins (too few coins
	// open the coin shop); the box's character is selected and both survive a restart.
	[Fact]
	public void SpecialBoxSellsCharacter()
	{
		using (Play play = new Play())
		{
			string[] toResult = { "wait 1", "press Setup.DeviceLanguages en", "wait 1", "press GameMgr.onPlayButtonTouch", "wait 1", "press GameMgr.onLeftButtonTouch", "wait 6" };
			play.run(toResult);
			Assert.Contains("coinShopUIPrefab", play.run("press SpecialBoxIconManager.onSelectSpecialBox", "wait 1",
				"press SpecialBoxManager.onSelectBuyButton", "press SpecialBoxManager.onSelectBuyOn", "wait 1", "screen"));
			play.earn(2000, 0, 0, false);
			play.run(toResult);
			string box = play.run("press SpecialBoxIconManager.onSelectSpecialBox", "wait 1", "press SpecialBoxManager.onSelectBuyButton",
				"press SpecialBoxManager.onSelectBuyOn", "wait 2", "screen");
			Assert.Contains("mysteryBoxPrefab(Clone)/rewardTitle: [ui_attend_reward_character]", box);
			play.run("press MysteryBoxManager.onSelectButton", "wait 1");
			GameData.CHAR_ID bought = Singleton<UserData>.Instance.selectedCharID;
			Assert.NotEqual(GameData.CHAR_ID.CHAR_SALESMAN, bought);
			Assert.Contains("mysteryBoxPrefab(Clone)/rewardNameLabel: \"" + Singleton<LanguageMgr>.Instance.getCharacterName(bought, 0) + "\"", box);
			play.restart();
			play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1");
			Assert.Equal(bought, Singleton<UserData>.Instance.selectedCharID);
			Assert.True(Singleton<GameData>.Instance.getIsUnlockCharacter(bought));
			Assert.Equal(100, Singleton<UserData>.Instance.coinCount);
			Assert.False(Singleton<GameData>.Instance.isActiveSpecialBox);
		}
	}

	// J34: the gacha takes its price and opens the mystery box as gacha: the item it gives shows in the
	// item list and is saved; with too few coins the coin shop opens; the locked button shows the lock popup.
	[Fact]
	public void GachaGivesItem()
	{
		using (Play play = new Play())
		{
			Assert.Contains("PopupLock_Prefab(Clone)/guageLabel: \"1/70\"", play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1",
				"press GameMgr.onShowGachaPopupLock", "wait 1", "screen"));
			play.earn(1000, 0, 0, false);
			string draw = play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1", "press GameMgr.onShowGachaPopup", "wait 1",
				"press GachaPopupManager.onSelectGachaButton", "wait 2", "screen");
			Assert.Contains("gachaUIPrefab(Clone)/coinLabel: \"100\"", draw);
			Assert.Contains("mysteryBoxPrefab(Clone)/rewardTitle: [ui_attend_reward_item]", draw);
			// A draw gives an item or a pet-experience item; the item list shows each on its own tab.
			UserData user = Singleton<UserData>.Instance;
			Assert.Equal(1, user.itemDictionary.Count + user.petExpItemDictionary.Count);
			bool isItem = user.itemDictionary.Count == 1;
			string name = isItem ? Singleton<GameData>.Instance.ItemPath[user.itemDictionary.Keys.First()].name
				: Singleton<GameData>.Instance.PetExpItemPath[user.petExpItemDictionary.Keys.First()].name;
			Assert.Contains("mysteryBoxPrefab(Clone)/rewardItem: [ui_item_icon_" + name + "]", draw);
			Assert.Contains("coinShopUIPrefab", play.run("press MysteryBoxManager.onSelectClosePopup", "wait 1", "press GachaPopupManager.onSelectGachaButton", "wait 1", "screen"));
			play.restart();
			string list = play.run("wait 1", "press GameMgr.onShowGachaPopup", "wait 1", "press GachaPopupManager.onSelectItemButton",
				isItem ? "press ItemPopupManager.onSelectCoinTap" : "press ItemPopupManager.onSelectPetExpTap", "wait 1", "screen");
			Assert.Contains("itemPopup/grid/itemCellPrefab(Clone)/icon: [ui_item_icon_" + name + "]", list);
			Assert.Contains("itemPopup/grid/itemCellPrefab(Clone)/countLabel: \"1\"", list);
			Assert.Contains("MainUI/MainUICoin: \"100\"", list);
		}
	}
}
