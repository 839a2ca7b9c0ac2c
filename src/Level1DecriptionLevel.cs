/*
 * Play runs the P panel's PannelDescriptionOff animation, then 1.2 seconds later activates the
 * driving controls and HUD, gives the Lifter back to its car controller and physics, and hides the
 * level description.
 */
using UnityEngine;

public class Level1DecriptionLevel : MonoBehaviour {
	public GameObject Gas;
	public GameObject Brake;
	public GameObject Left;
	public GameObject Right;
	public GameObject Pause;
	public GameObject Camera;
	public GameObject LUP;
	public GameObject LDN;
	public GameObject Steering;
	public GameObject SteeringControl;
	public GameObject TimePannel;
	public GameObject GameTime;
	public GameObject Lifter;
	public GameObject DescriptionLevel;
	public GameObject P;

	public void Play()
	{
		P.GetComponent<Animation> ().Play ("PannelDescriptionOff");
		// The delay gives the hide animation 1.2 s before the controls appear; t1 is found by its
		// string name, so renaming it breaks this.
		Invoke ("t1", 1.2f);
	}
	void t1()
	{
		Gas.SetActive (true);
		Brake.SetActive (true);
		Left.SetActive (true);
		Right.SetActive (true);
		Gas.GetComponent<UnityEngine.UI.Image> ().enabled = true;
		Brake.GetComponent<UnityEngine.UI.Image> ().enabled = true;
		Left.GetComponent<UnityEngine.UI.Image> ().enabled = true;
		Right.GetComponent<UnityEngine.UI.Image> ().enabled = true; 
		Pause.SetActive (true);
		Camera.SetActive (true);
		LUP.SetActive (true);
		LDN.SetActive (true);
		Steering.SetActive (true);
		SteeringControl.SetActive (true);
		TimePannel.SetActive (true);
		GameTime.SetActive (true);
		Lifter.GetComponent<RCCCarControllerV2> ().enabled = true;
		Lifter.GetComponent<Rigidbody> ().isKinematic = false;
		DescriptionLevel.SetActive (false);
	
	}
}
