/*
 * Drives the shop screens through `Play` command scripts and checks what they show, then restarts
 * to check that purchases, unlocks and selections persist. Each test follows the same pattern.
 * First it tries a purchase with the starting balance and checks the refusal: a gem or coin shop
 * opens, or a buy button stays off. Then `play.earn` adds money and the test reopens the screen.
 * Then it buys, selects and compares labels in the screen dump. After `play.restart()` it reads
 * `UserData` or `GameData` directly. Balances in the later checks assume `earn` takes coins, gems
 * and crystals in that order, on top of a starting 100 coins.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests1
{
	/// <summary>
	/// Builds a command list that presses one handler `times` times, so repeated left and right
	/// browsing is one `run` call. Zero gives an empty array, and a negative count makes
	/// `Enumerable.Repeat` throw.
	/// </summary>
	static string[] press(string handler, int times)
	{
		return Enumerable.Repeat("press " + handler, times).ToArray();
	}

	// J23: the character shop, browsed from the main menu: too few gems or coins opens the gem or the
	// coin shop; with money earned a gem character and a coin character are bought, made a favourite and
	// selected; balances, unlocks, favourite and selection survive a restart.
	[Fact]
	public void CharacterShopBuysWithGemsAndCoins()
	{
		using (Play play = new Play())
		{
			// This English-language test's name checks depend on the device language, which this
			// line sets before the shop opens.
			play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1", "press GameMgr.onShopButtonTouch", "wait 1");
			// Three left presses land on the gem-priced character, the one named Trainer in the
			// dump below.
			play.run(press("CharacterShopManager.onShopLeftButtonTouch", 3));
			// The first `screen` captures the shop card before the select press. The second
			// captures the gem shop opened by the refused purchase, so one log holds both.
			string poor = play.run("screen", "press CharacterShopManager.onSelectButtonTouch", "wait 1", "screen");
			Assert.Contains("characterNameLabel: \"Trainer\"", poor);
			Assert.Contains("CoinBuyLabel: \"1000\"", poor);
			Assert.Contains("gemShopUIPrefab(Clone)", poor);
			// From Trainer, four more left presses reach Beekeeper. Its select press with too few
			// coins opens the coin shop instead of the gem shop.
			play.run(press("CharacterShopManager.onShopLeftButtonTouch", 4));
			poor = play.run("press GemShopManager.onSelectCloseButton", "press CharacterShopManager.onSelectButtonTouch", "wait 1", "screen");
			Assert.Contains("characterNameLabel: \"Beekeeper\"", poor);
			Assert.Contains("coinShopUIPrefab(Clone)", poor);

			// Coins 100 + 3000 = 3100, and the Beekeeper purchase below leaves `shop_coin` at 100,
			// so it costs 3000. The 1000 gems are spent exactly by the gem character.
			play.earn(3000, 1000, 0);
			play.run("press GameMgr.onShopButtonTouch", "wait 1");
			play.run(press("CharacterShopManager.onShopLeftButtonTouch", 3));
			// `onShopBuyGemButton` spends gems, and `shop_gem` reading 0 shows the full 1000 went.
			// The button turning to `ui_button_select` shows the character is owned.
			string bought = play.run("press CharacterShopManager.onSelectButtonTouch", "press CharacterShopManager.onShopBuyGemButton", "wait 2", "screen");
			Assert.Contains("shopUIPrefab(Clone)/shop_gem: \"0\"", bought);
			Assert.Contains("select: [ui_button_select]", bought);
			play.run(press("CharacterShopManager.onShopLeftButtonTouch", 4));
			// The favourite press comes after the purchase wait so it applies to the owned
			// Beekeeper. The later check against `favoriteList` depends on that order.
			bought = play.run("press CharacterShopManager.onSelectButtonTouch", "press CharacterShopManager.onShopBuyButton", "wait 2",
				"press CharacterShopManager.onSelectButtonFavorite", "screen");
			Assert.Contains("characterNameLabel: \"Beekeeper\"", bought);
			Assert.Contains("shopUIPrefab(Clone)/shop_coin: \"100\"", bought);
			Assert.Contains("favoriteButton: [ui_favorite_button_on]", bought);
			// Pressing select on an owned character leaves the shop for the main menu, where the
			// coin label must match the shop's 100.
			Assert.Contains("MainUI/MainUICoin: \"100\"", play.run("press CharacterShopManager.onSelectButtonTouch", "wait 1", "screen"));

			// Everything after the restart is read back from saved data, so each check here covers
			// persistence and not just in-memory state.
			play.restart();
			Assert.Contains("MainUI/MainUIGem: \"0\"", play.run("wait 1", "screen"));
			Assert.Equal(GameData.CHAR_ID.CHAR_BEEKEEPER, Singleton<UserData>.Instance.selectedCharID);
			Assert.True(Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_ANIMAL));
			Assert.Contains(GameData.CHAR_ID.CHAR_BEEKEEPER, Singleton<UserData>.Instance.favoriteList);
		}
	}

	// J23: skins: one picked in the character collection and bought with gems, one bought with a skin
	// ticket (saved at once), a third refused for too few gems; the skin selected is saved.
	[Fact]
	public void CharacterShopSkinsTicketAndCollection()
	{
		using (Play play = new Play())
		{
			play.run("wait 1");
			// Only gems are earned, 200 of them, matching the skin's 200 price shown below.
			play.earn(0, 200, 0);
			play.run("press GameMgr.onShopButtonTouch", "wait 1", "press CharacterShopManager.onSelectButtonCharCollection", "wait 1");
			// Picking skin 1 in the collection closes the collection and returns to the shop with
			// that skin on the card. That is why `CollectionUIPrefab` must be gone.
			string skin = play.run("press CollectionSkinCellManager#0.onSelectSkin1", "wait 1", "screen");
			Assert.DoesNotContain("CollectionUIPrefab", skin);
			Assert.Contains("characterNameLabel: \"Vacationing Businessman\"", skin);
			Assert.Contains("CoinBuyLabel: \"200\"", skin);
			// Buying the 200-gem skin drains gems from 200 to 0. The restart check on skin 1
			// confirms it.
			skin = play.run("press CharacterShopManager.onSelectButtonTouch", "press CharacterShopManager.onShopBuyGemButton", "wait 2", "screen");
			Assert.Contains("shopUIPrefab(Clone)/shop_gem: \"0\"", skin);

			// A skin ticket won later pays for a skin of any price.
			Singleton<UserData>.Instance.setTicketCount(GameData.TICKET_ID.SKIN, 1);
			// With zero amounts the call only brings the test back to a state where the shop
			// button can be pressed again.
			play.earn(0, 0, 0);
			play.run("press GameMgr.onShopButtonTouch", "wait 1");
			// With one skin ticket held, the card for icon 4 shows the ticket sprite and a price
			// of 1 ticket instead of its gem price.
			string ticket = play.run("press CharacterShopManager.onSelectSkinIcon4", "screen");
			Assert.Contains("select: [ui_shop_skin_ticket]", ticket);
			Assert.Contains("CoinBuyLabel: \"1\"", ticket);
			// No restart comes before the checks below, apart from the one that follows, so the
			// ticket spend must already be saved when the purchase completes.
			play.run("press CharacterShopManager.onSelectButtonTouch", "press CharacterShopManager.onShopBuyGemButton", "wait 2");

			play.restart();
			play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1");
			// The checks pair icon 4 with skin 3: the ticket bought through icon 4 unlocks skin 3.
			Assert.Equal(0, Singleton<UserData>.Instance.getTicketCount(GameData.TICKET_ID.SKIN));
			Assert.True(Singleton<GameData>.Instance.getIsUnlockSkin(GameData.CHAR_ID.CHAR_SALESMAN, 1));
			Assert.True(Singleton<GameData>.Instance.getIsUnlockSkin(GameData.CHAR_ID.CHAR_SALESMAN, 3));
			play.run("press GameMgr.onShopButtonTouch", "wait 1");
			// Icon 3's skin is neither owned nor affordable with 0 gems, so select opens the gem
			// shop.
			Assert.Contains("gemShopUIPrefab(Clone)", play.run("press CharacterShopManager.onSelectSkinIcon3", "press CharacterShopManager.onSelectButtonTouch", "wait 1", "screen"));
			play.run("press GemShopManager.onSelectCloseButton", "press CharacterShopManager.onSelectSkinIcon4", "press CharacterShopManager.onSelectButtonTouch", "wait 1");

			play.restart();
			play.run("wait 1");
			// The last select press was on icon 4, so the saved selection is skin 3.
			Assert.Equal(3, Singleton<UserData>.Instance.charSkinSelectDictionary[GameData.CHAR_ID.CHAR_SALESMAN]);
		}
	}

	// J23: the title list of a Korean player's character: a title whose condition was met pays its
	// reward and is equipped; the title collection picks another character; the random character's
	// reward, once its goal is climbed, adds the next character to its set.
	[Fact]
	public void CharacterShopTitlesAndRandomReward()
	{
		using (Play play = new Play())
		{
			play.run("wait 1");
			// Registers title condition "n2" for the salesman with a 5000 target. The `false`
			// argument is passed as is, and the test then expects that title's reward to be
			// payable.
			Singleton<UserData>.Instance.addCharTitleCondition(GameData.CHAR_ID.CHAR_SALESMAN, "n2", 5000, false);
			play.earn(0, 1000, 0);
			// The language switches to Korean after the earn, so the title and character names
			// below come out in Korean.
			play.run("press Setup.DeviceLanguages ko", "wait 1", "press GameMgr.onShopButtonTouch", "wait 1", "press CharacterShopManager.onSelectCharTitleUI", "wait 1");
			// The same cell is pressed twice. Going by the checks, the title's reward is paid (100
			// + 500 = 600 coins) and the title is equipped.
			string title = play.run("press CharacterTitleCellManager#1.onSelectCell", "press CharacterTitleCellManager#1.onSelectCell", "screen");
			Assert.Contains("shopUIPrefab(Clone)/shop_coin: \"600\"", title);
			Assert.Contains("characterTitleIcon/titleLabel: \"[다리가 튼튼한]\"", title);
			title = play.run("press CharacterTitlePopupManager.onSelectClose", "wait 1", "screen");
			Assert.Contains("shopUIPrefab(Clone)/characterTitlePanel/titleLabel: \"[다리가 튼튼한]\"", title);
			title = play.run("press CharacterShopManager.onSelectCharTitleUI", "wait 1", "press CharacterTitlePopupManager.onSelectCharTitleCollection", "wait 1", "screen");
			// Only the one title claimed so far counts, out of 356.
			Assert.Contains("charTitleCollectionPrefab(Clone)/countLabel: \"1/356\"", title);
			// Choosing a cell in the title collection closes the title popup and switches the shop
			// card to that cell's character.
			title = play.run("press CharTitleCollectionCellManager#1.onSelectCell", "wait 1", "screen");
			Assert.DoesNotContain("charTitleUIPrefab", title);
			Assert.Contains("characterNameLabel: \"치어리더\"", title);

			// The random character, now that a second character is bought, aims at it.
			play.run("press Setup.DeviceLanguages en", "wait 1");
			play.run(press("CharacterShopManager.onShopLeftButtonTouch", 4));
			play.run("press CharacterShopManager.onSelectButtonTouch", "press CharacterShopManager.onShopBuyGemButton", "wait 2");
			// `Concat` appends `screen` after the two right presses, so the dump is taken on the
			// random character's card.
			string random = play.run(press("CharacterShopManager.onShopRightButtonTouch", 2).Concat(new[] { "screen" }).ToArray());
			// With two characters owned the label reads 1/2. The 500-stair goal starts at 0.
			Assert.Contains("characterNameLabel: \"Random Character(1/2)\"", random);
			Assert.Contains("shopDownRandomLabel: \"0/500\"", random);
			UserData user = Singleton<UserData>.Instance;
			// Sets the climbed count straight to the goal, 0 + 500 = 500, instead of climbing.
			user.randomTotalCount += 500;
			// Writes the new count into save data and flushes it. Without this the restart below
			// would reload 0 and the reward would stay locked.
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.RANDOM_TOTAL_COUNT, user.randomTotalCount.ToString());
			Singleton<SaveData>.Instance.updateSaveData();
			play.restart();
			play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1", "press GameMgr.onShopButtonTouch", "wait 1");
			Assert.Contains("shopDownRandomLabel: \"500/500\"", play.run("press CharacterShopManager.onShopLeftButtonTouch", "screen"));
			// Claiming the reward shows the animal icon and brings the set to 2/2.
			random = play.run("press CharacterShopManager.getRandomRawardTouch", "screen");
			Assert.Contains("randomRewardPrefab(Clone): [ui_icon_animal]", random);
			Assert.Contains("characterNameLabel: \"Random Character(2/2)\"", random);
			Assert.DoesNotContain("randomRewardPrefab", play.run("wait 1", "screen"));

			play.restart();
			play.run("wait 1");
			// The title chosen earlier survives the restart as well as the 600-coin balance.
			Assert.Equal("n2", Singleton<UserData>.Instance.getCharTitleSelect(GameData.CHAR_ID.CHAR_SALESMAN));
			Assert.Equal(600, Singleton<UserData>.Instance.coinCount);
			Assert.Contains(GameData.CHAR_ID.CHAR_ANIMAL, Singleton<UserData>.Instance.randomCharacterList);
			// The claim resets the climbed count to 0, so the next goal starts from scratch.
			Assert.Equal(0, Singleton<UserData>.Instance.randomTotalCount);
		}
	}

	// J24: the pet shop: a coin pet with too few coins opens the coin shop; bought with coins earned,
	// picked again in the pet collection and selected; saved.
	[Fact]
	public void PetShopBuysAndSelects()
	{
		using (Play play = new Play())
		{
			play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1", "press GameMgr.onPetShopButtonTouch", "wait 1");
			// Two right presses reach the cat. Its select press with 100 coins against a 1000
			// price opens the coin shop.
			string cat = play.run(press("PetShopManager.onPetShopRightButtonTouch", 2).Concat(new[] { "press PetShopManager.onPetSelectButtonTouch", "wait 1", "screen" }).ToArray());
			Assert.Contains("petNameLabel: \"Cat\"", cat);
			Assert.Contains("PetCoinBuyLabel: \"1000\"", cat);
			Assert.Contains("coinShopUIPrefab(Clone)", cat);

			// 100 + 900 = 1000 coins, exactly the cat's price, so `pet_coin` drops to 0 after
			// buying.
			play.earn(900, 0, 0);
			play.run("press GameMgr.onPetShopButtonTouch", "wait 1");
			play.run(press("PetShopManager.onPetShopRightButtonTouch", 2));
			string bought = play.run("press PetShopManager.onPetSelectButtonTouch", "press PetShopManager.onPetBuyButton", "wait 2", "screen");
			Assert.Contains("petShopUIPrefab(Clone)/pet_coin: \"0\"", bought);
			// A freshly bought pet starts at 0 on its 3000 evolution gauge.
			Assert.Contains("PetEvolutionLabel: \"0/3000\"", bought);
			string collection = play.run("press PetShopManager.onPetShopRightButtonTouch", "press PetShopManager.onSelectButtonPetCollection", "wait 1", "screen");
			// Two of 80 pets are owned after the purchase: the starting one and the cat.
			Assert.Contains("titleCellPrefab(Clone)/countLabel: \"2/80\"", collection);
			// Picking icon 2 of collection cell 0 closes the collection and returns to the shop
			// with the cat on the card.
			collection = play.run("press CollectionCharacterCellManager#0.onSelectIcon2", "wait 1", "screen");
			Assert.DoesNotContain("CollectionUIPrefab", collection);
			Assert.Contains("petNameLabel: \"Cat\"", collection);
			// Select on the owned cat goes back to the main menu with 0 coins.
			Assert.Contains("MainUI/MainUICoin: \"0\"", play.run("press PetShopManager.onPetSelectButtonTouch", "wait 1", "screen"));

			play.restart();
			play.run("wait 1");
			Assert.Equal(GameData.PET_ID.PET_CAT, Singleton<UserData>.Instance.selectedPetID);
			Assert.True(Singleton<GameData>.Instance.getIsUnlockPet(GameData.PET_ID.PET_CAT));
		}
	}

	// J25: the map shop: too few coins opens the coin shop, too few crystals leaves the stairs price
	// button off; with money earned a map is bought, picked in the map collection and selected, and a
	// stairs skin bought and equipped in the stairs popup; saved.
	[Fact]
	public void MapShopBuysMapAndStairs()
	{
		using (Play play = new Play())
		{
			play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1", "press GameMgr.onMapShopButtonTouch", "wait 1");
			// One right press reaches Jungle. At 2000 coins against 100 held, the select press
			// opens the coin shop.
			string poor = play.run("press MapShopManager.onMapShopRightButtonTouch", "press MapShopManager.onMapSelectButtonTouch", "wait 1", "screen");
			Assert.Contains("mapNameLabel: \"Jungle\"", poor);
			Assert.Contains("MapCoinBuyLabel: \"2000\"", poor);
			Assert.Contains("coinShopUIPrefab(Clone)", poor);
			// With 0 crystals the price button in the stairs popup stays off, and pressing buy
			// after it unlocks nothing, as the next two checks confirm.
			poor = play.run("press CoinShopManager.onExitCoinShop", "press MapShopManager.onSelectStairsSkinButton", "wait 1",
				"press StairsSkinCellManager#1.onSelectCell", "press StairsSkinPopupManager.onSelectPriceButton", "press StairsSkinPopupManager.onSelectBuyButton", "screen");
			Assert.Contains("stairsSkinUIPrefab(Clone)/priceButton: [ui_collection_stair_button_off]", poor);
			Assert.False(Singleton<UserData>.Instance.getIsUnlockStairs(GameData.STAIRS_ID.CHRISTMAS));

			// 100 + 1900 = 2000 coins covers Jungle exactly. The 100 crystals cover the Christmas
			// stairs exactly.
			play.earn(1900, 0, 100);
			play.run("press GameMgr.onMapShopButtonTouch", "wait 1");
			string bought = play.run("press MapShopManager.onMapShopRightButtonTouch", "press MapShopManager.onMapSelectButtonTouch", "press MapShopManager.onMapBuyButton", "wait 2",
				"press MapShopManager.onMapShopRightButtonTouch", "press MapShopManager.onSelectMapCollectionButton", "wait 1", "screen");
			Assert.Contains("mapShopUIPrefab(Clone)/map_coin: \"0\"", bought);
			// Two of 12 maps are owned: the starting map and Jungle.
			Assert.Contains("mapCollectionUIPrefab(Clone)/collectionLabel: \"2/12\"", bought);
			Assert.Contains("mapNameLabel: \"Jungle\"", play.run("press MapCollectionCellManager#1.onSelectCell", "wait 1", "screen"));
			// Price, buy and equip run in that order in the stairs popup. Equip only makes sense
			// after the buy that spends the 100 crystals.
			string stairs = play.run("press MapShopManager.onSelectStairsSkinButton", "wait 1", "press StairsSkinCellManager#1.onSelectCell",
				"press StairsSkinPopupManager.onSelectPriceButton", "press StairsSkinPopupManager.onSelectBuyButton", "press StairsSkinPopupManager.onSelectEquipButton", "screen");
			Assert.Contains("stairsSkinUIPrefab(Clone)/crystalLabel: \"0\"", stairs);
			Assert.Contains("[Staircase_skin_christmas1]", stairs);
			// Closing the popup and then pressing select applies Jungle, which the restart check
			// reads back.
			play.run("press StairsSkinPopupManager.onSelectClose", "press MapShopManager.onMapSelectButtonTouch", "wait 1");

			play.restart();
			play.run("wait 1");
			Assert.Equal(GameData.MAP_ID.MAP_JUNGLE, Singleton<UserData>.Instance.selectedMapID);
			Assert.Equal(GameData.STAIRS_ID.CHRISTMAS, Singleton<UserData>.Instance.selectedStairsID);
			Assert.Equal(0, Singleton<UserData>.Instance.crystalCount);
		}
	}

	// J26: the stairs-skin shop from the sub-menu: too few crystals opens no confirm panel; with crystals
	// earned a skin is bought, picked again in its collection and selected; saved.
	[Fact]
	public void StairsSkinShopBuysAndSelects()
	{
		using (Play play = new Play())
		{
			play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1", "press GameMgr.onShowSubMenuPopup", "wait 1", "press SubMenuPopupManager.onSelectStairsSkin", "wait 1");
			// Browsing one skin to the right reaches the Christmas stairs at 100 crystals, with
			// none held.
			string poor = play.run("press StairsSkinShopManager.onButtonSkinRightButtonTouch", "press StairsSkinShopManager.onButtonSkinSelectButtonTouch", "screen");
			Assert.Contains("stairsNameLabel: \"Christmas Stair\"", poor);
			Assert.Contains("stairsCoinBuyLabel: \"100\"", poor);
			// `newest` gives the latest `StairsSkinShopManager`, whose buy-button flag stays off
			// with no crystals, so no confirm panel can open.
			Assert.False(Play.newest<StairsSkinShopManager>().isActiveStairsBuyButton);

			// 300 crystals, so after the 100 purchase the label reads 200.
			play.earn(0, 0, 300);
			play.run("press GameMgr.onShowSubMenuPopup", "wait 1", "press SubMenuPopupManager.onSelectStairsSkin", "wait 1");
			string bought = play.run("press StairsSkinShopManager.onButtonSkinRightButtonTouch", "press StairsSkinShopManager.onButtonSkinSelectButtonTouch",
				"press StairsSkinShopManager.onButtonSkinBuyButton", "wait 2", "screen");
			Assert.Contains("stairsSkinShopUIPrefab(Clone)/crystalLabel: \"200\"", bought);
			Assert.Contains("stairsSelect: [ui_button_select]", bought);
			string collection = play.run("press StairsSkinShopManager.onButtonSkinRightButtonTouch", "press StairsSkinShopManager.onSelectCollectionButton", "wait 1", "screen");
			// One of 50 stairs skins is owned, the Christmas one just bought.
			Assert.Contains("stairsSkinCollectionUIPrefab(Clone)/collectionLabel: \"1/50\"", collection);
			Assert.Contains("stairsNameLabel: \"Christmas Stair\"", play.run("press StairsSkinCollectionCellManager#1.onSelectCell", "wait 1", "screen"));
			// Select on the card reopened from the collection, which the saved `selectedStairsID`
			// then reflects.
			play.run("press StairsSkinShopManager.onButtonSkinSelectButtonTouch", "wait 1");

			play.restart();
			play.run("wait 1");
			Assert.Equal(GameData.STAIRS_ID.CHRISTMAS, Singleton<UserData>.Instance.selectedStairsID);
			Assert.Equal(200, Singleton<UserData>.Instance.crystalCount);
		}
	}

	// J27: the button-skin shop from the sub-menu: too few crystals dims the buy button and opens no
	// confirm panel; with crystals earned a skin is bought, picked again in its collection and selected;
	// saved.
	[Fact]
	public void ButtonSkinShopBuysAndSelects()
	{
		using (Play play = new Play())
		{
			play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1", "press GameMgr.onShowSubMenuPopup", "wait 1", "press SubMenuPopupManager.onSelectButtonSkin", "wait 1");
			// Four right presses reach the yellow candy button skin.
			play.run(press("ButtonSkinShopManager.onButtonSkinRightButtonTouch", 4));
			string poor = play.run("press ButtonSkinShopManager.onButtonSkinSelectButtonTouch", "screen");
			Assert.Contains("buttonNameLabel: \"Yellow Candy Button\"", poor);
			Assert.Contains("buttonSelect: [ui_button_crystal_buy_off]", poor);
			// With 0 crystals the buy button is dimmed and its active flag is false, so no confirm
			// panel opens.
			Assert.False(Play.newest<ButtonSkinShopManager>().isActiveButtonBuyButton);

			// 100 crystals against a price of 50, so 50 remain after buying.
			play.earn(0, 0, 100);
			play.run("press GameMgr.onShowSubMenuPopup", "wait 1", "press SubMenuPopupManager.onSelectButtonSkin", "wait 1");
			play.run(press("ButtonSkinShopManager.onButtonSkinRightButtonTouch", 4));
			string bought = play.run("press ButtonSkinShopManager.onButtonSkinSelectButtonTouch", "press ButtonSkinShopManager.onButtonSkinBuyButton", "wait 2", "screen");
			Assert.Contains("buttonSkinShopUIPrefab(Clone)/crystalLabel: \"50\"", bought);
			Assert.Contains("buttonSelect: [ui_button_select]", bought);
			// Buying also reskins the in-game left button, shown by its sprite in the dump.
			Assert.Contains("buttonLeft: [ui_button_skin_candyyellow_turn_01]", bought);
			string collection = play.run("press ButtonSkinShopManager.onButtonSkinRightButtonTouch", "press ButtonSkinShopManager.onSelectCollectionButton", "wait 1", "screen");
			// Four of 22 button skins are owned after this purchase.
			Assert.Contains("buttonSkinCollectionUIPrefab(Clone)/collectionLabel: \"4/22\"", collection);
			Assert.Contains("buttonNameLabel: \"Yellow Candy Button\"", play.run("press ButtonSkinPopupCellManager#4.onSelectCell", "wait 1", "screen"));
			play.run("press ButtonSkinShopManager.onButtonSkinSelectButtonTouch", "wait 1");

			play.restart();
			play.run("wait 1");
			Assert.Equal(GameData.BUTTON_SKIN_ID.CANDY_YELLOW, Singleton<UserData>.Instance.selectedButtonSkinID);
			Assert.Equal(50, Singleton<UserData>.Instance.crystalCount);
		}
	}

	// J28: the coin shop trades gems for coins: with too few gems no confirmation opens; opened from the
	// character shop with gems earned, a bundle is bought and the shop's balances follow; saved.
	[Fact]
	public void CoinShopTradesGemsForCoins()
	{
		using (Play play = new Play())
		{
			// Item 1 is tried with no gems at all.
			play.run("wait 1", "press Setup.DeviceLanguages en", "wait 1", "press GameMgr.onCoinBgButtonTouch", "wait 1", "press CoinShopManager.onSelectItem1");
			// The short-of-gems path never opens the confirmation panel.
			Assert.False(Play.newest<CoinShopManager>().isShowConfirmationPanel);
			// Leaving the coin shop returns to the main menu with the untouched 100 coins.
			Assert.Contains("MainUI/MainUICoin: \"100\"", play.run("press CoinShopManager.onExitCoinShop", "wait 1", "screen"));
			// Closed while its short-of-gems effect runs, the shop gives touch back.
			Assert.True(GameObject.Find("Camera").GetComponent<UICamera>().useTouch);

			// 500 gems earned, spent in full on item 3 below.
			play.earn(0, 500, 0);
			play.run("press GameMgr.onShopButtonTouch", "wait 1", "press CharacterShopManager.onSelectCoinShop", "wait 1");
			// Choosing item 3 opens the confirmation and yes completes the trade. Both the coin
			// shop's gem label and the character shop's balances below it update.
			string bought = play.run("press CoinShopManager.onSelectItem3", "press CoinShopManager.onBuyCoinConfirmationYes", "screen");
			Assert.Contains("coinShopUIPrefab(Clone)/gemLabel: \"0\"", bought);
			Assert.Contains("shopUIPrefab(Clone)/shop_coin: \"10000\"", bought);
			Assert.Contains("shopUIPrefab(Clone)/shop_gem: \"0\"", bought);

			play.restart();
			string saved = play.run("wait 1", "screen");
			// The trade is saved: 10000 coins and 0 gems come back after the restart.
			Assert.Contains("MainUI/MainUICoin: \"10000\"", saved);
			Assert.Contains("MainUI/MainUIGem: \"0\"", saved);
		}
	}
}
