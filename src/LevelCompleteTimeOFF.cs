using UnityEngine;
using UnityEngine.SceneManagement;


public class LevelCompleteTimeOFF : MonoBehaviour {

	public GameObject TimeOff;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		TimeOff.SetActive (true);
		
	}
}
