/*
 * Tests the main menu, racer choice and options panel by clicking what each frame drew and reading
 * the engine state that the clicks set. Levels and Quit are only recorded. Streaming progress
 * comes from values the test puts in Application.streams.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Scene {
	[Fact]
	public void RaceAsksForTheRaceLevelThenShowsLoading () {
		Player.Add("menu");
		ClickOn("Race");
		Assert.Equal("race", Application.level);
		Player.Frame();
		// The level is only recorded, so the menu keeps running. Its next frame must draw the
		// loading screen in place of the buttons.
		Assert.True(Drew("Loading..."));
		Assert.False(Drew("Race"));
	}

	[Fact]
	public void AwakeRestoresTimeAndLoopsTheMusicOnItsOwnSource () {
		// Set to 0 first so that Awake's reset to 1 can be seen.
		Time.timeScale = 0;
		menu script = (menu)Player.Add("menu");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(0.7f, AudioListener.volume);
		// Cube already gives the object one AudioSource, so two means Awake added another. audio
		// returns the last one, so the clip and loop checks land on the script's own source.
		Assert.Equal(2, script.gameObject.components.FindAll(c => c is AudioSource).Count);
		Assert.Same(script.MenuMusic, script.audio.clip);
		Assert.True(script.audio.loop && script.audio.playing);
	}

	[Fact]
	public void QuitAsksThePlayerToStop () {
		Player.Add("menu");
		ClickOn("Quit");
		Assert.True(Application.quit);
	}

	[Fact]
	public void OptionsAndAboutToggleAndCloseEachOther () {
		Player.Add("menu");
		ClickOn("Options");
		Assert.True(Drew("Increase"));
		ClickOn("About");
		Assert.True(GUI.drawn.Exists(d => d.kind == "Window" && d.text != ""));
		Assert.False(Drew("Increase"));
		ClickOn("Options");
		Assert.True(Drew("Increase"));
		// A second Options click closes the window, so no window is left at all.
		ClickOn("Options");
		Assert.False(GUI.drawn.Exists(d => d.kind == "Window"));
	}

	[Fact]
	public void OptionsWindowSetsQualitySoundAndScreen () {
		Player.Add("menu");
		ClickOn("Options");
		int quality = QualitySettings.currentLevel;
		ClickOn("Increase");
		Assert.Equal(quality + 1, QualitySettings.currentLevel);
		ClickOn("Decrease");
		Assert.Equal(quality, QualitySettings.currentLevel);
		Rect slider = GUI.drawn.Find(d => d.kind.StartsWith("Slider")).rect;
		// HorizontalSlider maps a click a quarter of the way across to leftValue + (rightValue −
		// leftValue) × 0.25.
		Player.Click(slider.x + slider.width / 4, slider.y + 1);
		Assert.Equal(0.25f, AudioListener.volume);
		ClickOn("Full: False");
		Assert.True(Screen.fullScreen);
		// 800*600 lies partly under Race and About, which are drawn first.
		Player.Click(450, 247);
		Assert.Equal((800, 600, true), (Screen.width, Screen.height, Screen.fullScreen));
		ClickOn("Full: True");
		// Fixed coordinates that are expected to hit the control restoring 1024×768 windowed.
		Player.Click(580, 250);
		Assert.Equal((1024, 768, false), (Screen.width, Screen.height, Screen.fullScreen));
	}

	[Fact]
	public void LoadingBarFollowsTheStreamUntilNSurviveLoads () {
		Player.Add("menu");
		ClickOn("Race");
		Application.streams["NSurvive"] = 0.425f;
		Player.Frame();
		// Progress 0.425 is expected to give a box exactly 42 wide, a whole number rather than
		// 42.5.
		Assert.Equal(42, GUI.drawn.Find(d => d.kind == "Box").rect.width);
		Application.streams["NSurvive"] = 1;
		// At progress 1, CanStreamedLevelBeLoaded turns true and the menu loads the level.
		Player.Frame();
		Assert.Equal("NSurvive", Application.level);
	}

	[Theory]
	[InlineData("Bet on Fibba!", "BetOnFibba", "betonfibba")]
	[InlineData("Bet on Fobber!", "BetOnFobber", "betonfobber")]
	[InlineData("Bet on Tickle!", "BetOnTickle", "betontickle")]
	[InlineData("Main Menu", "1", null)]
	public void ChooseRacerSetsItsFlagAndAsksForTheLevel (string button, string level, string flag) {
		// Scene does not reset these static flags, so each case clears them itself.
		chooseracer.betonfibba = chooseracer.betonfobber = chooseracer.betontickle = false;
		Player.Add("chooseracer");
		ClickOn(button);
		Assert.Equal(level, Application.level);
		foreach (string name in new[] { "betonfibba", "betonfobber", "betontickle" })
			Assert.Equal(name == flag, typeof(chooseracer).GetField(name).GetValue(null));
	}

	[Fact]
	public void ExtendedOptionsTakeNoClickWhileEditAllIsOff () {
		OptionsPanel panel = (OptionsPanel)Player.Add("OptionsPanel");
		ClickOn("Edit All Options");
		ClickOn("Extended Option 1");
		// The panel is expected to start with Edit All on, so this first click turns it off. While
		// it is off, the Extended Option 1 click is refused and the option keeps its value of
		// true.
		Assert.False(panel.allOptions);
		Assert.True(panel.extended1);
		ClickOn("Edit All Options");
		// With Edit All back on, the same click flips the option to false.
		ClickOn("Extended Option 1");
		Assert.False(panel.extended1);
	}
}
