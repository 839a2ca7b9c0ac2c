/*
 * Cycles the active camera view on each Count call, playing a click sound and hiding the map
 * camera, which t1 turns back on 0.1 seconds later. Five calls from a fresh instance visit the
 * front, top, right-wheel, left-wheel and main camera views in that order, then the cycle repeats.
 */
using UnityEngine;
using UnityEngine.UI;

public class CameraCode : MonoBehaviour {
	public AudioClip Click;
	public GameObject MapCamera;
	public GameObject RccMaincam,Topcam,Frontcam,Rwheelcam,Lwheelcam;
	/// <summary>
	/// Current step of the camera cycle, from 0 to 4. Count reads it to pick a branch, then
	/// advances it.
	/// </summary>
	private int count=0;
	private float native_width = 1280f;
    private float native_height = 800f;

	// Use this for initialization
	void Start () {
		
	}

	void Update () {

	}
	void t1()
	{
		
		MapCamera.SetActive (true);
	}

	public void Count()
	{
		if (count == 0) {
			// The Invoke is scheduled before MapCamera is switched off below, so t1 turns the map
			// camera back on 0.1 seconds after the switch.
			Invoke ("t1", 0.1f);
			AudioSource.PlayClipAtPoint (Click, transform.position);
			Frontcam.SetActive (true);
			RccMaincam.SetActive (false);
			MapCamera.SetActive (false);
			Topcam.SetActive (false);
			count++;
		} else if (count == 1) {
			Invoke ("t1", 0.1f);
			AudioSource.PlayClipAtPoint (Click, transform.position);
			RccMaincam.SetActive (false);
			Frontcam.SetActive (false);
			Topcam.SetActive (true);
			MapCamera.SetActive (false);
			count++;
		} else if (count == 2) {
			Invoke ("t1", 0.1f);
			AudioSource.PlayClipAtPoint (Click, transform.position);
			Rwheelcam.SetActive (true);
			Topcam.SetActive (false);
			Frontcam.SetActive (false);
			MapCamera.SetActive (false);
			count++;
		} else if (count == 3) {
			Invoke ("t1", 0.1f);
			AudioSource.PlayClipAtPoint (Click, transform.position);
			Rwheelcam.SetActive (false);
			Lwheelcam.SetActive (true);
			Topcam.SetActive (false);
			Frontcam.SetActive (false);
			MapCamera.SetActive (false);
			count++;
		} else if (count == 4) {
			Invoke ("t1", 0.1f);
			AudioSource.PlayClipAtPoint (Click, transform.position);
			Rwheelcam.SetActive (false);
			RccMaincam.SetActive (true);
			Lwheelcam.SetActive (false);
			Topcam.SetActive (false);
			Frontcam.SetActive (false);
			MapCamera.SetActive (false);
			 // Resetting to 0 after the main view makes the next call start again at the front
			 // view.
			 count = 0;
		}
	}
}
