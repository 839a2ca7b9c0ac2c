/*
 * Each frame, the keys Lock2 to Lock10 are read from PlayerPrefs, and the matching lock object is
 * hidden when its key holds 1.
 */
using UnityEngine;

public class LevelSelection : MonoBehaviour {


	public GameObject Lock2;
	public GameObject Lock3;
	public GameObject Lock4;
	public GameObject Lock5;
	public GameObject Lock6;
	public GameObject Lock7;
	public GameObject Lock8;
	public GameObject Lock9;
	public GameObject Lock10;

	void Update () {

		// A missing key reads as 0, so a lock stays visible until other code stores 1. Nothing
		// here shows a lock again once it is hidden.
		if (PlayerPrefs.GetInt ("Lock2") == 1) {
		
			Lock2.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Lock3") == 1) {
			
			Lock3.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Lock4") == 1) {
			
			Lock4.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Lock5") == 1) {
			
			Lock5.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Lock6") == 1) {
			
			Lock6.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Lock7") == 1) {
			
			Lock7.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Lock8") == 1) {
			
			Lock8.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Lock9") == 1) {
			
			Lock9.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Lock10") == 1) {
			
			Lock10.SetActive (false);
		}

	}
}
