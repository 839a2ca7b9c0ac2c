/*
 * Each frame activates c2 and schedules t1, which activates c3 one second later.
 */
using UnityEngine;

public class Code2 : MonoBehaviour {

	public GameObject c2,c3;
	// Use this for initialization
	void Awake () {
	
	}
	
	void Update () {
	Invoke ("t1",1f);
		c2.SetActive (true);
	
	}

void t1()
{
	c3.SetActive (true);
}
}
