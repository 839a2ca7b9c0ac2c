/*
 * Deactivates T1 two seconds after a collider tagged Carry enters.
 */
using UnityEngine;

public class FalseOnTrigger : MonoBehaviour {
	public GameObject T1;

	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.tag == "Carry")
		{
			Invoke ("t1", 2f);


		}

	}

	void t1()
	{
		T1.SetActive (false);
	}
}
