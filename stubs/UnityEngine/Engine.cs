// Stand-in for the Unity engine's player loop: scene loading, and the Awake, Start, Update and
// OnGUI calls that Unity makes by name. The host gives it the scenes and drives its frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float Step = 1f / 30;

		/// <summary>The build's scenes by index; each builds its objects as the scene file holds them.</summary>
		public static Action[] Scenes = new Action[0];
		public static readonly List<GameObject> Objects = new List<GameObject>();

		internal static int pendingLevel = -1;
		internal static KeyCode pressed;

		/// <summary>A fresh start of the game: prefs read from the file again, scene 0 loaded.</summary>
		public static void Start()
		{
			Objects.Clear();
			PlayerPrefs.Reload();
			Time.timeScale = 1;
			pendingLevel = 0;
			AfterEvent();
		}

		/// <summary>Runs one frame; a pressed key reads as down during it.</summary>
		public static void Frame(KeyCode key = KeyCode.None)
		{
			pressed = key;
			Graphics.Drawn.Clear();
			Wake();
			foreach (MonoBehaviour behaviour in Running())
				Send(behaviour, "Update");
			foreach (MonoBehaviour behaviour in Running())
				Send(behaviour, "OnGUI");
			pressed = KeyCode.None;
			AfterEvent();
		}

		/// <summary>Sends a message, with its argument, to every behaviour of an object.</summary>
		public static void SendMessage(GameObject target, string method, object argument)
		{
			foreach (MonoBehaviour behaviour in target.components.OfType<MonoBehaviour>().ToList())
				Send(behaviour, method, argument);
			AfterEvent();
		}

		/// <summary>Calls a script from outside a frame, logging what it throws as Unity does.</summary>
		public static void Call(Action action)
		{
			try {
				action();
			} catch (Exception e) {
				Debug.LogError(e.GetType().Name + ": " + e.Message);
			}
			AfterEvent();
		}

		/// <summary>A requested scene load takes effect here, after the frame or event that asked.</summary>
		private static void AfterEvent()
		{
			if (pendingLevel < 0)
				return;
			int level = pendingLevel;
			pendingLevel = -1;
			Objects.RemoveAll(o => !o.kept);
			Application.loadedLevel = level;
			Graphics.Drawn.Clear();
			Scenes[level]();
			Wake();
		}

		private static IEnumerable<MonoBehaviour> Running()
		{
			return Objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>())
				.Where(b => b.enabled && b.gameObject.activeInHierarchy);
		}

		/// <summary>Awake for every newly active behaviour, then Start for every enabled one not yet started.</summary>
		private static void Wake()
		{
			foreach (MonoBehaviour behaviour in Objects.ToList().Where(o => o.activeInHierarchy)
				.SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => !b.awoken)) {
				behaviour.awoken = true;
				Send(behaviour, "Awake");
			}
			foreach (MonoBehaviour behaviour in Running().Where(b => !b.started)) {
				behaviour.started = true;
				Send(behaviour, "Start");
			}
		}

		private static void Send(MonoBehaviour behaviour, string method, params object[] arguments)
		{
			MethodInfo found = behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (found == null || !behaviour.gameObject.activeInHierarchy)
				return;
			try {
				found.Invoke(behaviour, found.GetParameters().Length == 0 ? null : arguments);
			} catch (TargetInvocationException e) {
				Debug.LogError(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
		}
	}
}
