// Replacement for the car-controller asset: only the members the game's scripts set. There is no
// vehicle physics here; the flags and enabled are kept so the host can show them.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
	public bool steeringWheelControl;
	public bool useAccelerometerForSteer;

	public override string ToString()
	{
		return base.ToString() + ", steeringWheelControl " + steeringWheelControl + ", useAccelerometerForSteer " + useAccelerometerForSteer;
	}
}
