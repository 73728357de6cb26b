/*
 * Eight effect event kinds, with camera effects split into four separate kinds.
 */
using UnityEngine;

public enum XftEventType
{
	CameraShake,
	Sound,
	Light,
	CameraRadialBlur,
	CameraGlow,
	CameraRadialBlurMask,
    CameraColorInverse,
	TimeScale,	
}
