// Stand-in for an effect spawner of a store asset, which can't be had here: only the count that
// RaisingWall reads.
using UnityEngine;

namespace MagicalFX
{
	public class FX_SpawnDirection : MonoBehaviour
	{
		public int Number;
	}
}
