/*
 * Drives a level-select screen with sixteen level buttons and a back button. Pressing LevelN plays
 * a click, shows the loading panel, hides Pannel, removes the native banner with the ID LS and
 * schedules LeN for three seconds later. LeN then hides the loading panel, records N under the
 * PlayerPrefs key Level and activates the matching LN object. Start resets Level to 0, so the
 * stored value reads 0 until a level's delayed step has run.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using StartApp;
using admob;
using Heyzap;


public class LevelSelectionCode : MonoBehaviour {
	/// <summary>
	/// LoadingPannel stays visible during the three-second gap between a button press and the
	/// matching LeN call.
	/// </summary>
	public GameObject LoadingPannel;
	/// <summary>
	/// OnlyOnce1 is static and shared by all instances; this class only sets it to true in Start.
	/// </summary>
	public static bool OnlyOnce1;
	/// <summary>
	/// L1 to L16 are paired by number with Le1 to Le16 and with Level1 to Level16.
	/// </summary>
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
	public GameObject L11;
	public GameObject L12;
	public GameObject L13;
	public GameObject L14;
	public GameObject L15;
	public GameObject L16;
	public GameObject Pannel;
	/// <summary>
	/// Click is played through PlayClipAtPoint, which spawns a temporary audio source at this
	/// object's position.
	/// </summary>
	public AudioClip Click;

	// Use this for initialization
	void Start () {

		// Zero marks that no level has been picked since this screen started; each LeN overwrites
		// it.
		PlayerPrefs.SetInt ("Level",0) ;
		OnlyOnce1 = true;
}
	
	// Update is called once per frame
	void Update () {
		
}
	/// <summary>
	/// Le1 is reached only through the string in Level1's Invoke, so renaming it without updating
	/// that string stops the level from ever appearing.
	/// </summary>
	void Le1 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level",1) ;
		L1.SetActive (true);
	}
	
	void Le2 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level",2) ;
		L2.SetActive (true);
	}
	
	void Le3 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level",3) ;
		L3.SetActive (true);
	}
	
	void Le4 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level",4) ;
		L4.SetActive (true);
	}
		/// <summary>
		/// For example, pressing Level5 at time t shows the loading panel at once, and at t plus 3
		/// seconds this method hides the panel, stores Level = 5 and activates L5.
		/// </summary>
		void Le5 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level",5) ;
		L5.SetActive (true);
	}
	
	void Le6 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level",6) ;
		L6.SetActive (true);
	}
	
	void Le7 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level",7) ;
		L7.SetActive (true);
	}
	
	void Le8 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level",8) ;
		L8.SetActive (true);
	}
	
	void Le9 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level",9) ;
		L9.SetActive (true);
	}
	
	void Le10 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level",10) ;
		L10.SetActive (true);
	}
	
	void Le11 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level",11) ;
		L11.SetActive (true);
	}
	
	void Le12 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level",12) ;
		L12.SetActive (true);
	}
	
	void Le13 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level",13) ;
		L13.SetActive (true);
	}
	
	void Le14 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level",14) ;
		L14.SetActive (true);
	}
			void Le15 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level",15) ;
		L15.SetActive (true);
	}
	
	void Le16 () {
		LoadingPannel.SetActive (false);
		PlayerPrefs.SetInt ("Level",16) ;
		L16.SetActive (true);
	}
	
	/// <summary>
	/// Every LevelN button follows this order. Hiding Pannel and removing the banner happen
	/// immediately, while the level object waits for the delay.
	/// </summary>
	public void Level1 () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		LoadingPannel.SetActive (true);
		// Pressing two buttons within three seconds schedules both LeN methods. The later one
		// leaves its number in Level, and both level objects end up active.
		Invoke ("Le1", 3);
		Pannel.SetActive (false);
		// This removes the banner with the ID LS; Back does the same after starting the scene
		// load.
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
	public void Level11 () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		LoadingPannel.SetActive (true);
		Invoke ("Le11", 3);
		Pannel.SetActive (false);
		Admob.Instance().removeNativeBanner("LS");
		
		
	}		public void Level12 () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		LoadingPannel.SetActive (true);
		Invoke ("Le12", 3);
		Pannel.SetActive (false);
		Admob.Instance().removeNativeBanner("LS");
		
		
	}	
	public void Level13 () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		LoadingPannel.SetActive (true);
		Invoke ("Le13", 3);
		Pannel.SetActive (false);
		Admob.Instance().removeNativeBanner("LS");
		
		
	}	
	public void Level14 () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		LoadingPannel.SetActive (true);
		Invoke ("Le14", 3);
		Pannel.SetActive (false);
		Admob.Instance().removeNativeBanner("LS");
		
		
	}	
	public void Level15 () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		LoadingPannel.SetActive (true);
		Invoke ("Le15", 3);
		Pannel.SetActive (false);
		Admob.Instance().removeNativeBanner("LS");
		
		
	}	
	public void Level16 () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		LoadingPannel.SetActive (true);
		Invoke ("Le16", 3);
		Pannel.SetActive (false);
		Admob.Instance().removeNativeBanner("LS");
		
		
	}	

	/// <summary>
	/// The scene is loaded by the name LoadingAnim, so that scene must be included in the build.
	/// </summary>
	public void Back () {
		AudioSource.PlayClipAtPoint (Click, transform.position);
		Application.LoadLevel("LoadingAnim");
		Admob.Instance().removeNativeBanner("LS");
		
		
	}	
	
}
