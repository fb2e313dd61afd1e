// The menu's jobs, from the menu that Scenes.Boot() starts.
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Game {
	/// <summary>
	/// The level numbers of the active buttons, in creation order.
	/// </summary>
	static int[] Levels() => Object.FindObjectsOfType<select_level>().Select(b => b.level).ToArray();

	// The names of each level button's shown children: its digits and stars.
	static string[] Buttons() => Object.FindObjectsOfType<select_level>().Select(b => string.Join(" ",
		Object.FindObjectsOfType<GameObject>().Where(o => o.transform.parent == b.transform).Select(o => o.name))).ToArray();

	[Fact]
	public void Start_PlaysMenuMusicAndSavesFirstRunSettings() {
		Printed("level 0", "sound: MainMenu");
		// The base class cleared the prefs, so this boot counts as a first run.
		Assert.Equal(new[] { "first_run=1", "volume=1" }, File.ReadAllLines("playerprefs.txt"));
		// A later run keeps the player's volume.
		PlayerPrefs.SetInt("volume", 0);
		// Boot again without clearing, as a second launch would.
		Scenes.Boot();
		Assert.Equal(0, AudioListener.volume);
	}

	[Fact]
	public void Play_OpensTheLevelSelect() {
		Do("click 400 160");
		Assert.True(Shown("levels"));
		Assert.DoesNotContain(new[] { "play", "panda_wanna_orange", "orange_left", "orange_rigth", "about_button" }, Shown);
	}

	[Fact]
	public void LevelSelect_ListsTheOpenLevelsAndTheNext() {
		setting.open_levels = 0;
		Do("click 400 160");
		// With no level passed, only level 1 is expected.
		Assert.Equal(new[] { 1 }, Levels());
		Assert.False(Shown("next") || Shown("prev"));
		Do("key Escape");
		setting.open_levels = 12;
		Do("click 400 160");
		// The test expects levels 1 to 13 over two pages, with ten on the first.
		Assert.Equal(Enumerable.Range(1, 10), Levels());
		// Two rows of five.
		var at = GameObject.FindGameObjectsWithTag("select_level").Select(b => Camera.main.WorldToScreenPoint(b.transform.position)).ToArray();
		// Indices 0, 4, 5 and 9 are the corners: x runs from 120 to 680 and the rows sit at y 320
		// and 160, which is world x -7 to 7 and y 2 and -2.
		Assert.Equal(new[] { (120f, 320f), (680f, 320f), (120f, 160f), (680f, 160f) }, new[] { 0, 4, 5, 9 }.Select(i => (at[i].x, at[i].y)));
		Assert.True(Shown("next"));
		Assert.False(Shown("prev"));
	}

	[Fact]
	public void NextAndPrev_TurnThePage() {
		setting.open_levels = 12;
		// (760, 240) is next, and the wait gives the page change five frames.
		Do("click 400 160", "click 760 240", "wait 0.1");
		Assert.Equal(new[] { 11, 12, 13 }, Levels());
		Assert.True(Shown("prev"));
		Assert.False(Shown("next"));
		// (40, 240) is prev.
		Do("click 40 240", "wait 0.1");
		Assert.Equal(Enumerable.Range(1, 10), Levels());
	}

	[Fact]
	public void LevelButton_ShowsItsNumberAndStarsAndLoadsItsLevel() {
		setting.open_levels = 12;
		PlayerPrefs.SetInt("level_star_2", 2);
		PlayerPrefs.SetInt("level_star_12", 3);
		Do("click 400 160", "wait 0.1");
		// Buttons with no stars saved show only digits.
		Assert.Equal(new[] { "num1", "star2 num2", "num3" }, Buttons().Take(3));
		Assert.Equal("num0 num1", Buttons()[9]);
		Do("click 760 240", "wait 0.1");
		// Two-digit levels show two digit children, and level 12 also shows its three stars.
		Assert.Equal(new[] { "num1 num11", "star3 num1 num22", "num1 num33" }, Buttons());
		// (260, 320) is the second button of the first row, which is level 12 on this page.
		Do("click 260 320");
		Assert.Equal(12, Application.loadedLevel);
	}

	[Fact]
	public void Escape_AsksToLeaveOrClosesTheSelect() {
		Do("key Escape");
		Printed("exit: exit_run");
		Assert.False(Shown("play"));
		// Boot again to leave the exit prompt and start from the menu.
		Scenes.Boot();
		Do("click 400 160", "key Escape");
		Assert.False(Shown("levels"));
		Assert.Empty(Levels());
		Assert.All(new[] { "play", "panda_wanna_orange", "orange_left", "orange_rigth", "about_button" }, n => Assert.True(Shown(n)));
	}

	[Fact]
	public void No_StaysAndYes_Quits() {
		// (480, 40) is no at (2, -5), and later (320, 40) is yes at (-2, -5).
		Do("key Escape", "click 480 40");
		Printed("exit: exit_out");
		Assert.True(Shown("play"));
		Do("key Escape", "click 320 40");
		Printed("exit: exit_run", "quit");
		Assert.True(Application.quit);
	}

	[Fact]
	public void About_ShowsAndHidesTheCreators() {
		// (40, 40) is the about button at (-9, -5).
		Do("click 40 40");
		Printed("creators: about_in");
		Assert.False(Shown("play"));
		Do("click 40 40");
		Printed("creators: about_out");
		Assert.True(Shown("play"));
	}

	[Fact]
	public void Speaker_TurnsTheSoundOffAndOn() => Speaker(Object.FindObjectsOfType<GUI_menu>()[0]);
}
