// Stand-in for the Vungle ad SDK, which can't be had here: nothing loads its ads, so it never has one
// ready; a play writes one console line.
using System;

public static class Vungle
{
	public static bool isAdvertAvailable (string placementId)
	{
		return false;
	}

	public static void playAd (string placementId)
	{
		Console.WriteLine ("ad: Vungle.playAd(" + placementId + ")");
	}
}
