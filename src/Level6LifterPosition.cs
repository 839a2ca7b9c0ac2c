/*
 * On Start, puts Lifter at this level's fixed start point, turned 90 degrees around Y.
 */
using UnityEngine;

public class Level6LifterPosition : MonoBehaviour {
	public GameObject Lifter;
	// Use this for initialization
	void Start () {
		Lifter.transform.position = new Vector3 (-163.7f, 78.013f, -1131.33f);
		Lifter.transform.localEulerAngles = new Vector3 (0f, 90f, 0f);
	}
	
}
