/*
 * On Start, puts Lifter at a fixed world start point with zero local rotation.
 */
using UnityEngine;

public class Level1LifterPosition : MonoBehaviour {
	public GameObject Lifter;
	void Start () {
	
		Lifter.transform.position = new Vector3 (-146.93f, 77.41f, -1068.66f);
		Lifter.transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
	}
}
