using UnityEngine;

/// <summary>
/// Base of the game's managers (GameData, UserData, SaveData, LanguageMgr, ...). The first use of
/// Instance makes a GameObject named after T that holds the one instance. Instance is set before T's
/// Awake runs, so an Awake that reaches back into its own Instance (GameData.Awake through UserData and
/// InitData_android) finds the instance being built instead of making a second one.
/// </summary>
public class Singleton<T> : MonoBehaviour where T : MonoBehaviour {

	private static T _instance;

	public static T Instance
	{
		get
		{
			if (_instance == null)
			{
				GameObject obj = new GameObject(typeof(T).Name);
				obj.SetActive(false);
				_instance = obj.AddComponent<T>();
				obj.SetActive(true);
			}
			return _instance;
		}
	}
}
