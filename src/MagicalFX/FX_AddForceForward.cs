using UnityEngine;

namespace MagicalFX
{
    [RequireComponent(typeof(Rigidbody))]
    public class FX_AddForceForward : MonoBehaviour
    {
        public float Force = 300;

        // Use this for initialization
        void Start()
        {

            Rigidbody rigidbody = GetComponent<Rigidbody>();
            if (rigidbody)
            {
                // One push only, at Start; with mass 1 and a 0.02 s step, 300 gives 6 units/s.
                rigidbody.AddForce(transform.forward * Force);
            }
        }

        // Update is called once per frame
        void Update()
        {

        }
    }
}
