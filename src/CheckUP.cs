/*
 * While a Player-tagged collider stays inside, clears LU on both lift controllers.
 */
using UnityEngine;

public class CheckUP : MonoBehaviour {
	void OnTriggerStay(Collider col)
	{
		if (col.gameObject.tag == "Player") 
		{
			LiftUPDownControl.LU = false;
			LiftUPDownControl2.LU = false;
		}
	}

}
