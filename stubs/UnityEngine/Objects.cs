// Stand-in for the Unity engine's object model: game objects, their components and behaviours.
// No physics and no rendering; only what the game's scripts and the host call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject gameObject = target as GameObject ?? ((Component)target).gameObject;
			gameObject.kept = true;
		}

		/// <summary>Takes the game object out of its scene.</summary>
		public static void Destroy(Object target)
		{
			Engine.Objects.Remove((GameObject)target);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;
		private bool active = true;

		public string tag = "Untagged";
		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.Objects.Add(this);
		}

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			active = value;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>The first active object of that name, or null.</summary>
		public static GameObject Find(string name)
		{
			return Engine.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public override string ToString()
		{
			return GetType().Name;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;

		public override string ToString()
		{
			return base.ToString() + (enabled ? "" : " disabled");
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;
	}

	public class Transform : Component
	{
		private Vector3 place;
		private Quaternion turn;
		internal bool placed;
		internal bool turned;

		public Transform parent;

		public Vector3 position
		{
			get { return place; }
			set { place = value; placed = true; }
		}

		public Quaternion rotation
		{
			get { return turn; }
			set { turn = value; turned = true; }
		}

		/// <summary>Turns to face the target on the ground plane: only the yaw is kept.</summary>
		public void LookAt(Transform target)
		{
			Vector3 to = target.position;
			double yaw = System.Math.Atan2(to.x - place.x, to.z - place.z) * 180 / System.Math.PI;
			rotation = Quaternion.Euler(0, (float)System.Math.Round(yaw, 2), 0);
		}
	}
}
