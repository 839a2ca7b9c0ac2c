/*
 * Handles the in-game menu buttons. Pause and Resume are mirror images: each flips the S pref, the
 * RCCCarControllerV2 on all ten Lift objects, the pause panel and Time.timeScale. Pause can also
 * show one interstitial ad per instance. Every handler that loads a scene sets timeScale to 1
 * first, and all the others except Main write PlayerPrefs flags before loading.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Heyzap;
using admob;
using StartApp;

public class ButtonsCode : MonoBehaviour {

	public GameObject PausePannel;
	public GameObject Lift1;
	public GameObject Lift2;
	public GameObject Lift3;
	public GameObject Lift4;
	public GameObject Lift5;
	public GameObject Lift6;
	public GameObject Lift7;
	public GameObject Lift8;
	public GameObject Lift9;
	public GameObject Lift10;
	public AudioClip Click;
	/// <summary>
	/// Set true in Start and cleared by whichever ad branch runs, so at most one ad is shown per
	/// component instance, however often Pause is pressed.
	/// </summary>
	private bool OnlyOnce;
	// Use this for initialization
	void Start () {
		OnlyOnce = true;
	}

	public void Pause()
	{
		PlayerPrefs.SetInt ("S", 1);
		if (OnlyOnce) {


			// Providers are tried in a fixed order: Unity Ads, Vungle, Heyzap, then AdMob, with
			// StartApp as the unconditional fallback, so every path clears OnlyOnce. Heyzap, AdMob
			// and StartApp queue their next ad right after showing one.
			if (Advertisement.IsReady ()) {
				Advertisement.Show ();
				OnlyOnce = false;
			} else if (Vungle.isAdvertAvailable ("VUNGLE_PLACEMENT_ID")) {
				Vungle.playAd ("VUNGLE_PLACEMENT_ID");
				OnlyOnce = false;
			} else if (HZInterstitialAd.IsAvailable ()) {
				HZInterstitialAd.Show ();
				HZInterstitialAd.Fetch ();
				OnlyOnce = false;
			} else if (Admob.Instance ().isInterstitialReady ()) {
				Admob.Instance ().showInterstitial ();
				Admob.Instance ().loadInterstitial ();
				OnlyOnce = false;
			} else {
				StartAppWrapper.showAd ();
				StartAppWrapper.loadAd ();
				OnlyOnce = false;
			}
		
		}
		// Every Lift field must be assigned and carry an RCCCarControllerV2; otherwise
		// GetComponent returns null and this throws before the panel appears.
		Lift1.GetComponent<RCCCarControllerV2>().enabled = false;
		Lift2.GetComponent<RCCCarControllerV2>().enabled = false;
		Lift3.GetComponent<RCCCarControllerV2>().enabled = false;
		Lift4.GetComponent<RCCCarControllerV2>().enabled = false;
		Lift5.GetComponent<RCCCarControllerV2>().enabled = false;
		Lift6.GetComponent<RCCCarControllerV2>().enabled = false;
		Lift7.GetComponent<RCCCarControllerV2>().enabled = false;
		Lift8.GetComponent<RCCCarControllerV2>().enabled = false;
		Lift9.GetComponent<RCCCarControllerV2>().enabled = false;
		Lift10.GetComponent<RCCCarControllerV2>().enabled = false;
		PausePannel.SetActive (true);
		// A timeScale of 0 freezes physics and deltaTime-driven logic until something sets it back
		// to 1, as Resume and the scene-loading buttons do.
		Time.timeScale = 0;
	}

	public void Resume()
	{
		PlayerPrefs.SetInt ("S", 0);
		Lift1.GetComponent<RCCCarControllerV2>().enabled = true;
		Lift2.GetComponent<RCCCarControllerV2>().enabled = true;
		Lift3.GetComponent<RCCCarControllerV2>().enabled = true;
		Lift4.GetComponent<RCCCarControllerV2>().enabled = true;
		Lift5.GetComponent<RCCCarControllerV2>().enabled = true;
		Lift6.GetComponent<RCCCarControllerV2>().enabled = true;
		Lift7.GetComponent<RCCCarControllerV2>().enabled = true;
		Lift8.GetComponent<RCCCarControllerV2>().enabled = true;
		Lift9.GetComponent<RCCCarControllerV2>().enabled = true;
		Lift10.GetComponent<RCCCarControllerV2>().enabled = true;
		AudioSource.PlayClipAtPoint (Click, transform.position);

		PausePannel.SetActive (false);

		Time.timeScale = 1;
	}
	public void Restart()
	{Time.timeScale = 1;
		PlayerPrefs.SetInt ("S", 0);
		PlayerPrefs.SetInt ("Restart", 0);
		AudioSource.PlayClipAtPoint (Click, transform.position);
		
		Application.LoadLevel ("Levels");
		
		
	}
	public void Next()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		PlayerPrefs.SetInt ("S", 0);
		Time.timeScale = 1;
		PlayerPrefs.SetInt ("Levels", 0);
		PlayerPrefs.SetInt ("Restart", 1);
		Application.LoadLevel ("Levels");
	}
	/// <summary>
	/// Only plays the click and resets the Restart and S prefs; it loads no scene and leaves
	/// timeScale unchanged.
	/// </summary>
	public void Main()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		PlayerPrefs.SetInt ("Restart", 0);
		PlayerPrefs.SetInt ("S", 0);
		
	}
	
	public void MainMenu()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		PlayerPrefs.SetInt ("S", 0);
		Time.timeScale = 1;
		Application.LoadLevel ("LoadingAnim");
	}
	public void Garage()
	{
		PlayerPrefs.SetInt ("S", 0);
		AudioSource.PlayClipAtPoint (Click, transform.position);
		PlayerPrefs.SetInt ("Restart", 0);
		Time.timeScale = 1;
		Application.LoadLevel ("GoToGarage");
	}
}
