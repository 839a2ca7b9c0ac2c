using UnityEngine;

public class Sound3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (PlayerPrefs.GetInt ("S") == 1) {
			GetComponent<AudioSource>().volume=0;
		}
		else
		{
			GetComponent<AudioSource>().volume=1;
		}
	}
}
