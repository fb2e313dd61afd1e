// Stand-in for the Unity components and assets that the scripts use: no rendering, sound or physics solver.
namespace UnityEngine {
	public class Collider2D : Component {
		public bool enabled = true;
	}

	public class Renderer : Component {
		public bool enabled = true;
	}

	public class Rigidbody2D : Component {
		public Vector2 velocity;
		// A 1 kg body pushed over one 0.02 s step.
		public void AddForce(Vector2 force) { velocity = new Vector2(velocity.x + force.x * 0.02f, velocity.y + force.y * 0.02f); }
	}

	public class Animator : Component {
		public string state;

		public void Play(string stateName) {
			if (stateName == state) return;
			state = stateName;
			Debug.Log(gameObject.name + ": " + state);
		}
	}

	public class AudioSource : Component {
		public AudioClip clip;
		public bool loop, isPlaying;
		public float volume = 1;

		public void Play() { isPlaying = true; Debug.Log("sound: " + clip.name); }
		public void Stop() { isPlaying = false; }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { Debug.Log("sound: " + clip.name); }
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	// Named placeholders.
	public class AudioClip : Object {
		public AudioClip(string name) { this.name = name; }
	}

	public class Texture : Object {
		public int width, height;
		public Texture(string name, int width = 0, int height = 0) { this.name = name; this.width = width; this.height = height; }
	}

	// Orthographic, at the origin, showing 12 world units over the screen's height.
	public class Camera {
		public static Camera main = new Camera();
		static float scale => Screen.height / 12f;

		public Vector3 ScreenToWorldPoint(Vector3 p) => new Vector3((p.x - Screen.width / 2f) / scale, (p.y - Screen.height / 2f) / scale, 0);
		// Host
		public Vector3 WorldToScreenPoint(Vector3 p) => new Vector3(p.x * scale + Screen.width / 2f, p.y * scale + Screen.height / 2f, 0);
	}
}
