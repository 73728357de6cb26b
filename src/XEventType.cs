/*
 * Five effect event kinds: camera shake, sound, light, camera effect, time scale.
 */
using UnityEngine;

public enum XEventType
{
	CameraShake,
	Sound,
	Light,
	CameraEffect,
	TimeScale,
}
