/*
 * When a collider tagged Player enters, at most one interstitial is shown per instance, then
 * Traffic is deactivated and GameOver activated. Later Player entries repeat the toggles without
 * another ad.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Heyzap;
using admob;
using StartApp;


public class Gameover1 : MonoBehaviour {
	public GameObject Traffic;
	public GameObject GameOver;
	private bool OnlyOnce;

	// Use this for initialization
	void Start () {

		OnlyOnce = true;
		

	}
	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.tag == "Player")
		{
			if (OnlyOnce) {
				// Heyzap is tried first, then Unity Ads, Vungle and AdMob. StartApp is the
				// unconditional fallback, so OnlyOnce is always cleared.
				if (HZInterstitialAd.IsAvailable ()) {
					HZInterstitialAd.Show ();
					HZInterstitialAd.Fetch ();
					OnlyOnce = false;
				} else if (Advertisement.IsReady ()) {
					Advertisement.Show ();
					OnlyOnce = false;
				} else if (Vungle.isAdvertAvailable ("VUNGLE_PLACEMENT_ID")) {
					Vungle.playAd ("VUNGLE_PLACEMENT_ID");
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
			Traffic.SetActive (false);
			GameOver.SetActive (true);
		}

	}
}
