// Replacement for the tween asset: Hash and MoveBy. The move is applied at once; easing, looping
// and delay are accepted and not animated.
using System;
using System.Collections;
using UnityEngine;

public class iTween
{
	/// <summary>Pairs of name and value, as in Hash("x", 13, "delay", .1).</summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	/// <summary>Moves the object by the x, y and z given; a missing one is 0.</summary>
	public static void MoveBy(GameObject target, Hashtable args)
	{
		Vector3 from = target.transform.position;
		target.transform.position = new Vector3(from.x + Amount(args, "x"), from.y + Amount(args, "y"), from.z + Amount(args, "z"));
	}

	private static float Amount(Hashtable args, string axis)
	{
		return args.ContainsKey(axis) ? Convert.ToSingle(args[axis]) : 0;
	}
}
