using UnityEngine;

public class SkipCode2 : MonoBehaviour {
	public GameObject SkipButton;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void Skip(){
		SkipButton.SetActive (false);
	}
}
