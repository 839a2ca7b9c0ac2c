/*
 * Handles the game-over buttons: Restart reloads the current scene and Main goes to LoadingAnim
 * with level 0. Both first remove the native banner called GAMEOVERBANNER.
 */
using UnityEngine;
using admob;

public class GameOverCode : MonoBehaviour {

	public GameObject GameOvers;
	public AudioClip Click;
	public GameObject truck;
	public bool onlyonce;
	// Use this for initialization
	void Start () {
		onlyonce = true;
		Time.timeScale = 1;

	}

	void Update()
	{
		// Because this runs every frame, the truck's AudioSource stays off even if something
		// re-enables it.
		truck.gameObject.GetComponent<AudioSource>().enabled = false;
	}

	public void Restart()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		Admob.Instance().removeNativeBanner("GAMEOVERBANNER");
		GameOvers.SetActive (false);
		
		PlayerPrefs.SetInt ("Restart", 0);
		PlayerPrefs.SetInt ("Map", 1);
		
		Application.LoadLevel (Application.loadedLevelName);
	}
	public void Main()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		Admob.Instance().removeNativeBanner("GAMEOVERBANNER");
		if (onlyonce) {
			LoadingAnim.leveltoload = 0;
			Application.LoadLevel ("LoadingAnim");
		}
		
		
	}
}
