/*
 * When the Player-tagged object enters this trigger, the driving controls, HUD and camera object
 * are hidden, a black panel is shown and the lifter vehicle is frozen. Two seconds later t1 hides
 * the panel and the level, tries one ad and opens the level-complete panel. OnlyOnce is set in
 * Start and cleared by whichever ad branch runs, which limits ads to one per component instance.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Heyzap;
using StartApp;
using admob;
using UnityEngine.Advertisements;


public class LevelCompleteE1 : MonoBehaviour {
	public GameObject Gas;
	public GameObject Brake;
	public GameObject Left;
	public GameObject Right;
	public GameObject Pause;
	public GameObject Camera;
	public GameObject LUP;
	public GameObject LDN;
	public GameObject Steering;
	public GameObject SteeringControl;
	public GameObject TimePannel;
	public GameObject GameTime;
	public GameObject Lifter;
	public GameObject LevelComplete;
	public GameObject Level;
	public GameObject BlackPannel;
	private bool OnlyOnce;

	// Use this for initialization
	void Start () {
		OnlyOnce = true;
	}
	
	void OnTriggerEnter(Collider col)  {
		if (col.gameObject.tag ==  "Player")  {
			Gas.SetActive(false);
			Brake.SetActive(false);
			Left.SetActive(false);
			Right.SetActive(false);
			// The Image components are disabled as well, so the buttons stay invisible even if
			// other code reactivates their objects.
			Gas.GetComponent<Image>().enabled = false;
			Brake.GetComponent<Image> ().enabled = false;
			Left.GetComponent<Image> ().enabled = false;
			Right.GetComponent<Image>().enabled = false;
			BlackPannel.SetActive(true);
			Camera.SetActive(false);
			LUP.SetActive(false);
			LDN.SetActive (false);
			Steering.SetActive(false);
			SteeringControl.SetActive(false);
			TimePannel.SetActive(false);
			GameTime.SetActive(false);
			Pause.SetActive(false);
			// Disabling the controller and making the body kinematic keeps the vehicle still
			// through the two-second wait.
			Lifter.GetComponent<RCCCarControllerV2> ().enabled = false;
			Lifter.GetComponent<Rigidbody> ().isKinematic = true;
			Invoke ("t1", 2);
			
		}
	}

	void t1 () {
		BlackPannel.SetActive (false);
		Level.SetActive (false);
		// Ad networks are tried in order. The final else runs StartApp with no readiness check, so
		// a first call always picks exactly one network.
		if (OnlyOnce) {
			
			if (Advertisement.IsReady()) {
				Advertisement.Show ();
				OnlyOnce = false;
			}
			else if (Vungle.isAdvertAvailable ("DEFAULT08302")) {
				Vungle.playAd ("DEFAULT08302");
				OnlyOnce = false;
			}
			
			else if (HZInterstitialAd.IsAvailable ()) {
				HZInterstitialAd.Show ();
				HZInterstitialAd.Fetch ();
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
		LevelComplete.SetActive (true);
	}
	
}
