using UnityEngine;

/// <summary>
/// Drives its object forward by itself while enabled, as helpCode and ScriptOnOff switch it.
/// </summary>
public class Traffic : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		transform.Translate (0, 0, 5 * Time.deltaTime);
	}
}
