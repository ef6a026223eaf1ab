using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the main scene as the engine loads it: the root objects and the behaviours they hold, in an
/// order where every Start finds what it needs (UISpriteMgr starts before GameMgr, which needs
/// GameData.UIMgr), with the few references the scene shares between them.
/// </summary>
public static class Scene
{
	public static void build()
	{
		Engine.reset();
		// Lists the shop and collection prefabs fill: a character's or pet's skin icons, a pet's evolution
		// stages, a collection row's four icons, the skins beside a character, a character's title slots.
		Engine.listLengths["CharacterShopManager.SkinIconList"] = 4;
		Engine.listLengths["PetShopManager.PetSkinIconList"] = 4;
		Engine.listLengths["PetShopManager.PetEvolutionList"] = 6;
		Engine.listLengths["CollectionCharacterCellManager.CollectionInfoList"] = 4;
		Engine.listLengths["CollectionSkinCellManager.skinList"] = 3;
		Engine.listLengths["CharTitleCollectionCellManager.charTitleCellList"] = 6;
		// The furniture shop's category buttons, off and on, one of each a FURNITURE_ID.
		Engine.listLengths["StatusHomeShopManager.buttonOffList"] = 5;
		Engine.listLengths["StatusHomeShopManager.buttonOnList"] = 5;
		// The relay result's five runner icons, the one in the middle the level reached.
		Engine.listLengths["ResultPopupManager.relayIconList"] = 5;
		// The dragon egg roulette's four cells.
		Engine.listLengths["DragonEggSelectPopupManager.characterList"] = 4;
		// The stage result's three stars; the team popup's three slots, the team HUD's three icons and a team
		// select row's four icons; the zombie boss's four HP bars.
		Engine.listLengths["ResultPopupManager.stageModeStarList"] = 3;
		Engine.listLengths["TeamModePopupUIManager.teamSlotUIList"] = 3;
		Engine.listLengths["TeamModeUIManager.teamIconList"] = 3;
		Engine.listLengths["TeamModeCellUIManager.CollectionInfoList"] = 4;
		Engine.listLengths["SoliedcityModeUIManager.gaugeBarList"] = 4;
		// The mission popup's level rows (BEST, TOTAL, PVP_WIN, MODE), weekly reward cells and character cards;
		// the weekly set and mission target popups' four characters; the new-year event's coin, gem and character cells.
		Engine.listLengths["MissionManager.missionLevelList"] = 4;
		Engine.listLengths["MissionWeeklyManager.missionWeeklyList"] = 3;
		Engine.listLengths["MissionCharacterManager.missionCharacterList"] = 4;
		Engine.listLengths["WeeklySelectPopupManager.characterList"] = 4;
		Engine.listLengths["DashCharacterSelectManager.characterList"] = 4;
		Engine.listLengths["EventNewyearManager.cellList"] = 3;
		// The rice-cake event's pieces of the toad, the queen and the emperor, and its three mortars.
		Engine.listLengths["EventRicecakePopupManager.itemToadPieceList"] = 4;
		Engine.listLengths["EventRicecakePopupManager.itemQueenPieceList"] = 6;
		Engine.listLengths["EventRicecakePopupManager.itemEmperorPieceList"] = 6;
		Engine.listLengths["EventRicecakeMortarPopupManager.giftList"] = 3;
		// The daily star slot's three reward tiers.
		Engine.listLengths["DailyStarSlotPopupManager.iconInfoList"] = 3;
		// The lucky bag's turn clip loops until the bag is picked up (its end hides the bag).
		tk2dSpriteAnimator.loopingClips.Add("event_newyear_turn");
		GameObject camera = new GameObject("Camera");
		camera.AddComponent<Camera>();
		camera.AddComponent<UICamera>();

		// What the game makes itself when it first needs it, the scene leaves empty.
		UISpriteMgr spriteMgr = add<UISpriteMgr>("ShopUI", "PetShopUI", "MapShopUI", "SelectModeUI", "MedalInfoUI",
			"MysteryBoxPopupUI", "GachaPopupUI", "RealTimeResultUI", "stageModePopupUI", "crossPromotionPanel", "exitPromotionPanel",
			"dashEffect", "effectFull", "effectWave", "effectHardMode", "effectNight");
		// UISpriteMgr reaches into its screens: what it names as a screen's manager does is the screen's object.
		share(spriteMgr.MainUI.GetComponent<MainUIManager>(), spriteMgr);
		share(spriteMgr.GameUI.GetComponent<GameUIManager>(), spriteMgr);
		share(spriteMgr, spriteMgr.OverUI.GetComponent<ResultPopupManager>());
		// The shops' parts that their code finds by name; their balance labels are their coin and gem labels.
		named(spriteMgr.shopUIPrefab, typeof(CharacterShopManager), "coinLabel", "shop_coin", "gemLabel", "shop_gem", "", "select", "", "shopDown",
			"", "buy_pet1", "", "buy_pet2");
		named(spriteMgr.petShopUIPrefab, typeof(PetShopManager), "coinLabel", "pet_coin", "gemLabel", "pet_gem", "", "pet_select",
			"", "pet_left_on", "", "pet_right_on");
		named(spriteMgr.mapShopUIPrefab, typeof(MapShopManager), "coinLabel", "map_coin", "", "map_select", "", "map_left_on", "", "map_right_on");
		GameMgr gameMgr = add<GameMgr>("Player", "Pet", "Virginghost", "Elevator", "stageObj", "matchPanel");
		// The game manager's object plays the run's own sounds.
		gameMgr.gameObject.AddComponent<AudioSource>();
		// The player prefab's asset name, which the camera looks the player up by.
		gameMgr.PlayerPrefab.name = "Player_Prefab";
		// The in-run HUD is the one the screen switcher shows.
		Object.Destroy(gameMgr.gameUIManager.gameObject);
		gameMgr.gameUIManager = spriteMgr.GameUI.GetComponent<GameUIManager>();
		// The game manager's run buttons are the HUD's; its tutorial panel holds the HUD's hints, each with its text or layer.
		GameUIManager hud = gameMgr.gameUIManager;
		// The HUD's coin label is the one the elevator purchase finds by name.
		hud.GameUICoin.name = "game_coin";
		gameMgr.TurnButton = hud.turnButton;
		gameMgr.UpButton = hud.upButton;
		GameObject[] hints = { gameMgr.Tutorial, hud.gameObject, hud.tutoLeft, gameMgr.Tutorial, hud.tutoLeftBg, gameMgr.Tutorial,
			hud.tutoRight, gameMgr.Tutorial, hud.tutoRightBg, gameMgr.Tutorial, hud.accountLeft, hud.tutoLeft, hud.bgLeft, hud.tutoLeftBg,
			hud.accountRight, hud.tutoRight, hud.bgRight, hud.tutoRightBg };
		for (int i = 0; i < hints.Length; i += 2)
			hints[i].transform.parent = hints[i + 1].transform;
		// The scene lists one HUD prefab a mode.
		foreach (GameData.MODE_ID mode in System.Enum.GetValues(typeof(GameData.MODE_ID)))
			gameMgr.gameUIManager.gameUIList.Add(new GameUIManager.GameUIInfo { modeID = mode, uiObj = (GameObject)Resources.Load("GameUI/" + mode + "UIPrefab", typeof(GameObject)) });
		// The hard HUD's four gauge bars (the ability reaches 4.0); the gauge is read from the first.
		HardModeUIManager hardHud = ((GameObject)Resources.Load("GameUI/HARDUIPrefab", typeof(GameObject))).GetComponent<HardModeUIManager>();
		parts(hardHud.gameObject, hardHud.GuageBarList, 4);
		hardHud.GuageHardModeBar = hardHud.GuageBarList[0].guageBar;
		spriteMgr.gameObject.SetActive(true);
		gameMgr.gameObject.SetActive(true);

		// The device's answers reach the scene's own title.
		Setup setup = add<Setup>("Title");
		setup.Title = spriteMgr.mainTitle.gameObject;
		setup.gameObject.SetActive(true);
		new GameObject("GPGSProcess").AddComponent<GPGSProcess>();
		new GameObject("BackKeyMgr").AddComponent<BackKeyMgr>();
		new GameObject("GameCenter").AddComponent<GameCenter>();

		// The emoticon shop's three slots, in EMOTICON_SLOT_ID order.
		GameObject emoticonShop = (GameObject)Resources.Load("Prefab/UI/emoticonShopPrefab", typeof(GameObject));
		System.Collections.Generic.List<EmoticonShopManager.SlotInfo> slots = emoticonShop.GetComponent<EmoticonShopManager>().slotInfoList;
		parts(emoticonShop, slots, 3);
		for (int i = 0; i < 3; i++)
			slots[i].slotID = (GameData.EMOTICON_SLOT_ID)i;
		// The weekly set popup's prefab holds its manager, which starts by itself.
		((GameObject)Resources.Load("Prefab/UI/weeklySelectUIPrefab", typeof(GameObject))).GetComponent<WeeklySelectPopupManager>();
		// The event popup's five days and their rewards: coins, gems, coins, gems, then the character.
		GameObject eventPopup = (GameObject)Resources.Load("Prefab/UI/EventPopupPrefab", typeof(GameObject));
		System.Collections.Generic.List<AttendanceEventPopupManager.DailyInfo> days = eventPopup.GetComponent<AttendanceEventPopupManager>().dailyRewardList;
		parts(eventPopup, days, 5);
		for (int i = 0; i < 5; i++)
			days[i].rewardType = i == 4 ? AttendanceEventPopupManager.DAILY_REWARD_TYPE.CHARACTER : (AttendanceEventPopupManager.DAILY_REWARD_TYPE)(i % 2);
	}

	static void share(MonoBehaviour from, MonoBehaviour to)
	{
		foreach (FieldInfo field in to.GetType().GetFields())
		{
			FieldInfo source = from.GetType().GetField(field.Name);
			object value = source == null ? null : source.GetValue(from);
			if (!(value is Object) || value == field.GetValue(to) || value == (object)to.gameObject)
				continue;
			if (field.FieldType == typeof(GameObject) && value is Component)
				value = ((Component)value).gameObject;
			else if (!field.FieldType.IsInstanceOfType(value))
				value = ((GameObject)value).GetComponent(field.FieldType);
			Object old = (Object)field.GetValue(to);
			Object.Destroy(old is Component ? ((Component)old).gameObject : old);
			field.SetValue(to, value);
		}
	}

	// Blank parts of the prefab by the names given, each held by the field of the prefab's behaviour named before it (if any).
	static void named(GameObject prefab, System.Type type, params string[] fieldsAndNames)
	{
		Component behaviour = prefab.GetComponent(type);
		for (int i = 0; i < fieldsAndNames.Length; i += 2)
		{
			GameObject named = part(prefab, fieldsAndNames[i + 1]);
			named.name = fieldsAndNames[i + 1];
			if (fieldsAndNames[i] != "")
				type.GetField(fieldsAndNames[i]).SetValue(behaviour, named);
		}
	}

	// A blank part of the prefab, a copy of the placeholder asset of that name.
	static GameObject part(GameObject prefab, string name)
	{
		GameObject part = Object.Instantiate((GameObject)Resources.Load(name, typeof(GameObject)));
		part.transform.parent = prefab.transform;
		return part;
	}

	// A list the prefab holds n entries of, each entry's objects blank parts of the prefab.
	static void parts<T>(GameObject prefab, System.Collections.Generic.List<T> list, int n) where T : new()
	{
		for (int i = 0; i < n; i++)
		{
			T entry = new T();
			foreach (FieldInfo field in typeof(T).GetFields())
			{
				if (field.FieldType != typeof(GameObject) && !typeof(Component).IsAssignableFrom(field.FieldType))
					continue;
				GameObject blank = part(prefab, field.Name);
				field.SetValue(entry, field.FieldType == typeof(GameObject) ? (object)blank : blank.GetComponent(field.FieldType));
			}
			list.Add(entry);
		}
	}

	// A root object holding T, not yet active, with the named fields left empty.
	static T add<T>(params string[] emptyFields) where T : MonoBehaviour
	{
		GameObject obj = new GameObject(typeof(T).Name);
		obj.SetActive(false);
		T behaviour = obj.AddComponent<T>();
		foreach (string name in emptyFields)
		{
			FieldInfo field = typeof(T).GetField(name);
			Object.Destroy((Object)field.GetValue(behaviour));
			field.SetValue(behaviour, null);
		}
		return behaviour;
	}
}
