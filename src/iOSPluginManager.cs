using UnityEngine;

/// <summary>
/// The game's bridge to the iOS native plug-in. The message is written to the log.
/// </summary>
public class iOSPluginManager {

	private static iOSPluginManager _instance = null;

	public static iOSPluginManager GetInstance()
	{
		if (_instance == null)
			_instance = new iOSPluginManager();

		return _instance;
	}

	public void CallIOSShowMessageBoxWithMessage(string message)
	{
		Debug.Log("iOS message box: " + message);
	}
}
