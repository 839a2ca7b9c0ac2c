// Stand-in for the Unity Ads SDK, which can't be had here: nothing loads its ads, so it never has one
// ready; a show writes one console line.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool IsReady ()
		{
			return false;
		}

		public static void Show ()
		{
			Console.WriteLine ("ad: UnityAds.Show()");
		}
	}
}
