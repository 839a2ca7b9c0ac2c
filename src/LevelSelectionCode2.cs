/*
 * Runs a ten-level select screen with the same press-then-delay flow as the sixteen-level screen,
 * but stores the choice under the PlayerPrefs key 1Level instead of Level. Each LevelN plays the
 * click, shows the loading panel, hides Pannel, removes the LS banner and schedules LeN for three
 * seconds later. LeN then hides the loading panel, stores N and activates LN. Start resets 1Level
 * to 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using StartApp;
using admob;
using Heyzap;


public class LevelSelectionCode2 : MonoBehaviour {
	public GameObject LoadingPannel;
	/// <summary>
	/// OnlyOnce1 is static and shared across instances; here it is only set to true in Start.
	/// </summary>
	public static bool OnlyOnce1;
	public GameObject L1;
	public GameObject L2;
	public GameObject L3;
	public GameObject L4;
	public GameObject L5;
	public GameObject L6;
	public GameObject L7;
	public GameObject L8;
	public GameObject L9;
	public GameObject L10;
	public GameObject Pannel;
	public AudioClip Click;
	
	// Use this for initialization
	void Start () {
		
		// Resetting in Start clears a choice left from an earlier visit before any button is
		// pressed.
		PlayerPrefs.SetInt ("1Level",0) ;
		OnlyOnce1 = true;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Le1 is reached only through the string in Level1's Invoke, so its name must stay in step
	/// with that call.
	/// </summary>
	void Le1 () {
		LoadingPannel.SetActive (false);
		// The 1 prefix keeps this screen's choice separate from the Level key written by the other
		// select screen.
		PlayerPrefs.SetInt ("1Level",1) ;
		L1.SetActive (true);
	}
	
	void Le2 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("1Level",2) ;
		L2.SetActive (true);
	}
	
	void Le3 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("1Level",3) ;
		L3.SetActive (true);
	}
	
	void Le4 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("1Level",4) ;
		L4.SetActive (true);
	}
	
	void Le5 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("1Level",5) ;
		L5.SetActive (true);
	}
	
	void Le6 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("1Level",6) ;
		L6.SetActive (true);
	}
	
	void Le7 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("1Level",7) ;
		L7.SetActive (true);
	}
	
	void Le8 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("1Level",8) ;
		L8.SetActive (true);
	}
	
	void Le9 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("1Level",9) ;
		L9.SetActive (true);
	}
	
	void Le10 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("1Level",10) ;
		L10.SetActive (true);
	}
	
	public void Level1 () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		LoadingPannel.SetActive (true);
		// A repeat press within three seconds schedules Le1 again, so the loading panel is hidden,
		// L1 is activated and the same value is written twice.
		Invoke ("Le1", 3);
		Pannel.SetActive (false);
		Admob.Instance().removeNativeBanner("LS");
		
		
	}	
	public void Level2 () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		LoadingPannel.SetActive (true);
		Invoke ("Le2", 3);
		Pannel.SetActive (false);
		Admob.Instance().removeNativeBanner("LS");
		
		
	}	
	public void Level3 () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		LoadingPannel.SetActive (true);
		Invoke ("Le3", 3);
		Pannel.SetActive (false);
		Admob.Instance().removeNativeBanner("LS");
		
		
	}	
	public void Level4 () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		LoadingPannel.SetActive (true);
		Invoke ("Le4", 3);
		Pannel.SetActive (false);
		Admob.Instance().removeNativeBanner("LS");
		
		
	}
	
	public void Level5 () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		LoadingPannel.SetActive (true);
		Invoke ("Le5", 3);
		Pannel.SetActive (false);
		Admob.Instance().removeNativeBanner("LS");
		
		
	}	
	public void Level6 () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		LoadingPannel.SetActive (true);
		Invoke ("Le6", 3);
		Pannel.SetActive (false);
		Admob.Instance().removeNativeBanner("LS");
		
		
	}	
	public void Level7 () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		LoadingPannel.SetActive (true);
		Invoke ("Le7", 3);
		Pannel.SetActive (false);
		Admob.Instance().removeNativeBanner("LS");
	}	
	public void Level8 () {
		
		AudioSource.PlayClipAtPoint (Click, transform.position);
		LoadingPannel.SetActive (true);
		Invoke ("Le8", 3);
		Pannel.SetActive (false);
		Admob.Instance().removeNativeBanner("LS");
		
		
	}	
	public void Level9 () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		LoadingPannel.SetActive (true);
		Invoke ("Le9", 3);
		Pannel.SetActive (false);
		Admob.Instance().removeNativeBanner("LS");
		
		
	}	
	public void Level10 () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		LoadingPannel.SetActive (true);
		Invoke ("Le10", 3);
		Pannel.SetActive (false);
		Admob.Instance().removeNativeBanner("LS");
		
		
	}	
	/// <summary>
	/// Back leaves for the LoadingAnim scene without touching 1Level, so whatever value Start or an
	/// LeN last wrote stays stored.
	/// </summary>
	public void Back () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		Application.LoadLevel("LoadingAnim");
		Admob.Instance().removeNativeBanner("LS");
		
		
	}	
	
}
