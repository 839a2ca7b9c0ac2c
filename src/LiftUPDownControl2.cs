/*
 * Drives ten lift objects together. While static flag LU is set, Update moves each of them up one
 * unit per second along its own up axis, and while LD is set it moves them down. Both branches
 * enable each lift's AudioSource. UP and DOWN clear the flags and silence every lift, and UPOFF
 * and DOWNOFF set them.
 */
using UnityEngine;

public class LiftUPDownControl2 : MonoBehaviour {
	/// <summary>
	/// These statics belong to this class alone, apart from LiftUPDownControl's flags of the same
	/// names, and are shared by all instances of this class.
	/// </summary>
	public static bool LU;
	public static bool LD;
	private float Limit;
	public GameObject Lift;
	public GameObject Lift2;
	public GameObject Lift3;
	public GameObject Lift4;
	public GameObject Lift5;
	public GameObject Lift6;
	public GameObject Lift7;
	public GameObject Lift8;
	public GameObject Lift9;
	public GameObject Lift10;
	/// <summary>
	/// Every lift's audio is switched off here, as Update switches every lift's audio on.
	/// </summary>
	public void UP () {
		// A new ten-element array is built on each call, so all ten lift fields must be assigned.
		// The first unassigned one makes GetComponent throw, which skips the remaining lifts and
		// the flag change.
		foreach (GameObject lift in new[] { Lift, Lift2, Lift3, Lift4, Lift5, Lift6, Lift7, Lift8, Lift9, Lift10 })
			lift.GetComponent<AudioSource> ().enabled = false;
		LU = false;
	}
	public void UPOFF () {
		LU = true;
	}
	public void DOWN () {
		foreach (GameObject lift in new[] { Lift, Lift2, Lift3, Lift4, Lift5, Lift6, Lift7, Lift8, Lift9, Lift10 })
			lift.GetComponent<AudioSource> ().enabled = false;
		LD = false;
	}
	public void DOWNOFF () {
		LD = true;
	}
	/// <summary>
	/// If LU and LD are both set, each lift moves up and then down by the same amount in one frame,
	/// so it has no net motion but its audio stays on.
	/// </summary>
	void Update () {
		
		// Movement scales with frame time. At 50 fps, deltaTime is 0.02, so each lift rises 0.02
		// units per frame, which is one unit per second.
		if (LU) {
			Lift.GetComponent<AudioSource> ().enabled = true;
			Lift.transform.Translate (0, 1 * Time.deltaTime, 0);
			Lift2.GetComponent<AudioSource> ().enabled = true;
			Lift2.transform.Translate (0, 1 * Time.deltaTime, 0);
			Lift3.GetComponent<AudioSource> ().enabled = true;
			Lift3.transform.Translate (0, 1 * Time.deltaTime, 0);
			Lift4.GetComponent<AudioSource> ().enabled = true;
			Lift4.transform.Translate (0, 1 * Time.deltaTime, 0);
			Lift5.GetComponent<AudioSource> ().enabled = true;
			Lift5.transform.Translate (0, 1 * Time.deltaTime, 0);
			Lift6.GetComponent<AudioSource> ().enabled = true;
			Lift6.transform.Translate (0, 1 * Time.deltaTime, 0);
			Lift7.GetComponent<AudioSource> ().enabled = true;
			Lift7.transform.Translate (0, 1 * Time.deltaTime, 0);
			Lift8.GetComponent<AudioSource> ().enabled = true;
			Lift8.transform.Translate (0, 1 * Time.deltaTime, 0);
			Lift9.GetComponent<AudioSource> ().enabled = true;
			Lift9.transform.Translate (0, 1 * Time.deltaTime, 0);
			Lift10.GetComponent<AudioSource> ().enabled = true;
			Lift10.transform.Translate (0, 1 * Time.deltaTime, 0);
		}
		if (LD) {
			Lift.GetComponent<AudioSource> ().enabled = true;
			Lift.transform.Translate (0,- 1 * Time.deltaTime, 0);
			Lift2.GetComponent<AudioSource> ().enabled = true;
			Lift2.transform.Translate (0,- 1 * Time.deltaTime, 0);
			Lift3.GetComponent<AudioSource> ().enabled = true;
			Lift3.transform.Translate (0,- 1 * Time.deltaTime, 0);
			Lift4.GetComponent<AudioSource> ().enabled = true;
			Lift4.transform.Translate (0,- 1 * Time.deltaTime, 0);
			Lift5.GetComponent<AudioSource> ().enabled = true;
			Lift5.transform.Translate (0,- 1 * Time.deltaTime, 0);
			Lift6.GetComponent<AudioSource> ().enabled = true;
			Lift6.transform.Translate (0,- 1 * Time.deltaTime, 0);
			Lift7.GetComponent<AudioSource> ().enabled = true;
			Lift7.transform.Translate (0,- 1 * Time.deltaTime, 0);
			Lift8.GetComponent<AudioSource> ().enabled = true;
			Lift8.transform.Translate (0,- 1 * Time.deltaTime, 0);
			Lift9.GetComponent<AudioSource> ().enabled = true;
			Lift9.transform.Translate (0,- 1 * Time.deltaTime, 0);
			Lift10.GetComponent<AudioSource> ().enabled = true;
			Lift10.transform.Translate (0,- 1 * Time.deltaTime, 0);
			
		}
	}
}
