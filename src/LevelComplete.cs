/*
 * When a collider tagged DropCar enters this trigger, stops the Lifter's car controller, makes its
 * body kinematic and hides TimeOff; one second later it shows at most one interstitial, trying
 * each ad source in a fixed order, and opens the level-complete panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelComplete : MonoBehaviour {
	public GameObject LevelCompletePannel;
	public GameObject Lifter;
	public GameObject TimeOff;
	/// <summary>
	/// Static, so one flag is shared by every LevelComplete; each instance's Start sets it to true,
	/// and whichever ad branch runs clears it.
	/// </summary>
	public static bool OnlyOnce = false;

	void Start () {
		OnlyOnce = true;
		// Invoke runs on scaled time, so a timeScale left at 0 would keep t1 from ever running.
		Time.timeScale = 1;
	}
	
	void Update () {
	
	}
	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "DropCar")
		{
			
			Lifter.GetComponent<RCCCarControllerV2>().enabled = false;
			Lifter.gameObject.GetComponent<Rigidbody>().isKinematic = true;
			TimeOff.SetActive(false);
			
			Invoke("t1", 1f);
		}
	}
	void t1()
	{
		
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
            OnlyOnce = false; }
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
		// Shown whether or not any ad was ready or already shown.
		LevelCompletePannel.SetActive(true);
	}
}
