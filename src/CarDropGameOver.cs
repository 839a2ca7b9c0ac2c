/*
 * When a collider tagged CarUP enters this trigger, fire is shown at once. One second later t1
 * shows a banner, possibly an interstitial ad, and the GameOver object.
 */
using UnityEngine;
using Heyzap;
using StartApp;
public class CarDropGameOver : MonoBehaviour {

	public GameObject GameOver,fire;
	public static bool OnlyOnce=false;
	bool showstartapp;
	void Start () 
	{
		OnlyOnce = true;
		Time.timeScale =1f;
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.tag=="CarUP")
		{
			print ("gameoverok work");
			Invoke ("t1", 1f);
			fire.SetActive (true);
		}
	}

	void t1()
	{
		admob.Admob.Instance ().showNativeBannerRelative (new admob.AdSize(280,260),admob.AdPosition.MIDDLE_RIGHT,0,"ca-app-pub-0000000000000000/0000000000","GAMEOVERBANNER");
		// OnlyOnce is cleared after the first show, so later t1 runs skip the interstitial until
		// Start sets it again.
		if (OnlyOnce) 
		{
			if (HZInterstitialAd.IsAvailable ()) 
			{
				HZInterstitialAd.Show ();
				HZInterstitialAd.Fetch ();
				OnlyOnce = false;
				
			} 
			else
			{
				// If no HZInterstitialAd is ready, this call shows the other ad instead.
				StartAppWrapper.showAd ();
				StartAppWrapper.loadAd ();
				OnlyOnce = false;
			}
		}
		GameOver.SetActive (true);
	}
}
