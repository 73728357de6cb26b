// Stand-in for the Unity engine's value types and inspector attributes.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
		}
	}

	/// <summary>Keeps the Euler angles it was made from, which is all the scripts read back.</summary>
	public struct Quaternion
	{
		public Vector3 eulerAngles;

		public static Quaternion Euler(float x, float y, float z)
		{
			return new Quaternion { eulerAngles = new Vector3(x, y, z) };
		}

		public override string ToString()
		{
			return eulerAngles.ToString();
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color red { get { return new Color(1, 0, 0, 1); } }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0}, {1}, {2}, {3})", r, g, b, a);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString()
		{
			// Numbers print in shortest invariant form, where Unity's Rect prints each with two
			// decimals.
			return string.Format(CultureInfo.InvariantCulture, "(x:{0}, y:{1}, width:{2}, height:{3})", x, y, width, height);
		}
	}

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public class SpaceAttribute : Attribute
	{
		/// <summary>
		/// The height is ignored here; Unity's SpaceAttribute stores it for the inspector's
		/// spacing.
		/// </summary>
		public SpaceAttribute(float height)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class HideInInspector : Attribute
	{
	}
}
