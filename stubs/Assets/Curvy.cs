// Stand-in for the parts of a store asset's spline engine that src/FluffyUnderware/Curvy uses but
// doesn't hold. The spline engine itself is not rebuilt: CurvySpline is only switched off and on.
using System;
using System.Diagnostics;
using UnityEngine;

public class CurvySpline : MonoBehaviour
{
}

namespace FluffyUnderware.Curvy
{
	public class LabelAttribute : Attribute
	{
		public string Tooltip { get; set; }
	}

	public enum CurvyUpdateMethod
	{
		Update,
		LateUpdate,
		FixedUpdate
	}
}

namespace FluffyUnderware.Curvy.Utils
{
	public static class CurvyUtility
	{
		static Stopwatch clock;

		public static float DeltaTime { get; private set; }

		/// <summary>
		/// Sets DeltaTime to the real seconds since the previous call, 0 the first time.
		/// </summary>
		public static void SetEditorTiming ()
		{
			DeltaTime = clock == null ? 0 : (float)clock.Elapsed.TotalSeconds;
			clock = Stopwatch.StartNew ();
		}
	}
}
