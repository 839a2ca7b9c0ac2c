/*
 * On Start, puts Lifter at this level's fixed start point, turned -90 degrees around Y.
 */
using UnityEngine;

public class Level4LifterPosition : MonoBehaviour {
	public GameObject Lifter;
	// Use this for initialization
	void Start () {
		Lifter.transform.position = new Vector3 (-114.91f, 77.38f, -1106.1f);
		Lifter.transform.localEulerAngles = new Vector3 (0f, -90f, 0f);
	
	}
	
}
