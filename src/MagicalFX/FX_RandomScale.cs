using UnityEngine;

namespace MagicalFX
{
    public class FX_RandomScale : MonoBehaviour
    {
        public float ScaleMin = 0;
        public float ScaleMax = 1;

        // Use this for initialization
        void Start()
        {
            // Scales the existing size, e.g. 2 × 0.5 = 1; a 0 roll collapses it.
            transform.localScale *= Random.Range(ScaleMin, ScaleMax);
        }

        // Update is called once per frame
        void Update()
        {

        }
    }
}
