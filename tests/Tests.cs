/*
 * Runs the ConsoleApplication1 and MainMenu programs in-process through their assemblies' entry
 * points and checks the lines each one prints. Run swaps Console.Out for a StringWriter around the
 * call. The tests then assert on the captured text.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

// One class: its tests replace Console.Out, so they must never run in parallel.
public class Tests {
	// Starts a program as its users do and returns what it printed.
	static string Run (string name, params string[] args) {
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try {
			Assembly.Load(name).EntryPoint.Invoke(null, new object[] { args });
		} finally {
			// Restoring in finally keeps later tests from writing into a stale StringWriter when a
			// program throws.
			Console.SetOut(console);
		}
		return output.ToString();
	}

	[Fact]
	public void ConsoleProgramPrintsBothHalvesInChunks () {
		// TrimEnd drops the final newline so Split yields no empty last element.
		string[] lines = Run("ConsoleApplication1").TrimEnd().Split(Environment.NewLine);
		Assert.Equal(2, lines.Length);
		foreach (string line in lines) {
			int[] chunks = line.Split(' ').Select(int.Parse).ToArray();
			Assert.Equal(50, chunks.Sum());
			// For example, "10 19 19 2" passes, while "25 25" fails because 25 is outside 5 to 19.
			Assert.All(chunks.Take(chunks.Length - 1), chunk => Assert.InRange(chunk, 5, 19));
			Assert.InRange(chunks.Last(), 1, 5);
		}
	}

	[Fact]
	public void MainMenuShowsSavedLevelAndPressesButtons () {
		Assert.Equal("Level 0" + Environment.NewLine, Run("MainMenu"));
		string[] lines = Run("MainMenu", "7", "ayarlarbutton", "closebutton", "facebook", "allgames", "playbutton").TrimEnd().Split(Environment.NewLine);
		// This is one Level line plus two lines for each of the five button presses.
		Assert.Equal(11, lines.Length);
		Assert.Equal("Level 7", lines[0]);
		for (int i = 1; i < lines.Length; i += 2) {
			Assert.Equal("PlayOneShot button", lines[i]);
		}
		Assert.Equal("SetBool Ayar True", lines[2]);
		Assert.Equal("SetBool Ayar False", lines[4]);
		Assert.StartsWith("OpenURL https://www.facebook.com/", lines[6]);
		Assert.StartsWith("OpenURL market://search?q=pub:", lines[8]);
		Assert.Equal("LoadLevel Game", lines[10]);
	}
}
