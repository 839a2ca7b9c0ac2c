/*
 * Cycles one lifter's steering input through three modes with each ShowControl call. Step 0 turns
 * wheel control on, step 1 switches to accelerometer steering, and step 2 clears both flags. Each
 * step shows just one of Steering1, Till1 or Keys1. The private count holds the next step and
 * wraps from 2 back to 0, so the fourth call repeats the first.
 */
using UnityEngine;
using UnityEngine.UI;

public class controlScript : MonoBehaviour {
	public GameObject Lifter1;
	public GameObject Steering1,Till1,Keys1;
	private int count=0;
	
	public void ShowControl()
	{
		if (count == 0) {
			Lifter1.GetComponent<RCCCarControllerV2> ().steeringWheelControl = true;
			Lifter1.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Steering1.SetActive (false);
			Till1.SetActive (true);
			Keys1.SetActive (false);
			count++;
		}
		else if (count == 1) {
			Lifter1.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter1.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = true;
			Steering1.SetActive (false);
			Till1.SetActive (false);
			Keys1.SetActive (true);
			count++;
		}
		else if (count == 2) {
			// Both flags are cleared so neither wheel nor accelerometer steering stays selected.
			Lifter1.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter1.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Steering1.SetActive (true);
			Till1.SetActive (false);
			Keys1.SetActive (false);
			count=0;
		}
	}
}
