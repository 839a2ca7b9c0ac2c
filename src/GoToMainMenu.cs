/*
 * Two seconds after the scene starts, shows one interstitial: the admob one if it is ready,
 * otherwise a StartApp ad, then requests the next ad from that same source.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class GoToMainMenu : MonoBehaviour {


    private bool OnlyOnce;
    void Start()
    {
        OnlyOnce = true;
       // t2 is found by its string name, so renaming the method silently stops the ad.
       Invoke("t2", 2f);
    }
    void t2()
    {
        if (OnlyOnce)
        {
            if (admob.Admob.Instance().isInterstitialReady())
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
    }







	}
