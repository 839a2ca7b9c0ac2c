/*
 * Hides the driving controls when the scene starts, then activates Control three seconds later
 * through an Invoke of t1.
 */
using UnityEngine;
using UnityEngine.UI;

public class StartingCamera : MonoBehaviour {

	public GameObject Race;
	public GameObject Brake;
	public GameObject Left;
	public GameObject Right;
	public GameObject Control;
	public GameObject CameraButton;
	public GameObject PauseButton;
	public GameObject LiftUpButton;

	void Start () {
		
		Invoke ("t1", 3F);
		// Only the Image components of these four objects are disabled; the objects themselves
		// stay active.
		Race.gameObject.GetComponent<Image>().enabled = false;
		Brake.gameObject.GetComponent<Image>().enabled = false;
		Left.gameObject.GetComponent<Image>().enabled = false;
		Right.gameObject.GetComponent<Image>().enabled = false;
		CameraButton.SetActive (false);
		PauseButton.SetActive (false);
		LiftUpButton.SetActive (false);
	}

	void t1(){
		this.Control.SetActive (true);
	}

	void Update () {
	
	}
}
