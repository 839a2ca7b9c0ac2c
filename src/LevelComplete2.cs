/*
 * Ends the level when a collider tagged Carry enters this trigger: it enables this object's
 * AudioSource, turns off its own BoxCollider, freezes the Lifter, and hides every driving control
 * and HUD element behind BlackPannel. Two seconds later t1 removes BlackPannel and Level, shows at
 * most one ad, trying the same sources in the same order as LevelComplete, then disables the audio
 * and shows the LevelComplete panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelComplete2 : MonoBehaviour {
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
	/// <summary>
	/// An instance field, unlike LevelComplete.OnlyOnce; set in Start and cleared by whichever ad
	/// branch runs, so each load of the scene shows at most one ad from this object.
	/// </summary>
	private bool OnlyOnce;



	void Start()
	{
		OnlyOnce = true;
	}
	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Carry") {
			
			this.GetComponent<AudioSource> ().enabled = true;
			// Turning off this BoxCollider keeps it from raising more trigger events, so a second
			// Carry contact cannot queue another t1.
			this.GetComponent<BoxCollider> ().enabled = false;
			Lifter.GetComponent<RCCCarControllerV2> ().enabled = false;
			Gas.SetActive (false);
			Brake.SetActive (false);
			Left.SetActive (false);
			Right.SetActive (false);
			// The Image components are disabled as well as the objects, so showing these buttons
			// again also needs their Images re-enabled, as Level1DecriptionLevel.t1 does.
			Gas.GetComponent<UnityEngine.UI.Image> ().enabled = false;
			Brake.GetComponent<UnityEngine.UI.Image> ().enabled = false;
			Left.GetComponent<UnityEngine.UI.Image> ().enabled = false;
			Right.GetComponent<UnityEngine.UI.Image> ().enabled = false; 
			BlackPannel.SetActive (true);
			Camera.SetActive (false);
			LUP.SetActive (false);
			LDN.SetActive (false);
			Steering.SetActive (false);
			SteeringControl.SetActive (false);
			TimePannel.SetActive (false);
			GameTime.SetActive (false);
			Pause.SetActive (false);
			Lifter.GetComponent<RCCCarControllerV2> ().enabled = false;
			Lifter.GetComponent<Rigidbody> ().isKinematic = true;
			Invoke ("t1", 2f); 
		}
	}
	void t1()
	{
		BlackPannel.SetActive (false);
		Level.SetActive (false);

        if (OnlyOnce)
        {
            if (UnityEngine.Advertisements.Advertisement.IsReady())
            {
                UnityEngine.Advertisements.Advertisement.Show();
                OnlyOnce = false;
            }
            else if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
            {
                Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
                OnlyOnce = false;
            }
            else if (Heyzap.HZInterstitialAd.IsAvailable())
            {
				Heyzap.HZInterstitialAd.Show();
				Heyzap.HZInterstitialAd.Fetch();
				OnlyOnce = false; 
			}
            else if (admob.Admob.Instance().isInterstitialReady())
            {
                admob.Admob.Instance().showInterstitial();
                admob.Admob.Instance().loadInterstitial();
                OnlyOnce = false;
            }
            else
            {
                StartApp.StartAppWrapper.showAd();
                StartApp.StartAppWrapper.loadAd();
                OnlyOnce = false;
            }
        }
		this.GetComponent<AudioSource> ().enabled = false;
		LevelComplete.SetActive (true);
	}
}
