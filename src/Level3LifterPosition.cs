/*
 * On Start, puts Lifter at this level's fixed world start point with zero local rotation.
 */
using UnityEngine;

public class Level3LifterPosition : MonoBehaviour {
	public GameObject Lifter;
	// Use this for initialization
	void Start () {
		Lifter.transform.position = new Vector3 (-128.79f, 77.4f, -1162.56f);
		Lifter.transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
	}
	
}
