// The three scenes as Unity would load them from the scene files: the objects, and the scripts'
// public fields set as the inspector sets them.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each method builds one scene by index as Host.Begin lists them. Objects register themselves in
/// Engine.Objects as they are made, so the order here is the order in which Click and Find search.
/// </summary>
public static class Scenes
{
	/// <summary>Buttons drawn under another object, which takes their clicks while it is active.</summary>
	public static readonly Dictionary<GameObject, GameObject> Covers = new Dictionary<GameObject, GameObject>();

	public static void Menu()
	{
		// The control buttons are made as children of ControlDialog, which starts inactive, so
		// they can't be clicked until something shows the dialog.
		Mainmenue menu = Make("Mainmenue").AddComponent<Mainmenue>();
		menu.SelectDialog = Make("ControlDialog", null, false);
		MakeButton("Start", menu.OnClickStart);
		MakeButton("Accelerator", menu.OnClickAccelerator, menu.SelectDialog);
		MakeButton("Steering", menu.OnClickSteerig, menu.SelectDialog);
		MakeButton("Tilt", menu.OnCLciTilit, menu.SelectDialog);
	}

	public static void LevelSelect()
	{
		GameObject controllerObject = Make("LevelController");
		LevelController controller = controllerObject.AddComponent<LevelController>();
		controller.audio = controllerObject.AddComponent<AudioSource>();
		controller.OnButtonClick = new AudioClip { name = "click" };
		controller.Loading = Make("Loading", null, false);
		GameObject panel = Make("Panel");
		controller.Locks = new GameObject[10];
		for (int i = 1; i <= 10; i++) {
			// This copies the loop variable, because a for loop shares one variable across passes.
			// Without the copy, every button would call GamePlay(11) once the loop ends.
			int level = i;
			GameObject button = MakeButton("Level" + i, () => controller.GamePlay(level), panel);
			controller.Locks[i - 1] = Make("Lock" + i, panel);
			// Each lock covers its level button, so Host.Click refuses Level n while Lock n is
			// active.
			Covers[button] = controller.Locks[i - 1];
		}
		controller.levels = new LevelManager[16];
		for (int i = 0; i < 16; i++) {
			// Unity's deserializer makes the entries through the private constructor.
			controller.levels[i] = (LevelManager)Activator.CreateInstance(typeof(LevelManager), true);
			controller.levels[i].Time = 120;
			controller.levels[i].position = (PlayerPosition)i;
		}
		MakeButton("Back", controller.Back);

		PanelMove panelMove = Make("PanelMove").AddComponent<PanelMove>();
		panelMove.Panel = panel;
		// PanelMove keeps the arrow buttons so it can switch their Button components on and off.
		panelMove.MovLeftBtn = MakeButton("Left", panelMove.OnClickLeft);
		panelMove.MovrightBtn = MakeButton("Right", panelMove.OnClickRight);
		MakeButton("Home", panelMove.OnClickBack);
	}

	public static void Level()
	{
		GameObject controllerObject = Make("CustomController");
		CustomController controller = controllerObject.AddComponent<CustomController>();
		controller.audio = controllerObject.AddComponent<AudioSource>();
		controller.OnButtonClick = new AudioClip { name = "click" };

		// Host.Touch finds the ambulance by this exact name, so both places have to change
		// together.
		controller.Ambulence = Make("Ambulence");
		controller.Ambulence.AddComponent<RCCCarControllerV2>();
		hit pickup = controller.Ambulence.AddComponent<hit>();
		Lighting siren = controller.Ambulence.AddComponent<Lighting>();
		// This AudioSource is the ambulance's first, so GetComponent<AudioSource> on the ambulance
		// returns the siren's source.
		siren.source = controller.Ambulence.AddComponent<AudioSource>();
		siren.AmbulenceLight = Make("SirenLight", controller.Ambulence).AddComponent<Light>();
		siren.AmbulenceLight1 = Make("SirenLight1", controller.Ambulence).AddComponent<Light>();
		siren.AmbulenceLight2 = Make("SirenLight2", controller.Ambulence).AddComponent<Light>();
		siren.AmbulenceLight3 = Make("SirenLight3", controller.Ambulence).AddComponent<Light>();

		controller.Destination1 = Make("Destination1");
		// The tags and Colliders are what enter and leave hand over; without a Collider the script
		// would receive null.
		controller.Destination1.tag = "hit1";
		controller.Destination1.AddComponent<Collider>();
		controller.Destination2 = Make("Destination2");
		controller.Destination2.tag = "hit2";
		controller.Destination2.AddComponent<Collider>();
		// The controller and the pickup script share one Patient object, as they share LoseDialog
		// below.
		controller.Patient = pickup.Human = Make("Patient");
		controller.policeMan = Make("policeMan");
		controller.PoliceCar = Make("PoliceCar");
		controller.CrashCar1 = Make("CrashCar1", null, false);
		controller.CrashCar2 = Make("CrashCar2", null, false);
		controller.CrashCar3 = Make("CrashCar3", null, false);

		controller.MainCamera = Make("MainCamera");
		controller.FrontCamera = Make("FrontCamera", null, false);
		controller.FrontCamera1 = Make("FrontCamera1", null, false);
		controller.FrontCamera2 = Make("FrontCamera2", null, false);
		controller.timeText = Make("Time").AddComponent<Text>();

		pickup.filImg = Make("Progress").AddComponent<Image>();
		// Image starts full (fill 1), so the progress bar is emptied here.
		pickup.filImg.fillAmount = 0;
		pickup.LifeImg = Make("Life", null, false);
		pickup.LifeImg.AddComponent<Image>();
		pickup.cube1 = Make("cube1");
		pickup.cube2 = Make("cube2", null, false);

		controller.pauseDialog = Make("PauseDialog", null, false);
		// Several dialogs have buttons named Restart or MainMenu. Click takes the first active one
		// in creation order, so while only one dialog is showing its own button is hit.
		MakeButton("Resume", controller.Resume, controller.pauseDialog);
		MakeButton("Restart", controller.Restart, controller.pauseDialog);
		MakeButton("Exit", controller.Exit, controller.pauseDialog);
		controller.loseDialog = pickup.LoseDialog = Make("LoseDialog", null, false);
		MakeButton("Restart", controller.Restart, controller.loseDialog);
		MakeButton("MainMenu", controller.MainMenu, controller.loseDialog);
		pickup.WinDialog = Make("WinDialog", null, false);
		MakeButton("Next", controller.Next, pickup.WinDialog);
		MakeButton("Restart", controller.Restart, pickup.WinDialog);
		MakeButton("MainMenu", controller.MainMenu, pickup.WinDialog);
		MakeButton("Pause", controller.paused);
		MakeButton("Front", controller.FrontCameraView);
		MakeButton("Back", controller.BackCameraView);
		MakeButton("Siren", siren.OnClickLight);

		Make("Ad Controller").AddComponent<GoogleMobileAdsDemoScript>();
		lookAt arrow = Make("Arrow").AddComponent<lookAt>();
		// The arrow starts aimed at the pickup, with the drop-off kept as its second target.
		arrow.Target = arrow.target1 = controller.Destination1.transform;
		arrow.target2 = controller.Destination2.transform;
		GuiManger miniMap = Make("MiniMap").AddComponent<GuiManger>();
		// Graphics.Drawn records the texture's name, so the minimap shows up as "MiniMap" when
		// drawn.
		miniMap.MiniMapTexture = new RenderTexture { name = "MiniMap" };
		miniMap.miniMapMaterial = new Material();
	}

	/// <summary>
	/// Inactive objects, and everything parented under them, are hidden from Find, Click and the
	/// frame loop.
	/// </summary>
	private static GameObject Make(string name, GameObject parent = null, bool active = true)
	{
		GameObject made = new GameObject(name);
		made.transform.parent = parent == null ? null : parent.transform;
		made.SetActive(active);
		return made;
	}

	private static GameObject MakeButton(string name, Action onClick, GameObject parent = null)
	{
		GameObject made = Make(name, parent);
		// The delegate is the scene's wiring; the object is returned so callers can keep it as a
		// field.
		made.AddComponent<Button>().onClick = onClick;
		return made;
	}
}
