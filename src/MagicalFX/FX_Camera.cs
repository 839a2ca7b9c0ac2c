/*
 * Shakes the camera around the position it had at start, with an amplitude that decays toward
 * zero. CameraEffect holds a static reference so other scripts can start a shake.
 */
using UnityEngine;

namespace MagicalFX
{
    public class FX_Camera : MonoBehaviour
    {

        Vector3 positionTemp;

        Vector3 forcePower;


        // Use this for initialization
        void Start()
        {
            // The last FX_Camera to start becomes the target for every CameraEffect.Shake call.
            CameraEffect.CameraFX = this;
            positionTemp = transform.position;
        }

        public void Shake(Vector3 power)
        {
            // A new shake replaces the current amplitude instead of adding to it.
            forcePower = -power;
        }

        // Update is called once per frame
        void Update()
        {
            // At deltaTime 0.02 the lerp factor is 0.1, so the amplitude loses a tenth each frame.
            forcePower = Vector3.Lerp(forcePower, Vector3.zero, Time.deltaTime * 5);
            // The position is rebuilt from positionTemp every frame, so any other movement of this
            // camera is overwritten.
            transform.position = positionTemp + new Vector3(Mathf.Cos(Time.time * 80) * forcePower.x, Mathf.Cos(Time.time * 80) * forcePower.y, Mathf.Cos(Time.time * 80) * forcePower.z);
        }
    }

    public static class CameraEffect
    {
        public static FX_Camera CameraFX;

        public static void Shake(Vector3 power)
        {
            if (CameraFX != null)
                CameraFX.Shake(power);
        }
    }

}
