// The start: does the engine's part for the game. It loads scene 0, then reads one command a line
// from standard input and runs it; see README.md for the commands.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
	/// <summary>
	/// ReadLine returns null at the end of input, which ends the loop; the game must be started
	/// before the first command.
	/// </summary>
	public static void Main()
	{
		Begin();
		string line;
		while ((line = Console.ReadLine()) != null)
			Run(line);
	}

	/// <summary>Starts the game afresh at scene 0, with the prefs the file holds.</summary>
	public static void Begin()
	{
		// The array's order is the scene index. Engine.Start loads index 0 and LoadLevel(n) runs
		// Scenes[n], so Begin has to set the array before starting.
		Engine.Scenes = new Action[] { Scenes.Menu, Scenes.LevelSelect, Scenes.Level };
		Engine.Start();
	}

	public static void Run(string line)
	{
		// The split gives at most two parts, so the argument may contain spaces: "click Ad
		// Controller" gives "Ad Controller". A blank line becomes "" and does nothing.
		string[] words = line.Trim().Split(' ', 2);
		string argument = words.Length > 1 ? words[1].Trim() : "";
		switch (words[0]) {
			case "click": Click(argument); break;
			case "wait":
				// The seconds are rounded to frames of Engine.Step. For example, 0.04 times 30 is
				// 1.2, which is one frame, and 0.01 gives none. The invariant culture reads a dot
				// as the decimal point whatever the machine's locale.
				for (int frames = (int)Math.Round(double.Parse(argument, CultureInfo.InvariantCulture) / Engine.Step); frames > 0; frames--)
					Engine.Frame();
				break;
			case "key": Engine.Frame(Enum.Parse<KeyCode>(argument)); break;
			// GetComponent gives null when the other object has no Collider, and the script then
			// receives null.
			case "enter": Touch(argument, "OnTriggerEnter", o => o.GetComponent<Collider>()); break;
			case "leave": Touch(argument, "OnTriggerExit", o => o.GetComponent<Collider>()); break;
			case "crash": Touch(argument, "OnCollisionEnter", o => new Collision(o)); break;
			case "show": Show(); break;
			case "": break;
			default: Console.WriteLine("unknown command: " + words[0]); break;
		}
	}

	private static void Click(string name)
	{
		GameObject target = Engine.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy && o.GetComponent<Button>() != null);
		GameObject cover;
		// && binds tighter than ||, so an active cover is a third reason to refuse, next to a
		// missing object and a disabled button.
		if (target == null || !target.GetComponent<Button>().enabled
			|| Scenes.Covers.TryGetValue(target, out cover) && cover.activeInHierarchy) {
			Console.WriteLine("nothing happened: " + name + " can't be clicked");
			return;
		}
		// Engine.Call logs anything the handler throws and then applies any scene load the handler
		// asked for.
		Engine.Call(target.GetComponent<Button>().onClick);
	}

	/// <summary>The ambulance enters, leaves or hits the named object.</summary>
	private static void Touch(string name, string message, Func<GameObject, object> argument)
	{
		GameObject ambulance = GameObject.Find("Ambulence");
		// Find sees only active objects, so a hidden target is reported as missing.
		GameObject other = GameObject.Find(name);
		if (ambulance == null || other == null) {
			Console.WriteLine("nothing happened: no active " + (ambulance == null ? "ambulance" : name));
			return;
		}
		Engine.SendMessage(ambulance, message, argument(other));
	}

	private static void Show()
	{
		Console.WriteLine("scene " + Application.loadedLevel + ", timeScale " + Time.timeScale.ToString(CultureInfo.InvariantCulture));
		Console.WriteLine("prefs: " + string.Join(", ", PlayerPrefs.Values.Select(p => p.Key + "=" + p.Value)));
		foreach (GameObject o in Engine.Objects.Where(o => o.activeInHierarchy)) {
			Transform t = o.transform;
			// A position or rotation is printed only once something has set it.
			string where = (t.placed ? " at " + t.position : "") + (t.turned ? " rotation " + t.rotation : "");
			string parts = string.Join(", ", o.components.Where(c => c != t));
			Console.WriteLine(o.name + where + (parts.Length > 0 ? ": " + parts : ""));
		}
		foreach (string drawn in Graphics.Drawn)
			Console.WriteLine("drawn: " + drawn);
	}
}
