/*
 * Keeps exactly one of sixteen scene objects active according to the integer stored under the
 * "Level" player preference, and re-checks it on every frame. Each frame Update reads the
 * preference. When it holds 1 through 16, Update switches the matching LevN object on, switches
 * the fifteen others off and sets the global audio volume to 1. Any other value leaves every
 * object and the volume as they were, including the 0 returned when the key has never been
 * written. Because the check repeats each frame, a new "Level" value takes effect on the next
 * frame, and an object toggled elsewhere is forced back while the value stays in range.
 */
using UnityEngine;

public class Restart : MonoBehaviour {
	
	/// <summary>
	/// There is one object per level value: field LevN is the one left active when "Level" equals
	/// N. All sixteen must be assigned in the Inspector, because the branch that runs touches every
	/// one of them and an empty field throws there. Adding a level needs a new field and a new
	/// block, plus a false line for it in every existing block; otherwise the new object stays on
	/// beside the selected one.
	/// </summary>
	public GameObject Lev1;
	public GameObject Lev2;
	public GameObject Lev3;
	public GameObject Lev4;
	public GameObject Lev5;
	public GameObject Lev6;
	public GameObject Lev7;
	public GameObject Lev8;
	public GameObject Lev9;
	public GameObject Lev10;
	public GameObject Lev11;
	public GameObject Lev12;
	public GameObject Lev13;
	public GameObject Lev14;
	public GameObject Lev15;
	public GameObject Lev16;
	


	/// <summary>
	/// Start does nothing, so all switching happens in Update and the first frame already applies
	/// the stored value.
	/// </summary>
	void Start () {
		

	}
	
	/// <summary>
	/// The sixteen blocks are separate if statements rather than an else-if chain, but they all
	/// compare the same stored value, so at most one block runs per frame. Within a block, the
	/// order of the calls only matters if one object is assigned to two fields. For example, if
	/// Lev1 and Lev2 point at the same object and "Level" is 1, that object is first activated and
	/// then deactivated by the Lev2 line.
	/// </summary>
	void Update () {
		
		// GetInt returns 0 when the key is missing, which matches no block, so on first run the
		// scene keeps whatever objects were active when it loaded.
		if (PlayerPrefs.GetInt ("Level") == 1) {
			// Volume is set to 1 on every frame for any handled value, so a mute applied elsewhere
			// through AudioListener.volume is undone within one frame while "Level" is between 1
			// and 16.
			AudioListener.volume=1;
			// Lev1 is the only object turned on; the next fifteen lines turn off all the rest.
			Lev1.gameObject.SetActive(true);
			Lev2.gameObject.SetActive(false);
			Lev3.gameObject.SetActive(false);
			Lev4.gameObject.SetActive(false);
			Lev5.gameObject.SetActive(false);
			Lev6.gameObject.SetActive(false);
			Lev7.gameObject.SetActive(false);
			Lev8.gameObject.SetActive(false);
			Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
			Lev13.gameObject.SetActive(false);
			Lev14.gameObject.SetActive(false);
			Lev15.gameObject.SetActive(false);
			Lev16.gameObject.SetActive(false);
		}

// With "Level" 2, Lev2 is shown and Lev1 is hidden, even if Lev1 was the object shown on the
// previous frame.
if (PlayerPrefs.GetInt ("Level") == 2) {
			AudioListener.volume=1;
			Lev1.gameObject.SetActive(false);
			Lev2.gameObject.SetActive(true);
			Lev3.gameObject.SetActive(false);
			Lev4.gameObject.SetActive(false);
			Lev5.gameObject.SetActive(false);
			Lev6.gameObject.SetActive(false);
			Lev7.gameObject.SetActive(false);
			Lev8.gameObject.SetActive(false);
			Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
			Lev13.gameObject.SetActive(false);
			Lev14.gameObject.SetActive(false);
			Lev15.gameObject.SetActive(false);
			Lev16.gameObject.SetActive(false);
		}
	
	
// Value 3 selects Lev3; in every block, only the field whose number equals the stored value
// receives true.
if (PlayerPrefs.GetInt ("Level") == 3) {
			AudioListener.volume=1;
			Lev1.gameObject.SetActive(false);
			Lev2.gameObject.SetActive(false);
			Lev3.gameObject.SetActive(true);
			Lev4.gameObject.SetActive(false);
			Lev5.gameObject.SetActive(false);
			Lev6.gameObject.SetActive(false);
			Lev7.gameObject.SetActive(false);
			Lev8.gameObject.SetActive(false);
			Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
			Lev13.gameObject.SetActive(false);
			Lev14.gameObject.SetActive(false);
			Lev15.gameObject.SetActive(false);
			Lev16.gameObject.SetActive(false);
		}
		
// Value 4 enables Lev4; SetActive(false) on an object that is already inactive changes nothing, so
// repeating this each frame only reasserts the state.
if (PlayerPrefs.GetInt ("Level") == 4) {
			AudioListener.volume=1;
			Lev1.gameObject.SetActive(false);
			Lev2.gameObject.SetActive(false);
			Lev3.gameObject.SetActive(false);
			Lev4.gameObject.SetActive(true);
			Lev5.gameObject.SetActive(false);
			Lev6.gameObject.SetActive(false);
			Lev7.gameObject.SetActive(false);
			Lev8.gameObject.SetActive(false);
			Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
			Lev13.gameObject.SetActive(false);
			Lev14.gameObject.SetActive(false);
			Lev15.gameObject.SetActive(false);
			Lev16.gameObject.SetActive(false);
		}

// Value 5 shows Lev5 and hides the fifteen others.
if (PlayerPrefs.GetInt ("Level") == 5) {
			AudioListener.volume=1;
			Lev1.gameObject.SetActive(false);
			Lev2.gameObject.SetActive(false);
			Lev3.gameObject.SetActive(false);
			Lev4.gameObject.SetActive(false);
			Lev5.gameObject.SetActive(true);
			Lev6.gameObject.SetActive(false);
			Lev7.gameObject.SetActive(false);
			Lev8.gameObject.SetActive(false);
			Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
			Lev13.gameObject.SetActive(false);
			Lev14.gameObject.SetActive(false);
			Lev15.gameObject.SetActive(false);
			Lev16.gameObject.SetActive(false);
		}

// Value 6 shows Lev6; the volume line runs again here, so volume is restored whichever level is
// selected.
if (PlayerPrefs.GetInt ("Level") == 6) {
			AudioListener.volume=1;
			Lev1.gameObject.SetActive(false);
			Lev2.gameObject.SetActive(false);
			Lev3.gameObject.SetActive(false);
			Lev4.gameObject.SetActive(false);
			Lev5.gameObject.SetActive(false);
			Lev6.gameObject.SetActive(true);
			Lev7.gameObject.SetActive(false);
			Lev8.gameObject.SetActive(false);
			Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
			Lev13.gameObject.SetActive(false);
			Lev14.gameObject.SetActive(false);
			Lev15.gameObject.SetActive(false);
			Lev16.gameObject.SetActive(false);
		}

// Value 7 shows Lev7 only.
if (PlayerPrefs.GetInt ("Level") == 7) {
			AudioListener.volume=1;
			Lev1.gameObject.SetActive(false);
			Lev2.gameObject.SetActive(false);
			Lev3.gameObject.SetActive(false);
			Lev4.gameObject.SetActive(false);
			Lev5.gameObject.SetActive(false);
			Lev6.gameObject.SetActive(false);
			Lev7.gameObject.SetActive(true);
			Lev8.gameObject.SetActive(false);
			Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
			Lev13.gameObject.SetActive(false);
			Lev14.gameObject.SetActive(false);
			Lev15.gameObject.SetActive(false);
			Lev16.gameObject.SetActive(false);
		}

// Value 8 shows Lev8 and hides Lev1 to Lev7 and Lev9 to Lev16.
if (PlayerPrefs.GetInt ("Level") == 8) {
			AudioListener.volume=1;
		Lev1.gameObject.SetActive(false);
		Lev2.gameObject.SetActive(false);
		Lev3.gameObject.SetActive(false);
		Lev4.gameObject.SetActive(false);
		Lev5.gameObject.SetActive(false);
		Lev6.gameObject.SetActive(false);
		Lev7.gameObject.SetActive(false);
		Lev8.gameObject.SetActive(true);
		Lev9.gameObject.SetActive(false);
		Lev10.gameObject.SetActive(false);
		Lev11.gameObject.SetActive(false);
		Lev12.gameObject.SetActive(false);
		Lev13.gameObject.SetActive(false);
		Lev14.gameObject.SetActive(false);
		Lev15.gameObject.SetActive(false);
		Lev16.gameObject.SetActive(false);
		}
		
		// Value 9 shows Lev9 only.
		if (PlayerPrefs.GetInt ("Level") == 9) {
			AudioListener.volume=1;
			Lev1.gameObject.SetActive(false);
			Lev2.gameObject.SetActive(false);
			Lev3.gameObject.SetActive(false);
			Lev4.gameObject.SetActive(false);
			Lev5.gameObject.SetActive(false);
			Lev6.gameObject.SetActive(false);
			Lev7.gameObject.SetActive(false);
			Lev8.gameObject.SetActive(false);
			Lev9.gameObject.SetActive(true);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
			Lev13.gameObject.SetActive(false);
			Lev14.gameObject.SetActive(false);
			Lev15.gameObject.SetActive(false);
			Lev16.gameObject.SetActive(false);
		}

// Value 10 shows Lev10 and hides the others.
if (PlayerPrefs.GetInt ("Level") == 10) {
			AudioListener.volume=1;
			Lev1.gameObject.SetActive(false);
			Lev2.gameObject.SetActive(false);
			Lev3.gameObject.SetActive(false);
			Lev4.gameObject.SetActive(false);
			Lev5.gameObject.SetActive(false);
			Lev6.gameObject.SetActive(false);
			Lev7.gameObject.SetActive(false);
			Lev8.gameObject.SetActive(false);
			Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(true);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
			Lev13.gameObject.SetActive(false);
			Lev14.gameObject.SetActive(false);
			Lev15.gameObject.SetActive(false);
			Lev16.gameObject.SetActive(false);
		}
// Value 11 shows Lev11 only.
if (PlayerPrefs.GetInt ("Level") == 11) {
			AudioListener.volume=1;
			Lev1.gameObject.SetActive(false);
			Lev2.gameObject.SetActive(false);
			Lev3.gameObject.SetActive(false);
			Lev4.gameObject.SetActive(false);
			Lev5.gameObject.SetActive(false);
			Lev6.gameObject.SetActive(false);
			Lev7.gameObject.SetActive(false);
			Lev8.gameObject.SetActive(false);
			Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(true);
			Lev12.gameObject.SetActive(false);
			Lev13.gameObject.SetActive(false);
			Lev14.gameObject.SetActive(false);
			Lev15.gameObject.SetActive(false);
			Lev16.gameObject.SetActive(false);
		}
		// Value 12 shows Lev12 only.
		if (PlayerPrefs.GetInt ("Level") == 12) {
			AudioListener.volume=1;
			Lev1.gameObject.SetActive(false);
			Lev2.gameObject.SetActive(false);
			Lev3.gameObject.SetActive(false);
			Lev4.gameObject.SetActive(false);
			Lev5.gameObject.SetActive(false);
			Lev6.gameObject.SetActive(false);
			Lev7.gameObject.SetActive(false);
			Lev8.gameObject.SetActive(false);
			Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(true);
			Lev13.gameObject.SetActive(false);
			Lev14.gameObject.SetActive(false);
			Lev15.gameObject.SetActive(false);
			Lev16.gameObject.SetActive(false);
		}
		// Value 13 shows Lev13 only.
		if (PlayerPrefs.GetInt ("Level") == 13) {
			AudioListener.volume=1;
			Lev1.gameObject.SetActive(false);
			Lev2.gameObject.SetActive(false);
			Lev3.gameObject.SetActive(false);
			Lev4.gameObject.SetActive(false);
			Lev5.gameObject.SetActive(false);
			Lev6.gameObject.SetActive(false);
			Lev7.gameObject.SetActive(false);
			Lev8.gameObject.SetActive(false);
			Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
			Lev13.gameObject.SetActive(true);
			Lev14.gameObject.SetActive(false);
			Lev15.gameObject.SetActive(false);
			Lev16.gameObject.SetActive(false);
		}

		// Value 14 shows Lev14 only.
		if (PlayerPrefs.GetInt ("Level") == 14) {
			AudioListener.volume=1;
			Lev1.gameObject.SetActive(false);
			Lev2.gameObject.SetActive(false);
			Lev3.gameObject.SetActive(false);
			Lev4.gameObject.SetActive(false);
			Lev5.gameObject.SetActive(false);
			Lev6.gameObject.SetActive(false);
			Lev7.gameObject.SetActive(false);
			Lev8.gameObject.SetActive(false);
			Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
			Lev13.gameObject.SetActive(false);
			Lev14.gameObject.SetActive(true);
			Lev15.gameObject.SetActive(false);
			Lev16.gameObject.SetActive(false);
		}
		// Value 15 shows Lev15 only.
		if (PlayerPrefs.GetInt ("Level") == 15) {
			AudioListener.volume=1;
			Lev1.gameObject.SetActive(false);
			Lev2.gameObject.SetActive(false);
			Lev3.gameObject.SetActive(false);
			Lev4.gameObject.SetActive(false);
			Lev5.gameObject.SetActive(false);
			Lev6.gameObject.SetActive(false);
			Lev7.gameObject.SetActive(false);
			Lev8.gameObject.SetActive(false);
			Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
			Lev13.gameObject.SetActive(false);
			Lev14.gameObject.SetActive(false);
			Lev15.gameObject.SetActive(true);
			Lev16.gameObject.SetActive(false);
		}
		// 16 is the highest handled value; 17 or more, like 0 or any negative value, fails every
		// check and leaves the objects and the volume unchanged.
		if (PlayerPrefs.GetInt ("Level") == 16) {
			AudioListener.volume=1;
			Lev1.gameObject.SetActive(false);
			Lev2.gameObject.SetActive(false);
			Lev3.gameObject.SetActive(false);
			Lev4.gameObject.SetActive(false);
			Lev5.gameObject.SetActive(false);
			Lev6.gameObject.SetActive(false);
			Lev7.gameObject.SetActive(false);
			Lev8.gameObject.SetActive(false);
			Lev9.gameObject.SetActive(false);
			Lev10.gameObject.SetActive(false);
			Lev11.gameObject.SetActive(false);
			Lev12.gameObject.SetActive(false);
			Lev13.gameObject.SetActive(false);
			Lev14.gameObject.SetActive(false);
			Lev15.gameObject.SetActive(false);
			Lev16.gameObject.SetActive(true);
		}

	}
}
