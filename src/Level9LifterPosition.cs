/*
 * On Start, puts Lifter at this level's fixed start point, turned -90 degrees around Y.
 */
using UnityEngine;

public class Level9LifterPosition : MonoBehaviour {
	public GameObject Lifter;
	// Use this for initialization
	void Start () {
		Lifter.transform.position = new Vector3 (-130.45f, 77.4f, -1044.17f);
		Lifter.transform.localEulerAngles = new Vector3 (0f, -90f, 0f);
	
	}
	
}
