// Stand-in for the Unity engine, which is not rebuilt here: objects, components and behaviours,
// with only the members the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// No parent hierarchy exists here, unlike Unity: each Transform stands alone, and its position
	/// and rotation are world values.
	/// </summary>
	public class Object
	{
		public string name { get; set; }
		internal bool destroyed;

		public static implicit operator bool (Object obj)
		{
			return (object)obj != null && !obj.destroyed;
		}

		public static void Destroy (Object obj, float t = 0)
		{
			FrameLoop.Destroy (obj, t);
		}

		/// <summary>
		/// Copies a GameObject with copies of its components, their field values kept, at that place.
		/// </summary>
		public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Object
		{
			// The copies' Awake waits for the next FrameLoop step, while Unity calls it inside
			// Instantiate for an active copy.
			GameObject source = original as GameObject;
			GameObject copy = new GameObject (source.name + "(Clone)");
			copy.tag = source.tag;
			copy.SetActive (source.activeSelf);
			copy.components.Clear ();
			foreach (Component component in source.components) {
				Component clone = (Component)component.MemberwiseClone ();
				clone.gameObject = copy;
				clone.awoken = clone.started = false;
				copy.components.Add (clone);
			}
			copy.transform = copy.GetComponent<Transform> ();
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy as T;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; internal set; }
		public GameObject gameObject { get { return this; } }

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			FrameLoop.objects.Add (this);
		}

		public void SetActive (bool value)
		{
			// Only the flag changes: no OnEnable or OnDisable runs, and Awake waits for the next
			// step instead of running inside SetActive as in Unity.
			activeSelf = value;
		}

		public T GetComponent<T> ()
		{
			foreach (Component component in components)
				if (component is T found)
					return found;
			return default (T);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		/// <summary>
		/// Calls the named method, public or not, on each component that has one. Physics is not rebuilt:
		/// this is how trigger messages and button presses are delivered.
		/// </summary>
		public void SendMessage (string methodName, object value = null)
		{
			foreach (Component component in components.ToArray ()) {
				var method = component.GetType ().GetMethod (methodName, FrameLoop.Flags);
				if (method != null)
					FrameLoop.Call (component, method, method.GetParameters ().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Component : Object
	{
		internal bool awoken, started;
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke (string methodName, float time)
		{
			FrameLoop.Invoke (this, methodName, time);
		}

		public void StartCoroutine (IEnumerator routine)
		{
			FrameLoop.Resume (this, routine);
		}

		public static void print (object message)
		{
			Console.WriteLine (message);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3 (1, 1, 1);

		public Vector3 localEulerAngles {
			set { rotation = Quaternion.Euler (value.x, value.y, value.z); }
		}

		public Vector3 forward {
			get { return rotation * Vector3.forward; }
			set { rotation = Quaternion.LookRotation (value); }
		}

		public Vector3 right {
			get { return rotation * Vector3.right; }
		}

		public void Translate (float x, float y, float z)
		{
			position += rotation * new Vector3 (x, y, z);
		}

		public void Rotate (Vector3 eulerAngles)
		{
			rotation = rotation * Quaternion.Euler (eulerAngles.x, eulerAngles.y, eulerAngles.z);
		}
	}

	public class SerializeField : Attribute
	{
	}

	public class ExecuteInEditMode : Attribute
	{
	}

	public class RequireComponent : Attribute
	{
		public RequireComponent (Type type)
		{
		}
	}
}
