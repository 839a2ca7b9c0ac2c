/*
 * When a collider tagged Ground is hit, the Lifter's car controller is disabled at once. Two
 * seconds later t2 hides Level, shows at most one interstitial and activates GameOver.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Heyzap;
using admob;
using StartApp;

public class GameOverTrigger : MonoBehaviour {

	public GameObject GameOver;
	public GameObject Lifter;
	public GameObject Level;
	private bool OnlyOnce;
	void OnTriggerEnter(Collider col)
	{



		if(col.gameObject.tag == "Ground")
		{Lifter.GetComponent<RCCCarControllerV2>().enabled = false;
			// Each Ground contact schedules another t2. OnlyOnce stops repeat ads, but Level and
			// GameOver are set again each time.
			Invoke("t2",2f);


		}
	}

	
	// Use this for initialization
	void Start () {
		
		OnlyOnce = true;
		
	}
	void t2()
	{
		Level.SetActive(false);
		{
			if (OnlyOnce) {
				// Heyzap is tried first here, then Unity Ads, Vungle and AdMob, with StartApp as
				// the fallback.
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
			GameOver.SetActive (true);
		}
	}
}
