/*
 * Each frame shows c3 and schedules t1; one second later t1 shows c1 and hides c3 and c2.
 */
using UnityEngine;

public class Code3 : MonoBehaviour {
	public GameObject c3,c1,c2;

	// Use this for initialization
	void Awake () {
	
	}
	
	void Update () {
	Invoke ("t1",1f);
		c3.SetActive (true);
	
	}

	void t1()
	{
		c1.SetActive (true);
		c3.SetActive (false);
		c2.SetActive (false);
	}
}
