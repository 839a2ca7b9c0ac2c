using UnityEngine;

public class T1 : MonoBehaviour {
	public GameObject T11;
	// Use this for initialization
	void Start () {
		T11.SetActive (true);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
