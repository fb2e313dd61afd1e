// Stand-in for Unity's mouse and key input and its immediate GUI; the host gives the input.
namespace UnityEngine {
	public static class Input {
		public static Vector3 mousePosition;
		static bool held, wasHeld;
		static KeyCode? key, lastKey;

		public static bool GetMouseButton(int button) => held;
		public static bool GetMouseButtonDown(int button) => held && !wasHeld;
		public static bool GetMouseButtonUp(int button) => !held && wasHeld;
		public static bool GetKeyDown(KeyCode k) => key == k && lastKey != k;

		// Host: a frame with the button held at (x, y), then a frame with it released there.
		public static void Click(float x, float y) {
			mousePosition = new Vector3(x, y);
			held = true;
			Player.Frame();
			held = false;
			Player.Frame();
		}

		// Host: a frame with the key down, then a frame with it up.
		public static void Press(KeyCode k) {
			key = k;
			Player.Frame();
			key = null;
			Player.Frame();
		}

		internal static void NextFrame() {
			wasHeld = held;
			lastKey = key;
		}
	}

	public static class GUI {
		public static Color backgroundColor;

		// True in the frame in which the button is released inside rect; GUI rects count y from the top.
		public static bool Button(Rect rect, Texture image) =>
			Input.GetMouseButtonUp(0) && rect.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));

		public static void DrawTexture(Rect rect, Texture image) { }
	}
}
