using UnityEngine;

/// <summary>
/// The game's bridge to the iOS native plug-in. The engine stand-in has no iOS bridge, so the
/// message is written to the log instead of shown in a native box.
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
