/*
 * When the Player-tagged object enters this trigger, the Time object is hidden and the lifter
 * vehicle is frozen. Two seconds later t1 makes one ad attempt, trying Unity Ads, Vungle, Heyzap,
 * AdMob and then StartApp in that order. It then hides the lifter and opens the level-complete
 * panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using StartApp;
using admob;
using UnityEngine.Advertisements;

public class LevelCompleteLevel1 : MonoBehaviour {

	public GameObject Liffter;
	public GameObject Time;
	public GameObject LevelCompletePannel;
	/// <summary>
	/// OnlyOnce is static, so every instance shares it. Each Start sets it back to true, and any
	/// instance's ad branch clears it for all of them.
	/// </summary>
	public static bool OnlyOnce = false;
	private bool showstartapp;
	// Use this for initialization
	void Start () {
		OnlyOnce = true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void t1 () {

		if (OnlyOnce) {

			if (Advertisement.IsReady()) {
				Advertisement.Show ();
				OnlyOnce = false;
			}

			else if (Vungle.isAdvertAvailable ("DEFAULT08302")) {
				Vungle.playAd ("DEFAULT08302");
				OnlyOnce = false;
			}
			
			else if (Heyzap.HZInterstitialAd.IsAvailable ()) {
				Heyzap.HZInterstitialAd.Show ();
				Heyzap.HZInterstitialAd.Fetch ();
				OnlyOnce = false;
			}

			
			else if (Admob.Instance().isInterstitialReady()) {
				Admob.Instance ().showInterstitial ();
				Admob.Instance ().loadInterstitial ();
				OnlyOnce = false;
			}
			
			
			else {
				StartAppWrapper.showAd ();
				StartAppWrapper.loadAd ();
				OnlyOnce = false;
			}
			
		}
		Liffter.SetActive (false);
		LevelCompletePannel.SetActive (true);
	}

	
	void OnTriggerEnter(Collider col)  {
		if (col.gameObject.tag ==  "Player")  {
			Time.SetActive(false);
			Liffter.GetComponent<RCCCarControllerV2> ().enabled = false ;
			Liffter.gameObject.GetComponent<Rigidbody>().isKinematic = true ;
			Invoke ("t1", 2);

		}
	}
	
}
