// Stand-in for the AdMob plug-in, which can't be had here: an interstitial is ready after
// loadInterstitial until it is shown; each show, load and banner call writes one console line.
using System;

namespace admob
{
	public class Admob
	{
		static readonly Admob instance = new Admob ();
		bool loaded;

		public static Admob Instance ()
		{
			return instance;
		}

		public bool isInterstitialReady ()
		{
			return loaded;
		}

		public void showInterstitial ()
		{
			Console.WriteLine ("ad: AdMob.showInterstitial()");
			loaded = false;
		}

		public void loadInterstitial ()
		{
			Console.WriteLine ("ad: AdMob.loadInterstitial()");
			loaded = true;
		}

		public void showNativeBannerRelative (AdSize size, int position, int marginY, string adUnitId, string name)
		{
			Console.WriteLine ("ad: AdMob.showNativeBannerRelative(" + size.width + "x" + size.height + ", " + position + ", " + marginY + ", " + adUnitId + ", " + name + ")");
		}

		public void removeNativeBanner (string name)
		{
			Console.WriteLine ("ad: AdMob.removeNativeBanner(" + name + ")");
		}
	}

	public class AdSize
	{
		internal readonly int width, height;

		public AdSize (int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public static class AdPosition
	{
		public const int MIDDLE_RIGHT = 5;
	}
}
