/*
 * Runs a timed tutorial from Start: control appears at 1 s, Hand and press at 3.5 s (1 + 2.5), and
 * at 6.5 s all three are hidden, the Lifter's Traffic component is enabled, the driving buttons,
 * map, pause, help and skip are shown, and the view moves from StartingCam to StartingCam2.
 */
using UnityEngine;

public class helpCode : MonoBehaviour {
	public GameObject Gas;
	public GameObject Brake;
	public GameObject Left;
	public GameObject Right;
	public GameObject CamButton;
	public GameObject Up;
	public GameObject control;
	public GameObject Hand;
	public GameObject press;
	public GameObject Lifter;
	public GameObject StartingCam;
	public GameObject StartingCam2;
	public GameObject Map;
	public GameObject MapCamera;
	public GameObject Pause;
	public GameObject Help;
	public GameObject Skip;

	// Use this for initialization
	void Start () {
		Invoke ("t1", 1f);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	
	}
	void t1()
	{
		control.SetActive (true);
		Invoke ("t2", 2.5f);
	
	
	}
	void t2()
	{
		Hand.SetActive (true);
		press.SetActive (true);
		Invoke ("t3",3f);

	}
	void t3()
	{
		Hand.SetActive (false);
		press.SetActive (false);
		control.SetActive (false);
		Lifter.gameObject.GetComponent<Traffic> ().enabled = true;
		Gas.SetActive (true);
		Brake.SetActive (true);
		Left.SetActive (true);
		Right.SetActive (true);
		CamButton.SetActive (true);
		Up.SetActive (true);
		StartingCam.SetActive (false);
		StartingCam2.SetActive (true);
		// Activating a button object does not turn back on an Image component that was disabled,
		// so each Image is enabled here as well.
		Gas.gameObject.GetComponent<UnityEngine.UI.Image> ().enabled = true;
	   Brake.gameObject.GetComponent<UnityEngine.UI.Image> ().enabled = true;
	   Left.gameObject.GetComponent<UnityEngine.UI.Image> ().enabled = true;
	   Right.gameObject.GetComponent<UnityEngine.UI.Image> ().enabled = true;

		Map.SetActive (true);
		MapCamera.SetActive (true);
		Pause.SetActive (true);
		Help.SetActive (true);
		Skip.SetActive (true);
	}
}
