/*
 * Switches between the brake and Handbrake UI controls: Start hides brake entirely and shows
 * Handbrake's image, and brakeButton activates Handbrake with its button disabled while brake
 * stays inactive with its button enabled.
 */
using UnityEngine;

public class HandBrakeOnOff : MonoBehaviour {
	public GameObject Handbrake;
	public GameObject brake;
	// Use this for initialization
	void Start () {
		brake.gameObject.GetComponent<UnityEngine.UI.Image> ().enabled = false;
		brake.gameObject.GetComponent<UnityEngine.UI.Button> ().enabled = false;
		Handbrake.gameObject.GetComponent<UnityEngine.UI.Image> ().enabled = true;
	
		brake.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		
	
	}
	public void HandbrakeButton()
	{
		// Only logs a message; pressing this button changes no state.
		print ("handbrakeWOrk");
	
	
	}
	public void brakeButton()
	{
		Handbrake.SetActive (true);
		brake.SetActive (false);
		brake.gameObject.GetComponent<UnityEngine.UI.Image> ().enabled = false;
		brake.gameObject.GetComponent<UnityEngine.UI.Button> ().enabled = true;
		Handbrake.gameObject.GetComponent<UnityEngine.UI.Image> ().enabled = true;
		Handbrake.gameObject.GetComponent<UnityEngine.UI.Button> ().enabled = false;
	}
}
