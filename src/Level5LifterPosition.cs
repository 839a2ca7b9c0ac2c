/*
 * On Start, puts Lifter at this level's fixed start point, turned 90 degrees around Y.
 */
using UnityEngine;

public class Level5LifterPosition : MonoBehaviour {
	public GameObject Lifter;
	// Use this for initialization
	void Start () {
		Lifter.transform.position = new Vector3 (-153.25f, 77.45f, -1042.23f);
		Lifter.transform.localEulerAngles = new Vector3 (0f, 90f, 0f);
	}
	
}
