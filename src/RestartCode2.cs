/*
 * Shows levelpannel during Awake when the "Restart1" preference equals 1; any other value leaves
 * it unchanged.
 */
using UnityEngine;

public class RestartCode2 : MonoBehaviour {

	public GameObject levelpannel;

	void Start () {
		

	}

	void Awake () {
		if (PlayerPrefs.GetInt ("Restart1") == 1) {
			levelpannel.SetActive(true);
		} 
		
	}
	
	void Update () {
		
	}
}
