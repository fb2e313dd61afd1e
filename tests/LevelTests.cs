// The level's jobs in level 1, entered from the menu through the level select.
using System.IO;
using UnityEngine;
using Xunit;

public class LevelTests : Game {
	public LevelTests() {
		// Screen (400, 160) maps to (0, -2), the play button, and (120, 320) maps to (-7, 2), the
		// first level button.
		Do("click 400 160", "click 120 320");
	}

	static GameObject Orange => GameObject.Find("orange");

	[Fact]
	public void Speaker_TurnsTheSoundOffAndOn() => Speaker(Object.FindObjectsOfType<gui_game>()[0]);

	[Fact]
	public void Bar_CountsStarsSavesRepeatsAndLeaves() {
		// The speaker click also turns the volume off, which the saved file later shows as
		// volume=0.
		setting.stars = 2;
		Do("click 737 433");
		Assert.Equal("stars_2", Shows(Object.FindObjectsOfType<gui_game>()[0], "stars"));
		// Thirty seconds is 1500 frames; the test expects the volume to reach disk within them
		// without a quit.
		Do("wait 30");
		Assert.Contains("volume=0", File.ReadAllLines("playerprefs.txt"));
		Do("click 692 433");
		Assert.Equal(2, Count("level 1"));
		Do("click 647 433");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void Music_FollowsTheScene() {
		Printed("level 1", "sound: game1");
		Do("click 647 433");
		Printed("level 0", "sound: MainMenu");
		// The music kept from the first menu is gone.
		Assert.Equal(new[] { true }, System.Array.ConvertAll(Object.FindObjectsOfType<AudioSource>(), a => a.isPlaying));
	}

	[Fact]
	public void Orange_TakesStarsBouncesAndReachesThePanda() {
		Do("touch orange star1");
		Printed("star1: star_die", "sound: star");
		Do("wait 0.9");
		Assert.False(Shown("star1"));
		Assert.Equal(0, setting.stars);
		Do("wait 0.1", "touch orange batut");
		Assert.Equal(1, setting.stars);
		Printed("sound: batut");
		Do("touch orange panda");
		Printed("panda: panda_eat");
		// The orange is expected 0.4 below the panda at (0, -4), with its Rigidbody2D removed so
		// that it no longer moves.
		Assert.Equal((0f, -4.4f), (Orange.transform.position.x, Orange.transform.position.y));
		Assert.Null(Orange.GetComponent<Rigidbody2D>());
		Do("wait 1");
		Printed("sound: good", "EndMenu: EndMenu_1");
	}

	[Fact]
	public void Orange_OnThePandaWithNoStars_ShowsTheEndMenu() {
		Do("touch orange panda", "wait 1");
		Printed("panda: panda_eat", "sound: good", "EndMenu: EndMenu_1");
	}

	[Fact]
	public void Orange_FailsOnTheSpikes() {
		Do("touch orange spikes");
		Assert.False(Orange.GetComponent<Renderer>().enabled);
		Do("wait 0.1");
		Assert.False(Shown("orange"));
		Printed("sound: fails", "EndMenu: EndMenu_fail");
	}

	[Fact]
	public void Orange_OutsideTheBox_FailsWithOneSound() {
		// y = 7 is above the top of the view, which reaches y = 6.
		Orange.transform.position = new Vector3(0, 7);
		Do("wait 0.1");
		Assert.Equal(1, Count("sound: fails"));
		Printed("EndMenu: EndMenu_fail");
	}

	[Fact]
	public void Snake_HoldsThenPushesTheOrangeAwayFromItsSide() {
		var body = Orange.GetComponent<Rigidbody2D>();
		body.velocity = new Vector2(1, 0);
		Do("touch orange snike");
		Printed("snike: snike_wake_up");
		Assert.Equal(0, body.velocity.x);
		// After 30 frames the hold ends.
		Do("wait 0.6");
		body.velocity = Vector2.zero;
		// Screen (520, 240) is the snake at (3, 0); the orange, still at x = 0, is on its left, so
		// the push is expected at x = -7.
		Do("click 520 240");
		Printed("snike: snike_left_hit");
		Assert.Equal((-7f, 4f), (body.velocity.x, body.velocity.y));
		// Let go, then touched from the right.
		Do("part orange snike");
		body.velocity = Vector2.zero;
		Do("click 520 240");
		Assert.Equal(0, body.velocity.x);
		// Now right of the snake, so the next push is expected at x = 7.
		Orange.transform.position = new Vector3(5, 4);
		Do("touch orange snike", "wait 0.6", "click 520 240");
		Printed("snike: snike_wake_up", "snike: snike_right_hit");
		Assert.Equal((7f, 4f), (body.velocity.x, body.velocity.y));
	}

	[Fact]
	public void Ice_BreaksAndGoes() {
		var ice = GameObject.Find("ice");
		Do("click 280 240");
		Printed("sound: ice");
		Assert.False(ice.GetComponent<Renderer>().enabled || ice.GetComponent<Collider2D>().enabled);
		// 1.9 s and then 0.1 s more place the removal between 95 and 100 frames after the click
		// command.
		Do("wait 1.9");
		Assert.True(Shown("ice"));
		Do("wait 0.1");
		Assert.False(Shown("ice"));
	}

	[Fact]
	public void HiddenIce_ComesAndGoes() {
		// (160, 360) is the trigger at (-6, 3), and (160, 240) is hidden_ice itself at (-6, 0).
		Do("click 160 360");
		Assert.True(Shown("hidden_ice"));
		Do("click 160 240");
		Assert.False(Shown("hidden_ice"));
		// Two more clicks on the trigger leave it hidden, so each click is expected to toggle it.
		Do("click 160 360", "click 160 360");
		Assert.False(Shown("hidden_ice"));
	}

	[Fact]
	public void DeathEffect_GoesAtItsFirstFrame() {
		// Called directly, skipping the frame that Program.Do adds, so the copy is seen before any
		// frame has run.
		Physics2D.Touch(Orange, GameObject.Find("spikes"));
		Assert.True(Shown("death(Clone)"));
		Player.Frame();
		Assert.False(Shown("death(Clone)"));
	}

	[Fact]
	public void PlayNext_PassesTheLevelAndLoadsTheNext() {
		setting.open_levels = 0;
		setting.stars = 2;
		Do("click 480 40");
		Printed("ad: Default", "ShowAds", "level 2");
		Assert.Equal((1, 1, 2), (setting.open_levels, PlayerPrefs.GetInt("open_levels"), PlayerPrefs.GetInt("level_star_1")));
		// A level passed before leaves the open levels; the last one leads back to the menu.
		setting.open_levels = 20;
		// Two frames: the first builds level 19 at its end, and the second starts its behaviours.
		Application.LoadLevel(19);
		Do("wait 0.04", "click 480 40");
		Assert.Equal(20, Application.loadedLevel);
		setting.stars = 3;
		Do("click 480 40");
		Assert.Equal((20, 0, 3), (setting.open_levels, Application.loadedLevel, PlayerPrefs.GetInt("level_star_20")));
	}

	[Fact]
	public void Replay_LoadsTheLevelAgain() {
		Do("click 320 40");
		Printed("ad: Default", "ShowAds", "level 1");
		Assert.Equal((2, 1), (Count("level 1"), Application.loadedLevel));
	}
}
