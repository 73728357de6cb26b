using System;
using System.IO;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the host afresh for each test and types commands into it.</summary>
public abstract class HostTest
{
	private readonly StringWriter output = new StringWriter();

	protected HostTest()
	{
		Console.SetOut(output);
		Begin();
	}

	/// <summary>Restarts the game with these lines, key=value, as the prefs file.</summary>
	protected void Begin(params string[] prefs)
	{
		File.WriteAllLines("PlayerPrefs.txt", prefs);
		Host.Begin();
	}

	/// <summary>Runs the commands and returns what they printed.</summary>
	protected string Play(params string[] commands)
	{
		int start = output.GetStringBuilder().Length;
		foreach (string command in commands)
			Host.Run(command);
		return output.ToString().Substring(start);
	}
}
