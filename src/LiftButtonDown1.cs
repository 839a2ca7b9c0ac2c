/*
 * Performs the lowering step for the same ten lift objects. LiftDown enables each object's
 * Animator, and after two seconds down disables them all, shows LiftUPButton again and hides
 * LiftDownButton. Together with the raise step, this alternates which of the two buttons is
 * visible.
 */
using UnityEngine;

public class LiftButtonDown1 : MonoBehaviour {

	
	public GameObject LiftUPButton;
	public GameObject LiftDownButton;
	public GameObject LiftUP1;
	public GameObject LiftUP2;
	public GameObject LiftUP3;
	public GameObject LiftUP4;
	public GameObject LiftUP5;
	public GameObject LiftUP6;
	public GameObject LiftUP7;
	public GameObject LiftUP8;
	public GameObject LiftUP9;
	public GameObject LiftUP10;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// This enables the same components the raise step enables and sets no parameter. Which way the
	/// lifts move therefore depends on each Animator's own state when it resumes.
	/// </summary>
	public void LiftDown () {
		
		LiftUP1.gameObject.GetComponent<Animator>().enabled = true;
		LiftUP2.gameObject.GetComponent<Animator>().enabled = true;
		LiftUP3.gameObject.GetComponent<Animator>().enabled = true;
		LiftUP4.gameObject.GetComponent<Animator>().enabled = true;
		LiftUP5.gameObject.GetComponent<Animator>().enabled = true;
		LiftUP6.gameObject.GetComponent<Animator>().enabled = true;
		LiftUP7.gameObject.GetComponent<Animator>().enabled = true;
		LiftUP8.gameObject.GetComponent<Animator>().enabled = true;
		LiftUP9.gameObject.GetComponent<Animator>().enabled = true;
		LiftUP10.gameObject.GetComponent<Animator>().enabled = true;
		
		// The method is invoked by name. The two seconds must cover the lowering motion, because
		// disabling the Animators stops the objects where they are.
		Invoke ("down",2);
		
	}
	
	void down () {
		LiftUP1.gameObject.GetComponent<Animator>().enabled = false;
		LiftUP2.gameObject.GetComponent<Animator>().enabled = false;
		LiftUP3.gameObject.GetComponent<Animator>().enabled = false;
		LiftUP4.gameObject.GetComponent<Animator>().enabled = false;
		LiftUP5.gameObject.GetComponent<Animator>().enabled = false;
		LiftUP6.gameObject.GetComponent<Animator>().enabled = false;
		LiftUP7.gameObject.GetComponent<Animator>().enabled = false;
		LiftUP8.gameObject.GetComponent<Animator>().enabled = false;
		LiftUP9.gameObject.GetComponent<Animator>().enabled = false;
		LiftUP10.gameObject.GetComponent<Animator>().enabled = false;
		
		LiftUPButton.SetActive (true);
		LiftDownButton.SetActive (false);
		
	}
}
