// Boots the game afresh for each test and keeps what it prints. The engine is static, so tests run one at a time.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Game {
	readonly StringWriter log = new StringWriter();

	protected Game() {
		Console.SetOut(log);
		PlayerPrefs.DeleteAll();
		Scenes.Boot();
	}

	// Typed commands, as the example reads them.
	protected static void Do(params string[] commands) {
		foreach (var c in commands) Program.Do(c);
	}

	protected static bool Shown(string name) => GameObject.Find(name) != null;

	// Asserts that these lines were printed one after the other.
	protected void Printed(params string[] lines) => Assert.Contains(string.Join("|", lines), string.Join("|", Lines));
	protected int Count(string line) => Lines.Count(l => l == line);
	string[] Lines => log.ToString().Split('\n', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);

	// Clicks the speaker twice: the sound goes off and comes back, and the GUI shows which.
	protected static void Speaker(MonoBehaviour gui) {
		foreach (var (volume, texture) in new[] { (0, "volume_off"), (1, "volume_on") }) {
			Do("click 737 433");
			Assert.Equal((volume, (float)volume, texture), (PlayerPrefs.GetInt("volume"), AudioListener.volume, Shows(gui, "volume")));
		}
	}

	// The texture that a GUI script shows.
	protected static string Shows(MonoBehaviour gui, string field) =>
		((Texture)gui.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(gui)).name;
}
