/*
 * While a Player-tagged collider stays inside, clears LD on both lift controllers.
 */
using UnityEngine;

public class CheckDown : MonoBehaviour {


	void OnTriggerStay(Collider col)
	{
		if (col.gameObject.tag == "Player") 
		{
			LiftUPDownControl.LD = false;
			LiftUPDownControl2.LD = false;
		}
	}

}
