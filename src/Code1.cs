/*
 * Each frame activates c1 and schedules t1, which activates c2 one second later.
 */
using UnityEngine;

public class Code1 : MonoBehaviour {
	public GameObject c1,c2;
	// Use this for initialization
	void Awake () {
	
	}
	
	void Update () {
	Invoke ("t1",1f);
		c1.SetActive (true);
	
	}

void t1()
{
	c2.SetActive (true);
}
}
