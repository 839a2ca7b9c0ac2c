/*
 * Each frame, the lock objects for a second set of levels are hidden using keys prefixed with 1,
 * such as 1Lock2. This keeps them apart from the unprefixed Lock keys, so the two sets unlock
 * independently.
 */
using UnityEngine;

public class LevelSelection2 : MonoBehaviour {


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
		
		// Any value other than 1, including a missing key read as 0, leaves the lock shown.
		if (PlayerPrefs.GetInt ("1Lock2") == 1) {
			
			Lock2.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("1Lock3") == 1) {
			
			Lock3.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("1Lock4") == 1) {
			
			Lock4.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("1Lock5") == 1) {
			
			Lock5.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("1Lock6") == 1) {
			
			Lock6.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("1Lock7") == 1) {
			
			Lock7.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("1Lock8") == 1) {
			
			Lock8.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("1Lock9") == 1) {
			
			Lock9.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("1Lock10") == 1) {
			
			Lock10.SetActive (false);
		}
		
	}
}
