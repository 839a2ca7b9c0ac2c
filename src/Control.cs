/*
 * Switches the steering input on ten lifter vehicles together, moving through three modes with
 * each ShowControl call and showing one matching icon from Steering1, Till1 and Keys1. Every call
 * fetches RCCCarControllerV2 from each lifter, so all ten objects must carry that component. A
 * missing component makes GetComponent return null and the assignment throw, which leaves the
 * later lifters and the icons in their old state and count unchanged. The count is private to this
 * instance and is not shared with the other scripts that cycle steering modes.
 */
using UnityEngine;
using UnityEngine.UI;

public class Control : MonoBehaviour {
	public GameObject Lifter1,Lifter2,Lifter3,Lifter4,Lifter5,Lifter6,Lifter7,Lifter8,Lifter9,Lifter10;
	public GameObject Steering1,Till1,Keys1;
	/// <summary>
	/// The next mode step, from 0 to 2. ShowControl applies that step's settings to every lifter,
	/// then advances it, wrapping from 2 back to 0.
	/// </summary>
	private int count=0;
	public void ShowControl()
	{
		// Step 0 turns steering-wheel control on and accelerometer steering off on all ten
		// lifters. Both flags are written on each lifter so the settings left by step 2 are fully
		// replaced.
		if (count == 0) {
			Lifter1.GetComponent<RCCCarControllerV2> ().steeringWheelControl = true;
			Lifter1.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Lifter2.GetComponent<RCCCarControllerV2> ().steeringWheelControl = true;
			Lifter2.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Lifter3.GetComponent<RCCCarControllerV2> ().steeringWheelControl = true;
			Lifter3.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Lifter4.GetComponent<RCCCarControllerV2> ().steeringWheelControl = true;
			Lifter4.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Lifter5.GetComponent<RCCCarControllerV2> ().steeringWheelControl = true;
			Lifter5.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Lifter6.GetComponent<RCCCarControllerV2> ().steeringWheelControl = true;
			Lifter6.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Lifter7.GetComponent<RCCCarControllerV2> ().steeringWheelControl = true;
			Lifter7.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Lifter8.GetComponent<RCCCarControllerV2> ().steeringWheelControl = true;
			Lifter8.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Lifter9.GetComponent<RCCCarControllerV2> ().steeringWheelControl = true;
			Lifter9.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Lifter10.GetComponent<RCCCarControllerV2> ().steeringWheelControl = true;
			Lifter10.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			// Only Till1 stays visible after this step; the other two icons are hidden so exactly
			// one shows.
			Steering1.SetActive (false);
			Till1.SetActive (true);
			Keys1.SetActive (false);
			count++;
		}
		else if (count == 1) {
			Lifter1.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter1.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = true;
			Lifter2.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter2.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = true;
			Lifter3.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter3.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = true;
			Lifter4.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter4.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = true;
			Lifter5.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter5.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = true;
			Lifter6.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter6.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = true;
			Lifter7.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter7.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = true;
			Lifter8.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter8.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = true;
			Lifter9.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter9.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = true;
			Lifter10.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter10.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = true;
			// Only Keys1 stays visible after step 1.
			Steering1.SetActive (false);
			Till1.SetActive (false);
			Keys1.SetActive (true);
			count++;
		}
		else if (count == 2) {
			Lifter1.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter1.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Lifter2.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter2.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Lifter3.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter3.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Lifter4.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter4.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Lifter5.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter5.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Lifter6.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter6.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Lifter7.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter7.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Lifter8.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter8.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Lifter9.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter9.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Lifter10.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter10.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			// Only Steering1 stays visible after step 2, the same icon state a fresh instance
			// shows before its first call.
			Steering1.SetActive (true);
			Till1.SetActive (false);
			Keys1.SetActive (false);
			count=0;
		}
	}
}
