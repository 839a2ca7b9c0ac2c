using System;
using System.IO;
using System.Text.RegularExpressions;
using admob;
using Heyzap;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an emptied scene with timeScale 1 and no ad loaded, and reads the console.
/// </summary>
public abstract class SceneTest : IDisposable
{
	readonly TextWriter original = Console.Out;
	readonly StringWriter console = new StringWriter ();

	protected SceneTest ()
	{
		if (HZInterstitialAd.IsAvailable ())
			HZInterstitialAd.Show ();
		if (Admob.Instance ().isInterstitialReady ())
			Admob.Instance ().showInterstitial ();
		FrameLoop.Clear ();
		Console.SetOut (console);
	}

	public void Dispose ()
	{
		Console.SetOut (original);
	}

	protected string Output { get { return console.ToString (); } }

	protected int Count (string line)
	{
		return Regex.Matches (Output, Regex.Escape (line)).Count;
	}

	protected static void Run (float seconds)
	{
		FrameLoop.Run ((int)Math.Round (seconds / 0.02f), 0.02f);
	}

	protected static GameObject Obj (string name, bool active = true)
	{
		GameObject obj = new GameObject (name);
		obj.SetActive (active);
		return obj;
	}

	/// <summary>
	/// An object of the scene with the parts the scripts read off the objects they are given.
	/// </summary>
	protected static GameObject Part (string name, bool active = true)
	{
		GameObject obj = Obj (name, active);
		obj.AddComponent<Image> ();
		obj.AddComponent<Button> ();
		obj.AddComponent<Animator> ();
		obj.AddComponent<Animation> ();
		obj.AddComponent<AudioSource> ();
		obj.AddComponent<RCCCarControllerV2> ();
		obj.AddComponent<Rigidbody> ();
		return obj;
	}

	/// <summary>
	/// A component on its own object, each unset GameObject field joined to a part of that name.
	/// </summary>
	protected static T Add<T> () where T : Component, new()
	{
		T component = Obj (typeof (T).Name).AddComponent<T> ();
		foreach (var field in typeof (T).GetFields ())
			if (field.FieldType == typeof (GameObject) && field.GetValue (component) == null)
				field.SetValue (component, Part (field.Name));
		return component;
	}

	protected static GameObject Field (object component, string name)
	{
		return (GameObject)component.GetType ().GetField (name).GetValue (component);
	}

	protected static void Touch (Component trigger, string tag, string message = "OnTriggerEnter")
	{
		GameObject other = Obj ("Other");
		other.tag = tag;
		trigger.gameObject.SendMessage (message, other.AddComponent<BoxCollider> ());
	}

	protected static bool Driven (GameObject lifter)
	{
		return lifter.GetComponent<RCCCarControllerV2> ().enabled && !lifter.GetComponent<Rigidbody> ().isKinematic;
	}

	protected static bool Stopped (GameObject lifter)
	{
		return !lifter.GetComponent<RCCCarControllerV2> ().enabled && lifter.GetComponent<Rigidbody> ().isKinematic;
	}
}
