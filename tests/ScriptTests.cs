/*
 * Tests for the level scripts run on the stub engine. The constructor builds one level's UI,
 * resets the static state the scripts share and sends Start. Each test then sets GUI.click and
 * sends OnGUI or Update to stand for one frame, and reads the shared static fields back.
 */
using UnityEngine;
using Xunit;

// One class, so the tests, which share the scripts' static state, never run in parallel.
public class ScriptTests {
	readonly GameObject car = new GameObject(), ui = new GameObject();
	readonly Blur blur;

	// The scene of a level: pause1's button at (20, 20), pause's play, restart and menu at y 275.
	public ScriptTests() {
		// Static fields outlive each test instance, so they are reset here; otherwise a pause left
		// by one test would carry into the next.
		Time.timeScale = 1f;
		pause.paus = false;
		Application.loadedLevel = -1;
		Screen.width = 1280;
		Screen.height = 800;
		var camera = new GameObject();
		Camera.main = camera.AddComponent<Camera>();
		blur = camera.AddComponent<Blur>();
		blur.enabled = false;
		var button = ui.AddComponent<pause1>();
		button.car = car;
		button.posx = button.posy = 20;
		var menu = ui.AddComponent<pause>();
		menu.car = car;
		menu.posx1 = 140;
		menu.posx2 = 515;
		menu.posx3 = 890;
		menu.posy1 = menu.posy2 = menu.posy3 = 275;
		menu.leveln = 1;
		menu.menun = 2;
		ui.SendMessage("Start");
	}

	/// <summary>
	/// The first button whose scaled rect holds the point clears GUI.click, so one call presses at
	/// most one button.
	/// </summary>
	static void Click(GameObject target, float x, float y) {
		GUI.click = new Vector2(x, y);
		target.SendMessage("OnGUI");
	}

	[Fact]
	public void PauseButtonFreezesTheGame() {
		Click(ui, 30, 30);
		Assert.Equal(0f, Time.timeScale);
		Assert.True(pause.paus);
		Assert.False(car.active);
		Assert.True(blur.enabled);
	}

	/// <summary>
	/// Play at x 150 loads nothing (-1), restart at 525 expects leveln's 1, and menu at 900 expects
	/// menun's 2.
	/// </summary>
	[Theory]
	[InlineData(150, -1)]
	[InlineData(525, 1)]
	[InlineData(900, 2)]
	public void PlayRestartAndMenuUndoThePause(float x, int level) {
		// Pauses first, because the next test shows these buttons do nothing while the game is not
		// paused.
		Click(ui, 30, 30);
		Click(ui, x, 300);
		Assert.Equal(1f, Time.timeScale);
		Assert.False(pause.paus);
		Assert.True(car.active);
		Assert.False(blur.enabled);
		Assert.Equal(level, Application.loadedLevel);
	}

	[Fact]
	public void MenuButtonsDoNothingWhileNotPaused() {
		foreach (var x in new float[] { 150, 525, 900 })
			Click(ui, x, 300);
		Assert.Equal(-1, Application.loadedLevel);
		Assert.False(pause.paus);
	}

	[Fact]
	public void ButtonsFollowTheScreenSize() {
		// A larger screen moves the buttons, so (25, 25) misses the pause button and (400, 360)
		// hits it.
		Screen.width = 1920;
		Screen.height = 1080;
		Click(ui, 25, 25);
		Assert.False(pause.paus);
		Click(ui, 400, 360);
		Assert.True(pause.paus);
	}

	[Fact]
	public void PerevotorTurnsTheCarUpright() {
		car.transform.rotation = new Quaternion(0, 0, 1, 0);
		var upright = car.AddComponent<perevotor>();
		upright.r = new GameObject().transform;
		upright.x = upright.y = 500;
		car.SendMessage("Start");
		Click(car, 600, 600);
		Assert.Equal(Quaternion.identity, car.transform.rotation);
	}

	[Fact]
	public void SpawnPointIsHeldToItsLane() {
		var spawn = new GameObject();
		spawn.AddComponent<spawncarspawn>();
		spawn.transform.position = new Vector3(0, 0, 5);
		spawn.SendMessage("Update");
		Assert.Equal(new Vector3(3.997864f, 2.442444f, 5), spawn.transform.position);
	}

	[Fact]
	public void AdEnumsHoldTheValuesTheirCommentsState() {
		Assert.Equal(AdGender.UNKNOWN, default(AdGender));
		Assert.Equal(AdVerticalPosition.CENTER_VERTICAL, default(AdVerticalPosition));
		Assert.Equal(11, (int)AdMonth.DECEMBER);
	}
}
