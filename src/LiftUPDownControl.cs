/*
 * Moves one lift object up or down along its own up axis at one unit per second while the static
 * flag LU or LD is set, and turns on its audio during the motion.
 */
using UnityEngine;

public class LiftUPDownControl : MonoBehaviour {
	/// <summary>
	/// These flags are static, so every instance of this class shares them.
	/// </summary>
	public static bool LU;
	public static bool LD;
	private float Limit;
	public GameObject Lift;
	public void UP () {
		Lift.GetComponent<AudioSource> ().enabled = false;
		LU = false;
	}
	public void UPOFF () {
		LU = true;
	}
	public void DOWN () {
		Lift.GetComponent<AudioSource> ().enabled = false;
		LD = false;
	}
	public void DOWNOFF () {
		LD = true;
	}
		void Update () {

		if (LU) {
			Lift.GetComponent<AudioSource> ().enabled = true;
			Lift.transform.Translate (0, 1 * Time.deltaTime, 0);
		}
		if (LD) {
			Lift.GetComponent<AudioSource> ().enabled = true;
			Lift.transform.Translate (0,- 1 * Time.deltaTime, 0);
			
		}
	}
}
