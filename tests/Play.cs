using System;
using System.IO;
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
