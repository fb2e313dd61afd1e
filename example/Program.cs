// The host's start: boots the game, then plays the typed commands, one a line, until a quit or the
// end of input, which quits as closing the window would.
using System;
using UnityEngine;

public static class Program {
	public static void Main() {
		Scenes.Boot();
		for (string line; !Application.quit && (line = Console.ReadLine()) != null; ) Do(line);
		if (!Application.quit) Application.Quit();
	}

	// After click, key, touch and part one frame more runs, so that what they set going has begun.
	public static void Do(string command) {
		var w = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		switch (w.Length > 0 ? w[0] : "") {
		case "": break;
		case "click": Input.Click(float.Parse(w[1]), float.Parse(w[2])); Player.Frame(); break;
		case "key": Input.Press(Enum.Parse<KeyCode>(w[1])); Player.Frame(); break;
		case "touch": Physics2D.Touch(GameObject.Find(w[1]), GameObject.Find(w[2])); Player.Frame(); break;
		case "part": Physics2D.Part(GameObject.Find(w[1]), GameObject.Find(w[2])); Player.Frame(); break;
		case "wait": Player.Run(float.Parse(w[1])); break;
		case "look":
			foreach (var o in UnityEngine.Object.FindObjectsOfType<GameObject>()) {
				var p = Camera.main.WorldToScreenPoint(o.transform.position);
				Console.WriteLine(o.name + " " + p.x + " " + p.y);
			}
			break;
		default: Console.WriteLine("commands: click X Y, key NAME, touch A B, part A B, wait S, look"); break;
		}
	}
}
