/*
 * On Start, puts Lifter at this level's fixed start point, turned 180 degrees around Y.
 */
using UnityEngine;

public class Level2LifterPosition : MonoBehaviour {
	public GameObject Lifter;
	// Use this for initialization
	void Start () {
		Lifter.transform.position = new Vector3 (-121.8f, 77.4f, -1055.6f);
		Lifter.transform.localEulerAngles = new Vector3 (0f, 180f, 0f);
		
	}

}
