using UnityEngine;
using Heyzap;

public class CarPickCode : MonoBehaviour {
	public GameObject PointCarPick,PointFinish;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// When the player reaches the pick-up point, that point is hidden and the finish point is
	/// shown.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag=="Player") 
		{
		
			PointCarPick.SetActive (false);
			PointFinish.SetActive (true);
		}
	
	}
}
