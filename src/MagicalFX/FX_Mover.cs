/*
 * Moves its object forward at Speed units per second. It first tilts the object by a random angle
 * of up to Noise degrees per axis, then steers it back toward its original heading.
 */
using UnityEngine;

namespace MagicalFX
{
    [RequireComponent(typeof(Rigidbody))]
    public class FX_Mover : MonoBehaviour
    {

        public float Speed = 1.0f;
        public Vector3 Noise = Vector3.zero;
        public float Damping = 0.3f;

        Quaternion direction;



        // Use this for initialization
        void Start()
        {
            // This is captured before the random tilt, so it keeps the unperturbed heading.
            direction = Quaternion.LookRotation(transform.forward * 1000);
            transform.Rotate(new Vector3(Random.Range(-Noise.x, Noise.x), Random.Range(-Noise.y, Noise.y), Random.Range(-Noise.z, Noise.z)));
        }

        // Update is called once per frame
        void LateUpdate()
        {
            // With Damping at 0.3, each frame closes 30% of the remaining angle, so how fast the
            // tilt fades depends on frame rate.
            transform.rotation = Quaternion.Lerp(transform.rotation, direction, Damping);
            transform.position += transform.forward * Speed * Time.deltaTime;
        }
    }
}
