using UnityEngine.Advertisements;

/// <summary>
/// Shows the ad picked for a screen's game state; NONE shows none.
/// </summary>
public static class AdsManager {
	public static void ShowGameStateAd (eGameStates state) {
		if (state != eGameStates.NONE && Advertisement.IsReady ()) {
			Advertisement.Show ();
		}
	}
}
