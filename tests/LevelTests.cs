/*
 * Plays the level scene by typing host commands. Each test writes a fresh prefs file, clicks
 * through Start, a control button and a level button, then drives frames, clicks and ambulance
 * contacts. It reads the scripts' state back through GameObject.Find, which sees only active
 * objects. A wait lasts its seconds times 30 frames, rounded, so "wait 0.04" is a single frame.
 * Every test leans on HostTest for a clean console and restart, since all engine state is static.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : HostTest
{
	/// <summary>
	/// Begin rewrites the prefs file and reloads scene 0, so every call starts from the menu. With
	/// no OpenLevels pref only Level1 is open (see MenuTests), which is why higher levels are
	/// started with one.
	/// </summary>
	private void StartLevel(string control, int level, params string[] prefs)
	{
		Begin(prefs);
		Play("click Start", "click " + control, "click Level" + level);
	}

	/// <summary>
	/// GameObject.Find returns null for an inactive object, so Part throws instead of returning
	/// null for a hidden one.
	/// </summary>
	private static T Part<T>(string name)
	{
		return GameObject.Find(name).GetComponent<T>();
	}

	private static float AmbulanceX { get { return GameObject.Find("Ambulence").transform.position.x; } }

	/// <summary>
	/// The x values are compared exactly as floats, so each row pins the start position of that
	/// entry.
	/// </summary>
	[Theory]
	[InlineData("Accelerator", 1, false, false, 202.1f, 1)]
	[InlineData("Steering", 2, true, false, 379.9f, 1)]
	[InlineData("Tilt", 3, false, true, 158.0f, 0)]
	public void LevelStartsWithTheSchemeAndStartPosition(string control, int level, bool wheel, bool tilt, float x, int selectObj)
	{
		StartLevel(control, level, "OpenLevels=3");
		RCCCarControllerV2 car = Part<RCCCarControllerV2>("Ambulence");
		Assert.Equal(wheel, car.steeringWheelControl);
		Assert.Equal(tilt, car.useAccelerometerForSteer);
		Assert.Equal(x, AmbulanceX);
		Assert.Equal(selectObj, PlayerPrefs.GetInt("SelectObj"));
		Assert.Equal(level != 3, GameObject.Find("Patient") != null && GameObject.Find("policeMan") != null);
		Assert.Equal(level == 3, GameObject.Find("CrashCar1") != null);
	}

	[Fact]
	public void CountdownTurnsRedThenLoses()
	{
		StartLevel("Steering", 1);
		// 0.04 seconds times 30 is 1.2, which rounds to one frame; the 120-second clock then reads
		// 01 : 59.
		Play("wait 0.04");
		Text time = Part<Text>("Time");
		Assert.Equal("01 : 59", time.text);
		// 110.9 times 30 is 3327 frames; with the first frame that makes 3328 frames, about 110.93
		// seconds, leaving about 9.07.
		Play("wait 110.9");
		Assert.Equal("00 : 09", time.text);
		Assert.Equal(Color.red, time.color);
		Play("wait 10");
		Assert.NotNull(GameObject.Find("LoseDialog"));
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void PauseFreezesAndResumeRestartExitUndo()
	{
		StartLevel("Steering", 1);
		// The clock shows 01 : 59 after the first 30 frames and must not move during the two
		// paused seconds.
		Play("wait 1", "click Pause", "wait 2");
		Assert.False(Part<RCCCarControllerV2>("Ambulence").enabled);
		Assert.Equal("01 : 59", Part<Text>("Time").text);
		Play("click Resume", "wait 1");
		Assert.True(Part<RCCCarControllerV2>("Ambulence").enabled);
		Assert.Null(GameObject.Find("PauseDialog"));
		Assert.Equal("01 : 58", Part<Text>("Time").text);

		Play("click Pause", "click Restart");
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal(1, Time.timeScale);
		// No frame has run since Restart reloaded the scene, so the text still holds the Text
		// default.
		Assert.Equal("", Part<Text>("Time").text);
		Play("click Pause", "click Exit");
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void NextLoadsTheFollowingEntry()
	{
		StartLevel("Steering", 1);
		// Winning level 1 and pressing Next must give entry 2 the same start x as the Steering row
		// above.
		Play("crash Destination2", "click Next");
		Assert.Equal(379.9f, AmbulanceX);
		Assert.Equal(2, LevelManager.Instance.currentLevel.LevelNumber);
	}

	[Fact]
	public void FrontCameraFollowsCarFollow()
	{
		StartLevel("Steering", 1, "CarFollow=2");
		Play("click Front");
		Assert.Null(GameObject.Find("MainCamera"));
		Assert.NotNull(GameObject.Find("FrontCamera1"));
		Play("click Back");
		Assert.NotNull(GameObject.Find("MainCamera"));
		Assert.Null(GameObject.Find("FrontCamera1"));

		StartLevel("Steering", 1);
		Play("click Front");
		Assert.Null(GameObject.Find("MainCamera"));
		// With no CarFollow pref GetInt gives 0, and no front camera may be switched on.
		Assert.DoesNotContain(Engine.Objects, o => o.name.StartsWith("FrontCamera") && o.activeSelf);
	}

	[Fact]
	public void PickupFillsThenTakesThePatientAboard()
	{
		StartLevel("Steering", 1);
		// Leaving the trigger after half a second must drop the progress back to 0 with no pickup
		// recorded.
		Play("enter Destination1", "wait 0.5", "leave Destination1", "wait 0.1");
		Assert.Equal(0, Part<Image>("Progress").fillAmount);
		Assert.Equal(0, PlayerPrefs.GetInt("locate"));
		Assert.NotNull(GameObject.Find("cube1"));
		Assert.Null(GameObject.Find("Life"));

		Play("enter Destination1", "wait 1.2");
		Assert.Equal(1, PlayerPrefs.GetInt("locate"));
		Assert.NotNull(GameObject.Find("cube2"));
		Assert.Null(GameObject.Find("cube1"));
		Assert.Null(GameObject.Find("Patient"));
		Assert.NotNull(GameObject.Find("Life"));
	}

	[Fact]
	public void CollisionsAndTheTriggerDrainLifeUntilLoss()
	{
		StartLevel("Steering", 1);
		Play("enter Destination1", "wait 1.2");
		Image life = Part<Image>("Life");
		float before = life.fillAmount;
		Play("wait 1");
		// Staying inside Destination1 for 30 frames is expected to cost 0.0002 a frame, compared
		// to four decimals.
		Assert.Equal(before - 30 * 0.0002f, life.fillAmount, 4);
		Play("leave Destination1", "crash PoliceCar");
		Assert.Equal(before - 30 * 0.0002f - 0.1f, life.fillAmount, 4);
		Assert.Null(GameObject.Find("LoseDialog"));

		// Ten more crashes at 0.1 each exhaust what is left; the loss shows only after the next
		// frame.
		for (int i = 0; i < 10; i++)
			Play("crash PoliceCar");
		Play("wait 0.04");
		Assert.NotNull(GameObject.Find("LoseDialog"));
		Assert.False(Part<RCCCarControllerV2>("Ambulence").enabled);
	}

	[Fact]
	public void DropOffWinsAndUnlocksTheNextLevel()
	{
		StartLevel("Steering", 1);
		// Play returns what was printed, and the ad stub logs a line with "Interstitial" in it.
		Assert.Contains("Interstitial", Play("crash Destination2"));
		Assert.NotNull(GameObject.Find("WinDialog"));
		Assert.False(Part<RCCCarControllerV2>("Ambulence").enabled);
		Assert.Equal(2, PlayerPrefs.GetInt("OpenLevels"));
		Play("click MainMenu", "click Start", "click Steering");
		Assert.Null(GameObject.Find("Lock2"));
	}

	[Fact]
	public void WinningAnOlderLevelUnlocksNothing()
	{
		StartLevel("Steering", 1, "OpenLevels=3");
		Play("crash Destination2");
		Assert.Equal(3, PlayerPrefs.GetInt("OpenLevels"));
	}

	[Fact]
	public void UnlocksStopAtSixteen()
	{
		StartLevel("Steering", 10, "OpenLevels=10");
		for (int level = 10; level < 16; level++)
			Play("crash Destination2", "click Next");
		Assert.Equal(426.0f, AmbulanceX);
		Assert.Equal(16, PlayerPrefs.GetInt("OpenLevels"));
		Play("crash Destination2");
		Assert.Equal(16, PlayerPrefs.GetInt("OpenLevels"));
	}

	[Fact]
	public void ArrowTurnsToTheDropOffAfterPickup()
	{
		StartLevel("Steering", 1);
		Play("wait 0.04");
		Transform arrow = GameObject.Find("Arrow").transform;
		// The stub's LookAt rounds the yaw to two decimals, which lets these angles be compared
		// exactly.
		Assert.Equal(41.26f, arrow.rotation.eulerAngles.y);
		Play("enter Destination1", "wait 1.2", "wait 0.04");
		Assert.Equal(57.25f, arrow.rotation.eulerAngles.y);
	}

	[Fact]
	public void SirenToggles()
	{
		StartLevel("Steering", 1);
		Play("click Siren");
		AudioSource siren = Part<AudioSource>("Ambulence");
		Assert.True(siren.isPlaying && !siren.mute);
		Assert.Equal(8, Part<Light>("SirenLight3").intensity);
		Play("click Siren");
		Assert.True(siren.mute);
		Assert.Equal(0, Part<Light>("SirenLight").intensity);
	}

	[Fact]
	public void MinimapIsDrawnEachFrame()
	{
		StartLevel("Steering", 1);
		Play("wait 0.04");
		// Graphics.Drawn is cleared at the start of each frame, so it holds only the last frame's
		// draws. The rect ends at y 720, the stub's screen height.
		Assert.Equal("MiniMap at (x:980, y:464, width:256, height:256)", Graphics.Drawn.Single());
	}
}
