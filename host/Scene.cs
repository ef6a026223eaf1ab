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
		GameMgr gameMgr = add<GameMgr>("Player", "Pet", "Virginghost", "Elevator", "stageObj", "matchPanel");
		// The in-run HUD is the one the screen switcher shows.
		Object.Destroy(gameMgr.gameUIManager.gameObject);
		gameMgr.gameUIManager = spriteMgr.GameUI.GetComponent<GameUIManager>();
		spriteMgr.gameObject.SetActive(true);
		gameMgr.gameObject.SetActive(true);

		// The device's answers reach the scene's own title.
		Setup setup = add<Setup>("Title");
		setup.Title = spriteMgr.mainTitle.gameObject;
		setup.gameObject.SetActive(true);
		new GameObject("GPGSProcess").AddComponent<GPGSProcess>();
		new GameObject("BackKeyMgr").AddComponent<BackKeyMgr>();
		new GameObject("GameCenter").AddComponent<GameCenter>();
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
