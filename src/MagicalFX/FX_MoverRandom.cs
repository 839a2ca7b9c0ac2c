/*
 * On each physics step, moves its object forward at Speed units per second and adds a random
 * jitter of up to Noise per world axis, both scaled by the fixed timestep.
 */
using UnityEngine;

namespace MagicalFX
{

    public class FX_MoverRandom : MonoBehaviour
    {
        public float Speed = 1.0f;
        public Vector3 Noise = Vector3.zero;

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void FixedUpdate()
        {
            transform.position += transform.forward * Speed * Time.fixedDeltaTime;
            // The jitter is on world axes, not the object's own axes, and it is drawn again on
            // every step.
            transform.position += new Vector3(Random.Range(-Noise.x, Noise.x), Random.Range(-Noise.y, Noise.y), Random.Range(-Noise.z, Noise.z)) * Time.fixedDeltaTime;
        }
    }
}
