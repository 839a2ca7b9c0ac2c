/*
 * Removes its object after LifeTime seconds. When SpawnAfterDead is set, Update times the removal
 * itself so it can spawn that prefab where the object was.
 */
using UnityEngine;

namespace MagicalFX
{
    public class FX_LifeTime : MonoBehaviour
    {

        public float LifeTime = 3.0f;
        public GameObject SpawnAfterDead;
        float timeTemp;

        // Use this for initialization
        void Start()
        {
            if (SpawnAfterDead == null)
            {
                Destroy(gameObject, LifeTime);
            }
            else
            {
                timeTemp = Time.time;
            }
        }

        // Update is called once per frame
        void Update()
        {
            // This check passes on every frame after the deadline. The destroy takes effect at the
            // end of the frame, so one spawn occurs.
            if (SpawnAfterDead != null && Time.time > timeTemp + LifeTime)
            {
                // Destroy is deferred to the frame's end, so the next line can still read this
                // object's position.
                Destroy(gameObject);
                Instantiate(SpawnAfterDead, transform.position, SpawnAfterDead.transform.rotation);
            }
        }
    }
}
