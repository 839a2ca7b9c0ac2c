/*
 * When Normal is set, snaps its object on Awake onto the first surface below it. The object's
 * forward axis is turned to match that surface's normal, and Offset is added to the position.
 */
using UnityEngine;

namespace MagicalFX
{
    public enum SpawnMode
    {
        World,
        Mouse,
        Player,
        Target
    };

    public class FX_Position : MonoBehaviour
    {
        public bool Normal;
        public SpawnMode Mode;
        public Vector3 Offset = new Vector3(0, 0.001f, 0);

        // Use this for initialization
        void Start()
        {

        }

        /// <summary>
        /// Awake runs before any Start, so the object is already placed when other components
        /// start.
        /// </summary>
        void Awake()
        {
            if (Normal)
            {
                PlaceNormal(transform.position);
            }
        }

        public void PlaceNormal(Vector3 position)
        {
            //Магия для того чтобы объект ориентировался под корректным углом
            RaycastHit hit;
            // The ray is cast straight down from the given position.
            if (Physics.Raycast(position, -Vector3.up * 100, out hit))
            {
                transform.position = hit.point + Offset;
                // After this, the object's local z axis points away from the surface it hit.
                transform.forward = hit.normal;
            }
            else
            {
                // If nothing is below, the object stays at its position plus Offset and is not
                // rotated.
                transform.position = position + Offset;
            }
        }
    }
}
