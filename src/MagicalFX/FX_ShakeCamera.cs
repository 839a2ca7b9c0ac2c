/*
 * Starts one camera shake of strength Power when it starts, through the camera registered with
 * CameraEffect.
 */
using UnityEngine;

namespace MagicalFX
{
    public class FX_ShakeCamera : MonoBehaviour
    {

        public Vector3 Power = Vector3.up;

        // Use this for initialization
        void Start()
        {
            CameraEffect.Shake(Power);
        }
    }
}
