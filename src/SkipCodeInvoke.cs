/*
 * Hides StoryPannel eight seconds after Start through a delayed call to t1.
 */
using UnityEngine;

public class SkipCodeInvoke : MonoBehaviour {

	public GameObject StoryPannel;
	void Start () {
		Invoke ("t1", 8);
	
	}
	

	void Update () {
	
	}
	void t1(){
		StoryPannel.SetActive (false);
	}
}
