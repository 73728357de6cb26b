/*
 * A rectangle in unsigned 16-bit fields, each 0 to 65535.
 */
using UnityEngine;

namespace Xft
{
	public struct EanFrame
	{
		public ushort X;
		public ushort Y;
		public ushort Width;
		public ushort Height;
	}
}
