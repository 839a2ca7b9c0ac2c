using UnityEngine;

public class TyreRotation : MonoBehaviour {

	/// <summary>
	/// ControlTraffic clears this while the Player is inside the crossing, so every wheel stands still.
	/// </summary>
	public static bool Once = true;

	// Update is called once per frame
	void Update () {
		if (Once) {
			transform.Rotate (new Vector3 (360 * Time.deltaTime, 0, 0));
		}
	}
}
