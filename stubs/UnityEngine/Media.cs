// Stand-in for the Unity engine's lights, sound, colliders and render assets: state only, nothing
// is lit, heard or simulated.
namespace UnityEngine
{
	public class Light : Behaviour
	{
		public float intensity = 1;

		public override string ToString()
		{
			return base.ToString() + " intensity " + intensity;
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public bool mute;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		/// <summary>A one-shot overlays the clip without changing what the source plays.</summary>
		public void PlayOneShot(AudioClip clip)
		{
		}

		public override string ToString()
		{
			return base.ToString() + (isPlaying ? " playing" : " stopped") + (mute ? " muted" : "");
		}
	}

	public class Collider : Component
	{
	}

	public class Collision
	{
		public GameObject gameObject { get; private set; }

		public Collision(GameObject other)
		{
			gameObject = other;
		}
	}

	public class Texture : Object
	{
	}

	public class RenderTexture : Texture
	{
	}

	public class Material : Object
	{
	}
}
