// Stand-in for the Unity engine, which is not rebuilt here: the host's frame loop, which calls the
// scripts' lifecycle methods, pending Invokes, coroutines and Destroys in the engine's order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class FrameLoop
	{
		internal const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		const double Slack = 1e-5;
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		static readonly List<(MonoBehaviour owner, string method, double due)> invokes = new List<(MonoBehaviour, string, double)> ();
		static readonly List<(MonoBehaviour owner, IEnumerator routine, int frame)> routines = new List<(MonoBehaviour, IEnumerator, int)> ();
		static readonly List<(Object target, double due)> destroys = new List<(Object, double)> ();
		static double time, fixedTime;
		/// <summary>The frame being run, or between frames the next one.</summary>
		static int frame;

		/// <summary>
		/// Empties the scene, its pending Invokes, coroutines and Destroys, and starts the clock and the
		/// prefs afresh, as a new start of the host would.
		/// </summary>
		public static void Clear ()
		{
			objects.Clear ();
			invokes.Clear ();
			routines.Clear ();
			destroys.Clear ();
			PlayerPrefs.values.Clear ();
			SceneManagement.SceneManager.active = "";
			time = fixedTime = 0;
			Time.time = Time.deltaTime = 0;
			Time.timeScale = 1;
		}

		/// <summary>
		/// Runs that many frames of that length in seconds; Time.timeScale scales each of them.
		/// </summary>
		public static void Run (int frames, float frameLength)
		{
			for (int i = 0; i < frames; i++)
				Step (frameLength);
		}

		static void Step (float frameLength)
		{
			Time.deltaTime = frameLength * Time.timeScale;
			time += Time.deltaTime;
			Time.time = (float)time;
			foreach (Component component in Live ())
				if (!component.awoken && component.gameObject.activeSelf) {
					component.awoken = true;
					Call (component, "Awake");
				}
			foreach (Component component in Live ())
				if (!component.started && Enabled (component)) {
					component.started = true;
					Call (component, "Start");
				}
			for (fixedTime += Time.deltaTime; fixedTime >= Time.fixedDeltaTime - Slack; fixedTime -= Time.fixedDeltaTime)
				Each ("FixedUpdate");
			Each ("Update");
			foreach (var pending in invokes.Where (i => i.due <= time + Slack).OrderBy (i => i.due).ToList ()) {
				invokes.Remove (pending);
				if (pending.owner)
					Call (pending.owner, pending.method);
			}
			foreach (var pending in routines.Where (r => r.frame <= frame).ToList ()) {
				routines.Remove (pending);
				if (pending.owner)
					Resume (pending.owner, pending.routine);
			}
			Each ("LateUpdate");
			foreach (var pending in destroys.Where (d => d.due <= time + Slack).ToList ()) {
				destroys.Remove (pending);
				Kill (pending.target);
			}
			frame++;
		}

		static Component[] Live ()
		{
			return objects.ToArray ().SelectMany (o => o.components.ToArray ()).ToArray ();
		}

		static bool Enabled (Component component)
		{
			return component && component.gameObject.activeSelf && component is Behaviour behaviour && behaviour.enabled;
		}

		static void Each (string method)
		{
			foreach (Component component in Live ())
				if (component.started && Enabled (component))
					Call (component, method);
		}

		static void Call (Component component, string method)
		{
			var info = component.GetType ().GetMethod (method, Flags, null, Type.EmptyTypes, null);
			if (info != null)
				Call (component, info, null);
		}

		internal static void Call (Component component, MethodInfo method, object[] args)
		{
			try {
				method.Invoke (component, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			}
		}

		internal static void Invoke (MonoBehaviour owner, string method, float seconds)
		{
			invokes.Add ((owner, method, time + seconds));
		}

		/// <summary>
		/// Runs a coroutine to its next yield; a WaitForEndOfFrame resumes at this frame's end, anything
		/// else at the next frame's.
		/// </summary>
		internal static void Resume (MonoBehaviour owner, IEnumerator routine)
		{
			if (routine.MoveNext ())
				routines.Add ((owner, routine, routine.Current is WaitForEndOfFrame ? frame : frame + 1));
		}

		internal static void Destroy (Object target, float seconds)
		{
			destroys.Add ((target, time + seconds));
		}

		static void Kill (Object target)
		{
			target.destroyed = true;
			if (target is GameObject gameObject) {
				objects.Remove (gameObject);
				foreach (Component component in gameObject.components)
					component.destroyed = true;
			} else if (target is Component component)
				component.gameObject.components.Remove (component);
		}
	}
}
