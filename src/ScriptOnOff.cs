/*
 * Runs a fixed timed sequence that begins in Start. Each step enables or disables objects, the
 * Animator on LAnim and the Traffic component on Lifter, then schedules the next step with Invoke.
 * Measured from Start, t1 runs at 20.6 s, t2 at 22.1, t3 at 32.7, t4 at 33.7, t5 at 36.2, t6 and
 * t7 at 37.2, and t8 loads the "MainMenu" scene at 38.2.
 */
using UnityEngine;

public class ScriptOnOff : MonoBehaviour {

	public GameObject Lifter;
	public GameObject LAnim;
	public GameObject Car1;
	public GameObject Car2;
	public GameObject press;
	public GameObject p1;
	public GameObject p2;
	public GameObject LevelComplete;
	public GameObject up;
	public GameObject down;
	public GameObject Help;
	public GameObject Skip;



	void Start () {

		Invoke ("t1", 20.6F);
	
	}
	

	void Update () {
	
	}

	void t1(){
		press.SetActive (true);
		// Lifter must carry a Traffic component and LAnim an Animator, or these lines throw.
		Lifter.gameObject.GetComponent<Traffic> ().enabled = false;
		Car1.SetActive (true);
		Car2.SetActive (false);
		LAnim.gameObject.GetComponent<Animator> ().enabled = true;
		Invoke ("t2", 1.5F);
	}
	void t2(){
		p1.SetActive (false);
		p2.SetActive (true);
		up.SetActive (false);
		down.SetActive (true);
		press.SetActive (false);
		LAnim.gameObject.GetComponent<Animator> ().enabled = false;
		Lifter.gameObject.GetComponent<Traffic> ().enabled = true;
		Invoke ("t3", 10.6F);
	}
	void t3(){
		press.SetActive (true);
		Lifter.gameObject.GetComponent<Traffic> ().enabled = false;
		Invoke ("t4", 1F);
	}
		
	void t4(){
		press.SetActive (false);
		LAnim.gameObject.GetComponent<Animator> ().enabled = true;
		Invoke ("t5", 2.5F);
	}

	void t5(){
		press.SetActive (false);
		LAnim.gameObject.GetComponent<Animator> ().enabled = false;
		Invoke ("t6", 1F);
		Invoke ("t7", 1F);
	}

	void t6(){
		Skip.SetActive (false);
		LevelComplete.SetActive (true);
		Invoke ("t8", 1F);
	}
	void t7(){
		Help.SetActive (false);
	}
	void t8(){
		Application.LoadLevel ("MainMenu");
	}
}
