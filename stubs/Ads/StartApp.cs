// Stand-in for the StartApp ad SDK, which can't be had here: each show and load writes one console line.
using System;

namespace StartApp
{
	public static class StartAppWrapper
	{
		public static void showAd ()
		{
			Console.WriteLine ("ad: StartApp.showAd()");
		}

		public static void loadAd ()
		{
			Console.WriteLine ("ad: StartApp.loadAd()");
		}
	}
}
