// The three scenes as Unity would load them from the scene files: the objects, and the scripts'
// public fields set as the inspector sets them.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	/// <summary>Buttons drawn under another object, which takes their clicks while it is active.</summary>
	public static readonly Dictionary<GameObject, GameObject> Covers = new Dictionary<GameObject, GameObject>();

	public static void Menu()
	{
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
			int level = i;
			GameObject button = MakeButton("Level" + i, () => controller.GamePlay(level), panel);
			controller.Locks[i - 1] = Make("Lock" + i, panel);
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
		panelMove.MovLeftBtn = MakeButton("Left", panelMove.OnClickLeft);
		panelMove.MovrightBtn = MakeButton("Right", panelMove.OnClickRight);
		MakeButton("Home", panelMove.OnClickBack);
	}

	public static void Level()
	{
	}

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
		made.AddComponent<Button>().onClick = onClick;
		return made;
	}
}
