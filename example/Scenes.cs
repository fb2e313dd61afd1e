// The host's scenes: builds the objects that the game's scenes hold in Unity, wired as there.
using UnityEngine;

/// <summary>
/// Builds each scene in world units; the camera shows 20 by 12 of them at 40 pixels each, so the
/// point (0, -2) is screen (400, 160).
/// </summary>
public static class Scenes {
	// Starts the game on a clean scene: the menu and 20 levels that share one layout.
	public static void Boot() {
		// Destroy only queues these. The old objects still get Update in the first frame below and
		// leave at its destroy step, before the menu is built, kept ones included.
		foreach (var o in Object.FindObjectsOfType<GameObject>()) Object.Destroy(o);
		Application.levelCount = 21;
		Application.load = Load;
		// This only sets pending, so the menu is built at the end of the next frame.
		Application.LoadLevel(0);
		Player.Frame();
		// This second frame gives the menu's behaviours Awake, Start and a first Update.
		Player.Frame();
	}

	public static void Load(int level) {
		if (level == 0) Menu();
		else Level();
	}

	static void Menu() {
		var music = Add("Music").AddComponent<Music>();
		music.MainMenu = new AudioClip("MainMenu");
		music.game1 = new AudioClip("game1");
		var gui = Add("gui").AddComponent<GUI_menu>();
		gui.volume_on = new Texture("volume_on");
		gui.volume_off = new Texture("volume_off");
		// A collider makes an object clickable, because Raycast hits a 1 by 1 box around its
		// position.
		var play = Add("play", 0, -2, collider: true);
		GameObject panda = Add("panda_wanna_orange"), left = Add("orange_left"), right = Add("orange_rigth");
		Add("about_button", -9, -5, collider: true).AddComponent<about>();
		Add("creators").AddComponent<Animator>();
		var exit = Add("exit");
		exit.AddComponent<Exit>();
		exit.AddComponent<Animator>();
		Add("yes", -2, -5, collider: true).AddComponent<button_yes>();
		Add("no", 2, -5, collider: true).AddComponent<button_no>();
		var levels = Add("levels");
		var select = levels.AddComponent<generate_select_levels>();
		// Next sits at screen (760, 240) and prev at (40, 240), which is where the tests click.
		select.next = Add("next", 9, 0, levels, collider: true);
		select.next.AddComponent<next>().levels = levels;
		select.prev = Add("prev", -9, 0, levels, collider: true);
		select.prev.AddComponent<prev>().levels = levels;
		// A template: the level buttons are its Instantiate copies, and each copy's select_level
		// fields point at that copy's own children.
		select.prefab = Add("level", tag: "select_level", collider: true);
		var button = select.prefab.AddComponent<select_level>();
		// Its 22 children, named as the fields: the stars and the digits.
		foreach (var f in typeof(select_level).GetFields())
			if (f.DeclaringType == typeof(select_level) && f.FieldType == typeof(GameObject)) f.SetValue(button, Add(f.Name, parent: select.prefab, active: false));
		// Kept inactive, so Find, FindObjectsOfType and Raycast skip it. Copies come out active,
		// since Instantiate resets only the top object, while their children stay inactive.
		select.prefab.SetActive(false);
		levels.SetActive(false);
		play.AddComponent<button_play>().obj = new[] { play, panda, left, right, levels };
	}

	static void Level() {
		var gui = Add("gui").AddComponent<gui_game>();
		gui.menu = new Texture("menu");
		gui.repeat = new Texture("repeat");
		gui.volume_on = new Texture("volume_on");
		gui.volume_off = new Texture("volume_off");
		gui.stars_0 = new Texture("stars_0", 150, 50);
		gui.stars_1 = new Texture("stars_1");
		gui.stars_2 = new Texture("stars_2");
		gui.stars_3 = new Texture("stars_3");
		var fruit = Add("orange", 0, 4, tag: "Player");
		var script = fruit.AddComponent<orange>();
		script.batut = new AudioClip("batut");
		script.star = new AudioClip("star");
		script.good = new AudioClip("good");
		script.fails = new AudioClip("fails");
		fruit.AddComponent<Rigidbody2D>();
		fruit.AddComponent<Collider2D>();
		fruit.AddComponent<Renderer>();
		// i = 1, 2, 3 gives x = -4, 0 and 4.
		for (int i = 1; i <= 3; i++) Add("star" + i, 4 * i - 8, 2, tag: "star", collider: true).AddComponent<Animator>();
		Add("panda", 0, -4, tag: "panda", collider: true).AddComponent<Animator>();
		Add("batut", -6, -2, tag: "batut", collider: true);
		Add("spikes", 6, -2, tag: "spikes", collider: true);
		var snake = Add("snike", 3, 0, collider: true);
		snake.AddComponent<Snike>();
		snake.AddComponent<Animator>();
		var ice = Add("ice", -3, 0, collider: true);
		ice.AddComponent<ice>();
		ice.AddComponent<Renderer>();
		ice.AddComponent<AudioSource>().clip = new AudioClip("ice");
		// The hidden_ice below starts inactive, so Find and clicks miss it until it is shown; this
		// trigger at (-6, 3) is screen (160, 360).
		var hidden = Add("ice_hidden", -6, 3, collider: true).AddComponent<ide_hidden>();
		hidden.ice = Add("hidden_ice", -6, 0, collider: true, active: false);
		var end = Add("EndMenu");
		end.AddComponent<Animator>();
		// The parent doesn't move them: play_next is at screen (480, 40) and replay at (320, 40).
		Add("play_next", 2, -5, end, collider: true).AddComponent<button_play_next>();
		Add("replay", -2, -5, end, collider: true).AddComponent<button_replay>();
		script.DeathEffect = Add("death", active: false);
		script.DeathEffect.AddComponent<ice_die>();
	}

	/// <summary>
	/// The parent only gates activity: a child is active only while every parent is, and it keeps
	/// its own position.
	/// </summary>
	static GameObject Add(string name, float x = 0, float y = 0, GameObject parent = null, string tag = "Untagged", bool collider = false, bool active = true) {
		var o = new GameObject(name) { tag = tag };
		o.transform.position = new Vector3(x, y);
		o.transform.parent = parent?.transform;
		if (collider) o.AddComponent<Collider2D>();
		o.SetActive(active);
		return o;
	}
}
