using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

/// <summary>
/// The start: does the engine's part. Builds the main scene, then runs the commands, one a line, from the
/// files named on the command line or from standard input:
///   wait SECONDS                   run frames for that much game time
///   press TYPE[#N].METHOD [ARG]    call METHOD on the newest (or N-th) active TYPE, as a button does
///   key escape                     the back key, for one frame
///   type TEXT                      the player types TEXT into the open on-screen keyboard
///   screen                         each active label's text and sprite's name, with its path
///                                  (during a run, the player and the stairs ahead)
///   quit
/// </summary>
public static class Program
{
	// The device's purchase answers and the paid arcade map's grant: nothing here pays, so they are refused (only a
	// test's own call delivers one), as are the code's own helpers (named `_...`), which no button or device calls.
	static readonly string[] refused = { "Setup.completePurchaseItem", "Setup.resumePurchaseItem", "Setup.completeBuyGem",
		"Setup.completeBuyCoin", "GameMgr.getArcadeMap" };

	public static int Main(string[] args)
	{
		Console.OutputEncoding = new UTF8Encoding(false);
		string seed = Environment.GetEnvironmentVariable("GAME_SEED");
		if (seed != null)
			UnityEngine.Random.seed(int.Parse(seed));
		Scene.build();
		IEnumerable<string> lines = args.Length > 0 ? args.SelectMany(File.ReadLines) : readLines(Console.In);
		foreach (string line in lines)
		{
			if (!run(line, Console.Out) || Engine.quitRequested)
				break;
		}
		return 0;
	}

	static IEnumerable<string> readLines(TextReader reader)
	{
		string line;
		while ((line = reader.ReadLine()) != null)
			yield return line;
	}

	// Runs one command; false when the program is to end.
	public static bool run(string line, TextWriter output)
	{
		line = line.Trim();
		if (line.Length == 0 || line.StartsWith("#"))
			return true;
		output.WriteLine("> " + line);
		string[] parts = line.Split(new[] { ' ' }, 2);
		string rest = parts.Length > 1 ? parts[1].Trim() : "";
		switch (parts[0])
		{
			case "wait":
				wait(float.Parse(rest, System.Globalization.CultureInfo.InvariantCulture));
				break;
			case "press":
				press(rest, output);
				break;
			case "key":
				if (rest != "escape")
				{
					output.WriteLine("unknown key: " + rest);
					break;
				}
				Engine.pressKey(KeyCode.Escape);
				Engine.step();
				break;
			case "type":
				Engine.typeText(rest);
				break;
			case "screen":
				screen(output);
				break;
			case "quit":
				return false;
			default:
				output.WriteLine("unknown command: " + parts[0]);
				break;
		}
		return true;
	}

	public static void wait(float seconds)
	{
		int frames = Math.Max(1, (int)Math.Round(seconds / Engine.FrameStep));
		for (int i = 0; i < frames && !Engine.quitRequested; i++)
			Engine.step();
	}

	static void press(string what, TextWriter output)
	{
		string[] parts = what.Split(new[] { ' ' }, 2);
		string arg = parts.Length > 1 ? parts[1] : null;
		int dot = parts[0].LastIndexOf('.');
		if (dot < 0)
		{
			output.WriteLine("press TYPE[#N].METHOD [ARG]");
			return;
		}
		string typeName = parts[0].Substring(0, dot);
		string methodName = parts[0].Substring(dot + 1);
		int index = -1;
		int hash = typeName.IndexOf('#');
		if (hash >= 0)
		{
			index = int.Parse(typeName.Substring(hash + 1));
			typeName = typeName.Substring(0, hash);
		}
		if (refused.Contains(typeName + "." + methodName) || methodName.StartsWith("_"))
		{
			output.WriteLine("refused: no purchase is paid here, and no helper is a button");
			return;
		}
		List<MonoBehaviour> found = Engine.allBehaviours.Where(b => b.GetType().Name == typeName && Engine.isActive(b.gameObject)).ToList();
		if (found.Count == 0 || index >= found.Count)
		{
			output.WriteLine("no active " + typeName);
			return;
		}
		MonoBehaviour target = index < 0 ? found[found.Count - 1] : found[index];
		MethodInfo method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
			.Where(m => m.Name == methodName && m.GetParameters().Length <= 1)
			.OrderBy(m => m.GetParameters().Length == (arg == null ? 0 : 1) ? 0 : 1).FirstOrDefault();
		if (method == null)
		{
			output.WriteLine("no method " + typeName + "." + methodName);
			return;
		}
		object[] values = null;
		ParameterInfo[] ps = method.GetParameters();
		if (ps.Length == 1)
			values = new[] { convert(arg, ps[0].ParameterType, target) };
		try
		{
			method.Invoke(target, values);
		}
		catch (TargetInvocationException e)
		{
			output.WriteLine("Exception in " + typeName + "." + methodName + ": " + e.InnerException);
		}
	}

	static object convert(string arg, Type type, MonoBehaviour target)
	{
		if (type == typeof(GameObject))
			return arg == null ? target.gameObject : findChild(target.transform, arg) ?? target.gameObject;
		if (arg == null)
			return type.IsValueType ? Activator.CreateInstance(type) : null;
		if (type == typeof(string))
			return arg;
		if (type.IsEnum)
			return Enum.Parse(type, arg, true);
		return Convert.ChangeType(arg, type, System.Globalization.CultureInfo.InvariantCulture);
	}

	static GameObject findChild(Transform parent, string name)
	{
		foreach (Transform child in Engine.childrenOf(parent))
		{
			if (child.gameObject.name == name)
				return child.gameObject;
			GameObject found = findChild(child, name);
			if (found != null)
				return found;
		}
		return null;
	}

	// What is drawn now: each active label's text and each active sprite's name, with the object's path; during a
	// run, the player and the stairs ahead.
	public static void screen(TextWriter output)
	{
		foreach (GameObject root in Engine.rootObjects)
			draw(root, root.name, output);
		GameData data = Singleton<GameData>.Instance;
		if (data == null || data.UIScene != GameData.UI_SCENE.UI_GAMEING || data.GameManager.Player == null)
			return;
		Transform player = data.GameManager.Player.transform;
		output.WriteLine("player: " + place(player.position) + (player.localScale.x < 0 ? " facing right" : " facing left"));
		List<BlockInfo> blocks = data.GameManager.stageManager.listStageBlock;
		string ahead = "";
		for (int i = data.StaircaseCount + 1; i <= data.StaircaseCount + 5 && i < blocks.Count; i++)
			ahead += " " + place(blocks[i].objBlock.transform.position);
		output.WriteLine("stairs ahead:" + ahead);
	}

	static string place(Vector3 position)
	{
		return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.0}, {1:0.0})", position.x, position.y);
	}

	static void draw(GameObject obj, string path, TextWriter output)
	{
		if (!Engine.isActive(obj))
			return;
		UILabel label = Engine.held<UILabel>(obj);
		if (label != null && label.enabled && !string.IsNullOrEmpty(label.text))
			output.WriteLine(path + ": \"" + label.text + "\"");
		UISprite sprite = Engine.held<UISprite>(obj);
		if (sprite != null && sprite.enabled && !string.IsNullOrEmpty(sprite.spriteName))
			output.WriteLine(path + ": [" + sprite.spriteName + "]");
		foreach (Transform child in Engine.childrenOf(obj.transform))
			draw(child.gameObject, path + "/" + child.gameObject.name, output);
	}
}
