// Stand-in for the Heyzap ad service.
namespace Heyzap {
	public static class HeyzapAds {
		public const int FLAG_NO_OPTIONS = 0;
		/// <summary>
		/// Empty here; the real SDK starts its ad service.
		/// </summary>
		public static void Start (string publisherId, int flags) {}
	}

	public static class HZInterstitialAd {
		static bool fetched;
		public static int shown;
		public static void fetch () { fetched = true; }
		public static bool IsAvailable () { return fetched; }
		public static void Show () { fetched = false; shown++; System.Console.WriteLine ("interstitial ad shown"); }
	}
}
