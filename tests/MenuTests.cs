/*
 * Drives the menu and level-select scenes through host commands and checks the prefs, locks, panel
 * and scene index that each click leaves.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : HostTest
{
	[Theory]
	[InlineData("Accelerator", 1)]
	[InlineData("Steering", 2)]
	[InlineData("Tilt", 3)]
	public void ControlButtonsStoreTheSchemeAndOpenLevelSelect(string button, int control)
	{
		// The control buttons are children of the inactive ControlDialog, so before Start the host
		// refuses the click and no scheme is stored.
		Assert.Contains("nothing happened", Play("click " + button));
		Assert.Equal(0, PlayerPrefs.GetInt("Control"));

		Play("click Start");
		Assert.NotNull(GameObject.Find("ControlDialog"));
		Play("click " + button);
		Assert.Equal(control, PlayerPrefs.GetInt("Control"));
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void OpenLevelsAreUnlockedAndCapped()
	{
		Play("click Start", "click Steering");
		// From an empty prefs file OpenLevels becomes 1, which hides Lock1 and leaves Lock2
		// covering Level2.
		Assert.Equal(1, PlayerPrefs.GetInt("OpenLevels"));
		Assert.Null(GameObject.Find("Lock1"));
		Assert.NotNull(GameObject.Find("Lock2"));
		Assert.Contains("nothing happened", Play("click Level2"));
		Assert.Equal(1, Application.loadedLevel);

		Begin("OpenLevels=11");
		Play("click Start", "click Steering");
		// 11 is cut down to 10, the number of level buttons.
		Assert.Equal(10, PlayerPrefs.GetInt("OpenLevels"));
		Assert.Null(GameObject.Find("Lock10"));
	}

	[Fact]
	public void OpenLevelBecomesCurrentAndLoads()
	{
		Begin("OpenLevels=3");
		Play("click Start", "click Tilt", "click Level3");
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal(PlayerPosition.Position3, LevelManager.Instance.currentLevel.position);
		Assert.Equal(3, LevelManager.Instance.currentLevel.LevelNumber);
	}

	[Fact]
	public void BackAndEscapeGoToTheSceneBefore()
	{
		Play("click Start", "click Tilt", "click Back");
		Assert.Equal(0, Application.loadedLevel);
		Play("click Start", "click Tilt", "key Escape");
		Assert.Equal(0, Application.loadedLevel);
		// A load removes every object that is not kept, so a single LevelController after two
		// visits means it is kept but not duplicated. A second Escape in the menu must log no
		// error.
		Assert.Single(Engine.Objects, o => o.name == "LevelController");
		Assert.DoesNotContain("Error", Play("key Escape"));
	}

	[Fact]
	public void ArrowsMoveThePanelOneStepEachWay()
	{
		Play("click Start", "click Steering", "click Right");
		// The stub's MoveBy applies the move at once, so one Right puts the panel at -13 and
		// disables Right.
		Assert.Equal(-13, GameObject.Find("Panel").transform.position.x);
		Assert.True(GameObject.Find("Left").GetComponent<Button>().enabled);
		Assert.Contains("nothing happened", Play("click Right"));

		Play("click Left");
		Assert.Equal(0, GameObject.Find("Panel").transform.position.x);
		Assert.True(GameObject.Find("Right").GetComponent<Button>().enabled);
		Assert.Contains("nothing happened", Play("click Left"));

		Play("click Home");
		Assert.Equal(0, Application.loadedLevel);
	}
}
