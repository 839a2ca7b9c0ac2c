// Stand-in for the Unity engine, which is not rebuilt here: the sound, animation and physics parts
// the game's scripts switch and read. There is no sound device, animation data or physics step.
using System;

namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1;

		public static void PlayClipAtPoint (AudioClip clip, Vector3 position)
		{
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class Animator : Behaviour
	{
	}

	public class Animation : Behaviour
	{
		public string playedClip { get; private set; }

		public void Play (string animation)
		{
			playedClip = animation;
		}
	}

	public class Sprite : Object
	{
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
		public Vector3 velocity;

		/// <summary>
		/// A push over one physics step, on a mass of 1.
		/// </summary>
		public void AddForce (Vector3 force)
		{
			velocity += force * Time.fixedDeltaTime;
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = new Vector3 (1, 1, 1);
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public Vector3 normal;
	}

	public static class Physics
	{
		/// <summary>
		/// The nearest box of an active, enabled BoxCollider that the ray enters, axis-aligned at its
		/// transform's position plus center.
		/// </summary>
		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit ();
			Vector3 d = direction.normalized;
			float nearest = float.PositiveInfinity;
			foreach (GameObject obj in FrameLoop.objects)
				foreach (Component component in obj.components)
					if (obj.activeSelf && component is BoxCollider box && box.enabled) {
						Vector3 low = box.transform.position + box.center - box.size * 0.5f;
						Vector3 high = low + box.size;
						float enter = float.NegativeInfinity, exit = float.PositiveInfinity;
						Vector3 normal = Vector3.zero;
						for (int axis = 0; axis < 3; axis++) {
							if (Math.Abs (d [axis]) < 1e-8f) {
								if (origin [axis] < low [axis] || origin [axis] > high [axis])
									exit = float.NegativeInfinity;
								continue;
							}
							float a = (low [axis] - origin [axis]) / d [axis], b = (high [axis] - origin [axis]) / d [axis];
							if (Math.Min (a, b) > enter) {
								enter = Math.Min (a, b);
								normal = new Vector3 (axis == 0 ? -Math.Sign (d.x) : 0, axis == 1 ? -Math.Sign (d.y) : 0, axis == 2 ? -Math.Sign (d.z) : 0);
							}
							exit = Math.Min (exit, Math.Max (a, b));
						}
						if (enter >= 0 && enter <= exit && enter < nearest) {
							nearest = enter;
							hitInfo.point = origin + d * enter;
							hitInfo.normal = normal;
						}
					}
			return nearest < float.PositiveInfinity;
		}
	}
}
