/*
 * Keeps exactly one of ten scene objects active according to the integer stored under the "1Level"
 * player preference, and checks it on every frame. Values 1 through 10 activate the matching LevN,
 * deactivate the other nine and set the global audio volume to 1. Any other value changes nothing,
 * including the 0 returned for a missing key. Its key is separate from "Level", so values written
 * under one do not select objects through the other.
 */
using UnityEngine;

public class Restart2 : MonoBehaviour {

	/// <summary>
	/// Field LevN is shown when "1Level" equals N; all ten must be assigned, since every block
	/// touches each of them.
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

	/// <summary>
	/// Start is empty; the first Update call applies the stored value.
	/// </summary>
	void Start () {
		

	}
	
	/// <summary>
	/// Update runs every frame, so an object switched on or off elsewhere is set back on the next
	/// frame while the value stays in range. At most one block matches, because each block compares
	/// the same stored value.
	/// </summary>
	void Update () {
		
		// Value 1 shows Lev1 and hides Lev2 to Lev10.
		if (PlayerPrefs.GetInt ("1Level") == 1) {
			// Resetting the volume each frame overrides any mute made elsewhere through
			// AudioListener.volume.
			AudioListener.volume=1;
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
		}
		
		// Value 2 shows Lev2, and Lev1 is hidden even if it was shown on the previous frame.
		if (PlayerPrefs.GetInt ("1Level") == 2) {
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
		}
		
		
		// Value 3 shows Lev3 only.
		if (PlayerPrefs.GetInt ("1Level") == 3) {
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
		}
		
		// Value 4 shows Lev4 only.
		if (PlayerPrefs.GetInt ("1Level") == 4) {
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
		}
		
		// Value 5 shows Lev5 only.
		if (PlayerPrefs.GetInt ("1Level") == 5) {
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
		}
		
		// Value 6 shows Lev6 only.
		if (PlayerPrefs.GetInt ("1Level") == 6) {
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
		}
		
		// Value 7 shows Lev7 only.
		if (PlayerPrefs.GetInt ("1Level") == 7) {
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
		}
		
		// Value 8 shows Lev8 only.
		if (PlayerPrefs.GetInt ("1Level") == 8) {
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
		}
		
		// Value 9 shows Lev9 only.
		if (PlayerPrefs.GetInt ("1Level") == 9) {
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
		}
		
		// 10 is the highest handled value; 11 or more, like 0 or any negative value, matches no
		// block and leaves everything as it was.
		if (PlayerPrefs.GetInt ("1Level") == 10) {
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
		}

		
		
	}
}
