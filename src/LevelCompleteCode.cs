/*
 * Button handlers for the level-complete screen: each plays the Click sound, then Home loads the
 * LoadingAnim scene with leveltoload 0, RESTART reloads the current scene by name and CONTINUE
 * loads Levels, storing Restart as 0 or 1 respectively.
 */
using UnityEngine;

public class LevelCompleteCode : MonoBehaviour {
	public AudioClip Click;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void Home()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		
		LoadingAnim.leveltoload = 0;
		UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingAnim");
		
	}
	public void RESTART()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		PlayerPrefs.SetInt ("Restart", 0);
		
		UnityEngine.SceneManagement.SceneManager.LoadScene (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
		
	}
	public void CONTINUE()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		PlayerPrefs.SetInt ("Restart", 1);

		UnityEngine.SceneManagement.SceneManager.LoadScene ("Levels");
		
	}
}
