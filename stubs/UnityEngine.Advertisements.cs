// Stand-in for the Unity Ads API, an ad service: nothing is fetched or shown; Show logs one line.
namespace UnityEngine.Advertisements {
	public static class Advertisement {
		public static bool isInitialized { get; set; }
		public static bool testMode { get; private set; }
		public static void Initialize (string gameId, bool testMode) {
			isInitialized = true;
			Advertisement.testMode = testMode;
		}
		public static bool IsReady () { return isInitialized; }
		public static void Show () { Debug.Log ("Advertisement.Show"); }
	}
}
