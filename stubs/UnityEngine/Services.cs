// Stand-in for the Unity engine's static services: prefs, scene loading, time, input, log, screen
// and drawing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	/// <summary>Ints kept in a key=value text file in the working folder, as a device keeps them.</summary>
	public static class PlayerPrefs
	{
		private const string FileName = "PlayerPrefs.txt";
		private static Dictionary<string, int> values;

		internal static Dictionary<string, int> Values
		{
			get
			{
				if (values == null) {
					values = new Dictionary<string, int>();
					if (File.Exists(FileName)) {
						foreach (string line in File.ReadAllLines(FileName).Where(l => l.Contains('='))) {
							string[] pair = line.Split('=', 2);
							values[pair[0]] = int.Parse(pair[1]);
						}
					}
				}
				return values;
			}
		}

		internal static void Reload()
		{
			values = null;
		}

		public static int GetInt(string key)
		{
			int value;
			return Values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
			File.WriteAllLines(FileName, Values.Select(p => p.Key + "=" + p.Value));
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		/// <summary>Takes effect after the current frame or click, as in Unity.</summary>
		public static void LoadLevel(int index)
		{
			if (index < 0 || index >= Engine.Scenes.Length) {
				Debug.LogError("Scene " + index + " couldn't be loaded because it is not in the build settings");
				return;
			}
			Engine.pendingLevel = index;
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get { return Engine.Step * timeScale; } }
	}

	public enum KeyCode
	{
		None,
		Escape,
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key)
		{
			return key == Engine.pressed;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("Error: " + message);
		}
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public static class Graphics
	{
		/// <summary>What was drawn in the last frame: where, and which texture.</summary>
		public static readonly List<string> Drawn = new List<string>();

		public static void DrawTexture(Rect screenRect, Texture texture, Material mat)
		{
			Drawn.Add((texture == null ? "nothing" : texture.name) + " at " + screenRect);
		}
	}
}
