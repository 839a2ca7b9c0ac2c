/*
 * Counts down once per second and shows the count in TimeR. When Seconds reaches -2, it disables
 * the controllers on all ten Lift objects, shows one interstitial and activates GameOver1. at
 * accumulates frame time, and a tick fires once it reaches a second while the shared timestop is
 * true.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using Heyzap;
using admob;
using StartApp;


public class GameTime2 : MonoBehaviour {
	public int Seconds = 5;
	public Text TimeR;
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

	
	
	
	/// <summary>
	/// This is static, so it is shared by all instances. While it is false, at keeps growing, so
	/// the first frame after it turns true ticks at once.
	/// </summary>
	public static bool timestop;
	public GameObject GameOver1;
	public float at;
	private float differences;
	public bool showgui;
	private bool OnlyOnce;
	
	
	// Use this for initialization
	void Start () {
		OnlyOnce = true;
		Time.timeScale = 1f;
		timestop = true;
		
		
	}
	
	// Update is called once per frame
	void Update () {
		at += Time.deltaTime;
		
		
		// The text is formatted before the decrement, so with Seconds at 5 the display reads 00:05
		// while Seconds becomes 4; game over comes after seven ticks.
		if (at >= 1 && timestop)
		{
			TimeR.text = formateTime();
			Seconds--;
			//Reset the 'at'
			at = 0;
			
			
			
		}
		
		// Seconds stays at -2 until the next tick, so this block runs every frame until then,
		// while OnlyOnce limits the ad to a single showing.
		if(Seconds==-2)
		{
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
			if (OnlyOnce) {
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
			GameOver1.SetActive(true);
		}
		
	}
	// Format Integers to Time
	string formateTime()
	{
		// Division and remainder split the count: 125 gives 2 and 5, shown as 02:05.
		int minutes = Seconds / 60;
		int seconds = Seconds % 60;
		return minutes.ToString("D2") + ":" + seconds.ToString("D2");
	}
}
