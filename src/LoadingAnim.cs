/*
 * Restores normal time scale, then loads the MainMenu scene four seconds later.
 */
using UnityEngine;

public class LoadingAnim : MonoBehaviour {
	
	public static int leveltoload = 0;

	void Start () {
		Time.timeScale = 1f;
		Invoke ("LoadLevel" , 4.0f);
	}
	
	void Update () {
	
	}
	void LoadLevel () {
		Application.LoadLevel ("MainMenu");
	}
}
