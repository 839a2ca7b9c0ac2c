/*
 * On Start, puts Lifter at this level's fixed world start point with zero local rotation.
 */
using UnityEngine;

public class Level10LifterPosition : MonoBehaviour {
	public GameObject Lifter;
	// Use this for initialization
	void Start () {
	 	 
		Lifter.transform.position = new Vector3 (-101.8f, 77.41f, -1068.2f);
		Lifter.transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
	
	
	}
	
}
