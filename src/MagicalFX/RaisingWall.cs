/*
 * Spawns one Skill instance Distance units ahead and Offset units to the side of this object, with
 * its forward axis along this object's right.
 */
using UnityEngine;

namespace MagicalFX
{
    public class RaisingWall : MonoBehaviour
    {
        public GameObject Skill;
        public float Offset = -7;
        public float Distance = 2;

        // Use this for initialization
        void Start()
        {
            if (Skill != null)
            {
                FX_SpawnDirection spawnDirection = Skill.GetComponent<FX_SpawnDirection>();
                // With FX_SpawnDirection present, Offset becomes minus half of Number, truncated
                // toward zero. For example, Number 5 gives -(int)2.5, which is -2.
                if (spawnDirection)
                    Offset = -(int)(spawnDirection.Number / 2f);
            }

            Raising();
        }

        void Raising()
        {
            if (Skill != null)
            {
                GameObject spawnObject = Instantiate(Skill, transform.position + transform.forward * Distance + transform.right * Offset, Skill.transform.rotation);
                spawnObject.transform.forward = transform.right;
            }
        }
    }
}
