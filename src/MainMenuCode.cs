/*
 * Handles the main menu buttons. Each button plays a click clip, and most of them remove the
 * "mainmenu" native banner before loading a scene or opening a store page. Exit tries to show one
 * interstitial ad from a chain of ad networks before it opens the exit panel, and Yes and No then
 * quit or close that panel.
 */
using UnityEngine;

using Heyzap;
using UnityEngine.Advertisements;
using admob;

public class MainMenuCode : MonoBehaviour {
	public GameObject ExitPannel;
	public AudioClip Click;
	/// <summary>
	/// This flag is reset in Start, so each time the menu loads it permits one successful exit ad.
	/// </summary>
	bool OnlyOnce;

	void Start () {
		OnlyOnce = true;
		// Sets time back to normal speed even if an earlier scene changed the time scale.
		Time.timeScale = 1f;
	}

	public void Play () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		Admob.Instance ().removeNativeBanner("mainmenu");
		// The scene load is delayed half a second through t1.
		Invoke ("t1" ,0.5f);
	}
	void t1 () {
	
		Application.LoadLevel ("ModeSelection");

	}
	public void RateUs () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		Admob.Instance ().removeNativeBanner("mainmenu");
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.carlifter.simulator");
	}
	public void Help () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		Admob.Instance ().removeNativeBanner("mainmenu");

		Application.LoadLevel ("Help");
	}

	public void More () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		Admob.Instance ().removeNativeBanner("mainmenu");
		Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000"); 
	}
	public void PrivacyPolicy () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		Application.OpenURL("https://apps.example/privacy-policy/");
	}
	public void Exit () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
				if (OnlyOnce) {
						// Ad networks are tried in order: Vungle, then Unity Ads, then Heyzap.
						// OnlyOnce is cleared only when one of them shows, so later Exit presses
						// try again if none was available.
						if (Vungle.isAdvertAvailable ("VUNGLE_PLACEMENT_ID")) {
								Vungle.playAd ("VUNGLE_PLACEMENT_ID");
								OnlyOnce = false;
						} else if (Advertisement.IsReady ()) {
								Advertisement.Show ();
								OnlyOnce = false;
		} else if (HZInterstitialAd.IsAvailable ()) {
			HZInterstitialAd.Show();
			// After showing a Heyzap ad, the next one is requested.
			HZInterstitialAd.Fetch();
			OnlyOnce = false;
				}
				}
				// The exit panel opens whether or not an ad was shown.
				ExitPannel.SetActive(true);
	}









	public void Yes () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
				// Application.Quit has no effect while running in the editor.
				Application.Quit ();
	}
	public void No () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		ExitPannel.SetActive (false);
	}
		
	void Update () {
	
	}
}
