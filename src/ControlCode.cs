/*
 * Runs the level HUD for one lifter. Start hides the driving buttons and shows the story panel,
 * Skip reveals the controls and starts the lifter's physics, and the button handlers change how
 * the lifter steers. ShowControl cycles through three steering modes, tracked by count. Till and
 * LeftRight set a mode directly without touching count, so a later ShowControl continues from its
 * own step.
 */
using UnityEngine;
using UnityEngine.UI;

public class ControlCode : MonoBehaviour {
	public GameObject TimeShow,StoryPannel;
	public GameObject Time1,Camera,Race,Brake,Left,Right,Pause,Up,D;
	public GameObject Steering1,Till1,Keys1,RCCCamera,MapCamera;
	private int count=0;
	public GameObject Lifter;
	public AudioClip Click;
		// Use this for initialization
	void Start () {
		TimeShow.SetActive (false);
		// Resets the time scale to 1 so the scene runs at normal speed whatever value it had
		// before.
		Time.timeScale = 1f;
		RCCCamera.SetActive (true);
		StoryPannel.SetActive (true);
		Camera.SetActive (false);
		Race.SetActive(false);
		Brake.SetActive(false);
		Pause.SetActive (false);
		Up.SetActive (false);
		D.SetActive(false);
		Left.SetActive(false);
		Right.SetActive(false);
		Steering1.SetActive (false);
		// Both the GameObject and its Image are switched off here, and Skip switches both back on.
		// Changing only one of the two would leave a button inactive or invisible.
		Race.gameObject.GetComponent<Image>().enabled=false;
		Brake.gameObject.GetComponent<Image>().enabled=false;
		Left.gameObject.GetComponent<Image>().enabled=false;
		Right.gameObject.GetComponent<Image>().enabled=false;
		Lifter.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Ends the story panel and hands control to the player. The lifter's controller is enabled and
	/// its Rigidbody made non-kinematic, so physics and input start moving it.
	/// </summary>
	public void Skip()
	{
		TimeShow.SetActive (true);
		Steering1.SetActive (true);
		Lifter.GetComponent<RCCCarControllerV2> ().enabled = true;
		Lifter.GetComponent<Rigidbody> ().isKinematic=false;
		Camera.SetActive (true);
		Race.SetActive(true);
		Brake.SetActive(true);
		Pause.SetActive (true);
		Up.SetActive (true);
		D.SetActive(true);
		Left.SetActive(true);
		Right.SetActive(true);
		Race.gameObject.GetComponent<Image>().enabled=true;
		Brake.gameObject.GetComponent<Image>().enabled=true;
		Left.gameObject.GetComponent<Image>().enabled=true;
		Right.gameObject.GetComponent<Image>().enabled=true;
		MapCamera.SetActive (true);
		Time1.SetActive(true);
		Race.SetActive(true);
		StoryPannel.SetActive (false);
	}
	/// <summary>
	/// Only plays the click; the lifter's steering flags stay as they are.
	/// </summary>
	public void Steering()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
	}
	
	public void LeftRight()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
	 // Clearing both flags gives the same steering state as ShowControl step 2.
	 Lifter.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
	Lifter.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
	}
	public void Till()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
			Lifter.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			// Selects accelerometer steering with wheel control off, the same state as ShowControl
			// step 1.
			Lifter.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = true;
	}

	public void ShowControl()
	{
		// Three-step cycle on the single Lifter: step 0 turns on wheel control, step 1 turns on
		// accelerometer steering, and step 2 clears both, showing Till1, Keys1 or Steering1
		// respectively. count then wraps from 2 to 0.
		if (count == 0) {
			Lifter.GetComponent<RCCCarControllerV2> ().steeringWheelControl = true;
			Lifter.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Steering1.SetActive (false);
			Till1.SetActive (true);
			Keys1.SetActive (false);
			count++;
		}
		else if (count == 1) {
			Lifter.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = true;
			Steering1.SetActive (false);
			Till1.SetActive (false);
			Keys1.SetActive (true);
			count++;
		}
		else if (count == 2) {
			Lifter.GetComponent<RCCCarControllerV2> ().steeringWheelControl = false;
			Lifter.GetComponent<RCCCarControllerV2> ().useAccelerometerForSteer = false;
			Steering1.SetActive (true);
			Till1.SetActive (false);
			Keys1.SetActive (false);
			count=0;
		}
	}
}
