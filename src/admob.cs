using UnityEngine;

public class admob : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Requests the main-menu ad as soon as this object starts.
		AdsManager.ShowGameStateAd (eGameStates.MAINMENU);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
