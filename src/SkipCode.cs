using UnityEngine;

public class SkipCode : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void skip(){
		Application.LoadLevel("MainMenu");
	}
}
