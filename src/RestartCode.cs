/*
 * Shows levelpannel during Awake when the "Restart" preference equals 1; otherwise it leaves it
 * unchanged.
 */
using UnityEngine;

public class RestartCode : MonoBehaviour {

	public GameObject levelpannel;

	void Start () {
		
	}

	void Awake () {
		if (PlayerPrefs.GetInt ("Restart") == 1) {
			levelpannel.SetActive(true);
		} 
		
	}
	
	void Update () {
		
	}
}
