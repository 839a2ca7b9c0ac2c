// Stand-in for the car controller of a store asset, which can't be had here: the two steering flags
// the scripts set, and its enabled flag, which the scripts switch. The car physics is not rebuilt.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
	public bool steeringWheelControl;
	public bool useAccelerometerForSteer;
}
