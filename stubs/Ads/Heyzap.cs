// Stand-in for the Heyzap ad SDK, which can't be had here: an interstitial is ready after Fetch until
// it is shown; each show and fetch writes one console line.
using System;

namespace Heyzap
{
	public static class HZInterstitialAd
	{
		static bool fetched;

		public static bool IsAvailable ()
		{
			return fetched;
		}

		public static void Show ()
		{
			Console.WriteLine ("ad: Heyzap.Show()");
			fetched = false;
		}

		public static void Fetch ()
		{
			Console.WriteLine ("ad: Heyzap.Fetch()");
			fetched = true;
		}
	}
}
