// Stand-in for Unity's Application and PlayerPrefs. Prefs are ints, kept as key=value lines in
// playerprefs.txt in the working directory.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public static class Application {
		public static int loadedLevel, levelCount;
		// Host: builds level n's objects.
		public static System.Action<int> load;
		// Host: set when the game has quit.
		public static bool quit;
		internal static int? pending;

		// Takes effect at the end of the frame.
		public static void LoadLevel(int index) { pending = index; }

		public static void Quit() {
			PlayerPrefs.Save();
			Debug.Log("quit");
			quit = true;
		}
	}

	public static class PlayerPrefs {
		const string file = "playerprefs.txt";
		static Dictionary<string, int> values;

		// Read at first use.
		static Dictionary<string, int> Values => values ??= !File.Exists(file) ? new Dictionary<string, int>()
			: File.ReadAllLines(file).Select(l => l.Split('=')).Where(p => p.Length == 2).ToDictionary(p => p[0].Trim(), p => int.Parse(p[1]));

		public static int GetInt(string key) => Values.TryGetValue(key, out var v) ? v : 0;
		public static void SetInt(string key, int value) { Values[key] = value; }
		public static void Save() { File.WriteAllLines(file, Values.Select(p => p.Key + "=" + p.Value)); }
		// Host, for tests.
		public static void DeleteAll() { values = new Dictionary<string, int>(); }
	}
}
