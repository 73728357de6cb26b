/*
 * Three plain enums naming fourteen destination positions, fifteen paths and twenty player
 * positions; each member takes its declaration index, so Position1 is 0 and Position14 is 13.
 */
using UnityEngine;

public enum DestinationPosition
{
	Position1,
	Position2,
	Position3,
	Position4,
	Position5,
	Position6,
	Position7,
	Position8,
	Position9,
	Position10,
	Position11,
	Position12,
	Position13,
	Position14,
}

public enum Paths
{
	path1,
	path2,
	path3,
	path4,
	path5,
	path6,
	path7,
	path8,
	path9,
	path10,
	path11,
	path12,
	path13,
	path14,
	path15,
}

public enum PlayerPosition
{
	Position1,
	Position2,
	Position3,
	Position4,	
	Position5,
	Position6,
	Position7,
	Position8,
	Position9,
	Position10,
	Position11,
	Position12,
	Position13,
	Position14,	
	Position15,
	Position16,	
	Position17,
	Position18,	
	Position19,
	Position20,	
}
