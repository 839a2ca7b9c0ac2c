/*
 * Two seconds after the scene starts, shows an AdMob interstitial if one is ready, then requests
 * the next.
 */
using UnityEngine;
using admob;

public class Loading2 : MonoBehaviour {
	
	void Start () {
		Invoke ("t1" ,2f);
	}

	void Update () {
	
	}

	void t1 () {
		if(Admob.Instance().isInterstitialReady())
		{
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}
	}
}
