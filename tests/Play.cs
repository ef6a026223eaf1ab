using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One game as the host starts it (host/Scene and the host's own commands), with a data folder of its own.
/// </summary>
public class Play : IDisposable
{
	public readonly string dataDir = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
	public readonly StringWriter log = new StringWriter();

	public Play()
	{
		Engine.dataPath = dataDir;
		Engine.log = log.WriteLine;
		UnityEngine.Random.seed(7);
		Scene.build();
	}

	// Runs host commands, one a line; returns what they printed.
	public string run(params string[] lines)
	{
		StringWriter output = new StringWriter();
		Engine.log = s => { output.WriteLine(s); log.WriteLine(s); };
		foreach (string line in lines)
			Program.run(line, output);
		return output.ToString();
	}

	public string screen()
	{
		return run("screen");
	}

	// The game starts; the device answers the language (none: left out, and with it the attendance popup) and,
	// if asked, that the clock was not changed.
	public string start(string language = "en", bool clockUnchanged = false)
	{
		if (language == null)
			return run("wait 1");
		if (clockUnchanged)
			return run("wait 1", "press Setup.DeviceLanguages " + language, "press Setup.SetDifferentTime False", "wait 1");
		return run("wait 1", "press Setup.DeviceLanguages " + language, "wait 1");
	}

	// Starts the game and plays the n-th cell of the mode-select popup (ModePath order: 0 infinite, 1 time, 2 wave,
	// 3 thief, 4 volt, 5 hard, 6 relay, 7 dragon, 8 battle, 9 stage, 10 torch, 11 team, 12 glass, 13 spurt).
	public string choose(int cell)
	{
		return start() + run("press GameMgr.onSelectModeButtonTouch", "wait 0.5", "press SelectModeCellManager#" + cell + ".onSelectPlayButton", "wait 1");
	}

	// The player looks at the stairs: a turn block asks for the turn button, any other for the climb button
	// (the swap setting puts climb on the left).
	public string climb(int steps, float pause = 0.05f)
	{
		string output = "";
		for (int i = 0; i < steps && !Singleton<GameData>.Instance.Failed; i++)
			output += run(button(true), "wait " + pause.ToString(System.Globalization.CultureInfo.InvariantCulture));
		return output;
	}

	// A wrong step: the button the stairs do not ask for (then a pause, if one is given).
	public void misstep(float pause = 0f)
	{
		if (pause > 0f)
			run(button(false), "wait " + pause.ToString(System.Globalization.CultureInfo.InvariantCulture));
		else
			run(button(false));
	}

	static string button(bool right)
	{
		GameData data = Singleton<GameData>.Instance;
		bool turn = data.GameManager.stageManager.listStageBlock[data.StaircaseCount].turn == right;
		return turn != Singleton<UserData>.Instance.bSwap ? "press GameMgr.onLeftButtonTouch" : "press GameMgr.onRightButtonTouch";
	}

	// The player earned money in earlier games: the game's own saved balances, read again when the game starts
	// again (and, unless told not to, started in English).
	public void earn(int coins, int gems, int crystals, bool thenStart = true)
	{
		UserData user = Singleton<UserData>.Instance;
		user.coinCount += coins;
		user.gemCount += gems;
		user.crystalCount += crystals;
		user.updateCoinCount(false);
		user.updateGemCount(false);
		user.updateCrystalCount(true);
		restart();
		if (thenStart)
			start();
	}

	// The newest behaviour of the type (of those active, if asked).
	public static T newest<T>(bool active = false) where T : MonoBehaviour
	{
		if (active)
			return Engine.allBehaviours.OfType<T>().Last(b => Engine.isActive(b.gameObject));
		return Engine.allBehaviours.OfType<T>().Last();
	}

	// The program ends and starts again on the same data folder.
	public void restart()
	{
		Scene.build();
	}

	public void Dispose()
	{
		Engine.reset();
		try
		{
			Directory.Delete(dataDir, true);
		}
		catch (IOException)
		{
		}
	}
}
