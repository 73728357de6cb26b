// Stand-in for Unity's UI package (UnityEngine.UI): texts, images and buttons, state only.
using System;

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
		public Color color = new Color(0.196f, 0.196f, 0.196f, 1);

		public override string ToString()
		{
			return base.ToString() + " \"" + text + "\" " + color;
		}
	}

	public class Image : Behaviour
	{
		private float fill = 1;

		/// <summary>Clamped to 0..1, as Unity does.</summary>
		public float fillAmount
		{
			get { return fill; }
			set { fill = Math.Clamp(value, 0, 1); }
		}

		public override string ToString()
		{
			return base.ToString() + " fill " + fill.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	/// <summary>onClick is what the scene file wires to the button; the host calls it.</summary>
	public class Button : Behaviour
	{
		public Action onClick;
	}
}
