using UnityEngine;

/// <summary>
/// Both lifecycle methods are empty, so this component adds no behaviour.
/// </summary>
public class CheckUp1 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
