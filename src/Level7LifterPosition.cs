/*
 * On Start, puts Lifter at this level's fixed start point, turned 90 degrees around Y.
 */
using UnityEngine;

public class Level7LifterPosition : MonoBehaviour {
	public GameObject Lifter;
	// Use this for initialization
	void Start () {
		Lifter.transform.position = new Vector3 (-83.68f, 79.277f, -1043.56f);
		Lifter.transform.localEulerAngles = new Vector3 (0f, 90f, 0f);
	
	}
	
}
