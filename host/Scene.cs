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
		GameObject camera = new GameObject("Camera");
		camera.AddComponent<Camera>();
		camera.AddComponent<UICamera>();

		// What the game makes itself when it first needs it, the scene leaves empty.
		UISpriteMgr spriteMgr = add<UISpriteMgr>("ShopUI", "PetShopUI", "MapShopUI", "SelectModeUI", "MedalInfoUI",
			"MysteryBoxPopupUI", "RealTimeResultUI", "stageModePopupUI", "crossPromotionPanel", "exitPromotionPanel",
			"dashEffect", "effectFull", "effectWave", "effectHardMode", "effectNight");
		// UISpriteMgr reaches into its screens: what it names as a screen's manager does is the screen's object.
		share(spriteMgr.MainUI.GetComponent<MainUIManager>(), spriteMgr);
		share(spriteMgr.GameUI.GetComponent<GameUIManager>(), spriteMgr);
		share(spriteMgr, spriteMgr.OverUI.GetComponent<ResultPopupManager>());
		// The stage result's three stars.
		ResultPopupManager result = spriteMgr.OverUI.GetComponent<ResultPopupManager>();
		for (int i = 0; i < 3; i++)
		{
			result.stageModeStarList.Add(Object.Instantiate((GameObject)Resources.Load("stageModeStar", typeof(GameObject))));
			result.stageModeStarList[i].transform.parent = result.stageModeStarBg.transform;
		}
		GameMgr gameMgr = add<GameMgr>("Player", "Pet", "Virginghost", "Elevator", "stageObj", "matchPanel");
		// The game manager's object plays the run's own sounds.
		gameMgr.gameObject.AddComponent<AudioSource>();
		// The in-run HUD is the one the screen switcher shows.
		Object.Destroy(gameMgr.gameUIManager.gameObject);
		gameMgr.gameUIManager = spriteMgr.GameUI.GetComponent<GameUIManager>();
		// The scene lists one HUD prefab a mode.
		foreach (GameData.MODE_ID mode in System.Enum.GetValues(typeof(GameData.MODE_ID)))
			gameMgr.gameUIManager.gameUIList.Add(new GameUIManager.GameUIInfo { modeID = mode, uiObj = (GameObject)Resources.Load("GameUI/" + mode + "UIPrefab", typeof(GameObject)) });
		// The team popup's three slots, the team HUD's three icons and the four icons of a team select row.
		GameObject teamPopup = (GameObject)Resources.Load("Prefab/TeamMode/teamModeUIPrefab", typeof(GameObject));
		parts(teamPopup, teamPopup.GetComponent<TeamModePopupUIManager>().teamSlotUIList, 3);
		GameObject teamHud = (GameObject)Resources.Load("GameUI/TEAMUIPrefab", typeof(GameObject));
		parts(teamHud, teamHud.GetComponent<TeamModeUIManager>().teamIconList, 3);
		GameObject teamRow = (GameObject)Resources.Load("characterCellPrefab", typeof(GameObject));
		((GameObject)Resources.Load("Prefab/TeamMode/teamModeSelectUIPrefab", typeof(GameObject))).GetComponent<TeamModeSelectUIManager>().characterCellPrefab = teamRow;
		parts(teamRow, teamRow.GetComponent<TeamModeCellUIManager>().CollectionInfoList, 4);
		spriteMgr.gameObject.SetActive(true);
		gameMgr.gameObject.SetActive(true);

		// The device's answers reach the scene's own title.
		Setup setup = add<Setup>("Title");
		setup.Title = spriteMgr.mainTitle.gameObject;
		setup.gameObject.SetActive(true);
		new GameObject("GPGSProcess").AddComponent<GPGSProcess>();
		new GameObject("BackKeyMgr").AddComponent<BackKeyMgr>();
		new GameObject("GameCenter").AddComponent<GameCenter>();

		// The room's prefab holds its furniture shop with the category buttons, off and on, one of each a FURNITURE_ID.
		GameObject home = (GameObject)Resources.Load("Prefab/UI/statusHomePrefab", typeof(GameObject));
		StatusHomeShopManager homeShop = new GameObject("homeShop").AddComponent<StatusHomeShopManager>();
		homeShop.transform.parent = home.transform;
		home.AddComponent<StatusHomeManager>().homeShop = homeShop.gameObject;
		for (int i = 0; i < 10; i++)
		{
			GameObject button = new GameObject(i < 5 ? "buttonOff" : "buttonOn");
			button.transform.parent = homeShop.transform;
			(i < 5 ? homeShop.buttonOffList : homeShop.buttonOnList).Add(button);
		}
		// The emoticon shop's prefab holds its slots, in EMOTICON_SLOT_ID order.
		EmoticonShopManager emoticonShop = ((GameObject)Resources.Load("Prefab/UI/emoticonShopPrefab", typeof(GameObject))).AddComponent<EmoticonShopManager>();
		foreach (GameData.EMOTICON_SLOT_ID slotID in System.Enum.GetValues(typeof(GameData.EMOTICON_SLOT_ID)))
		{
			GameObject slot = new GameObject(slotID.ToString());
			slot.transform.parent = emoticonShop.transform;
			emoticonShop.slotInfoList.Add(new EmoticonShopManager.SlotInfo { slotID = slotID, slot = slot });
			slot.AddComponent<EmoticonShopSlotManager>();
		}
	}

	static void share(MonoBehaviour from, MonoBehaviour to)
	{
		foreach (FieldInfo field in to.GetType().GetFields())
		{
			FieldInfo source = from.GetType().GetField(field.Name);
			object value = source == null ? null : source.GetValue(from);
			if (!(value is Object) || value == field.GetValue(to) || value == to.gameObject)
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
				GameObject part = Object.Instantiate((GameObject)Resources.Load(field.Name, typeof(GameObject)));
				part.transform.parent = prefab.transform;
				field.SetValue(entry, field.FieldType == typeof(GameObject) ? (object)part : part.GetComponent(field.FieldType));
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
