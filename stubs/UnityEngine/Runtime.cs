// Stand-in for the Unity engine: Time (a fixed frame step scaled by timeScale), Random (a real
// generator), Debug, Application, Screen, Input and the device (Handheld, TouchScreenKeyboard).
using System.Net.NetworkInformation;

namespace UnityEngine
{
	public static class Time
	{
		static float _time;
		static float _deltaTime;
		static float _timeScale = 1f;

		public static float deltaTime
		{
			get { return _deltaTime; }
		}

		public static float time
		{
			get { return _time; }
		}

		public static float timeScale
		{
			get { return _timeScale; }
			set { _timeScale = value; }
		}

		internal static void advance(float step)
		{
			_deltaTime = step * _timeScale;
			_time += _deltaTime;
		}

		internal static void reset()
		{
			_time = 0f;
			_deltaTime = 0f;
			_timeScale = 1f;
		}
	}

	public static class Random
	{
		static System.Random _generator = new System.Random();

		// The host may fix the seed (setting GAME_SEED) so that a run can be repeated.
		public static void seed(int value)
		{
			_generator = new System.Random(value);
		}

		public static int Range(int min, int max)
		{
			return max <= min ? min : _generator.Next(min, max);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.log(message == null ? "Null" : message.ToString());
		}
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaLocalAreaNetwork
	}

	public static class Application
	{
		// This machine's own answer: a network connection is up, or none is.
		public static NetworkReachability internetReachability
		{
			get { return NetworkInterface.GetIsNetworkAvailable() ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable; }
		}

		public static bool isEditor
		{
			get { return false; }
		}

		public static string persistentDataPath
		{
			get { return Engine.dataPath; }
		}

		public static int targetFrameRate { get; set; }

		public static void OpenURL(string url)
		{
			Engine.log("[Application] OpenURL " + url);
		}

		public static void Quit()
		{
			Engine.log("[Application] Quit");
			Engine.quitRequested = true;
		}
	}

	// The device's screen, a 720 x 1280 portrait phone: there is no screen here to measure.
	public static class Screen
	{
		public static int width
		{
			get { return 720; }
		}

		public static int height
		{
			get { return 1280; }
		}
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key)
		{
			return Engine.isKeyDown(key);
		}
	}

	public static class Handheld
	{
		public static void Vibrate()
		{
			Engine.log("[Device] Vibrate");
		}
	}

	public enum TouchScreenKeyboardType
	{
		Default
	}

	// The on-screen keyboard: the text the player types is given by the host (Engine.typeText).
	public class TouchScreenKeyboard
	{
		internal static TouchScreenKeyboard current;

		public string text { get; internal set; }

		public bool done { get; internal set; }

		public static TouchScreenKeyboard Open(string text)
		{
			return Open(text, TouchScreenKeyboardType.Default);
		}

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType)
		{
			Engine.log("[Device] keyboard open");
			current = new TouchScreenKeyboard { text = text };
			return current;
		}
	}
}
