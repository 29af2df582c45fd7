/*
 * Shows an ad when the screen starts and provides buttons that, after a five-second loading panel,
 * go to the main menu, character selection or level selection, plus a button that opens an
 * external page.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using UnityEngine.Advertisements;

public class gamecomplete : MonoBehaviour {
	public GameObject loading;
	// Use this for initialization
	void Start () {
		// unityAd counts visits (0 when unset) and is incremented either way; values 0, 3, 6 use
		// AdsManager, while 1, 2, 4, 5 use Unity Ads.
		if (PlayerPrefs.GetInt ("unityAd") % 3 == 0) {
			PlayerPrefs.SetInt ("unityAd", PlayerPrefs.GetInt ("unityAd") + 1);
			AdsManager.ShowGameStateAd (eGameStates.GAMEPLAY);
		} else {
			PlayerPrefs.SetInt ("unityAd", PlayerPrefs.GetInt ("unityAd") + 1);
			StartCoroutine (ShowAd());
		}
	}
	// Update is called once per frame
	void Update () {
	}
	public void home(){
		Invoke ("main", 5);
		Invoke ("loadingdeactive", 5.1f);
		loading.SetActive (true);
	}
	//scene navigation
	public void main()  {
		SceneManager.LoadScene("mainmenu");
	}
	public void replay(){
		Invoke ("player", 5);
		Invoke ("loadingdeactive", 5.1f);
		loading.SetActive (true);
	}
	public void player(){
		SceneManager.LoadScene("CharacterSelection");
	}
	public void missions(){
		Invoke ("levelselect", 5);
		Invoke ("loadingdeactive", 5.1f);
		loading.SetActive (true);
	}
	public void levelselect(){
		SceneManager.LoadScene("LevelSelection");
	}
	public void likeus(){
		Application.OpenURL ("https://www.facebook.com/examplestudio/");
	}
	public void loadingdeactive(){
		loading.SetActive (false);
	}
	//unity ads
	IEnumerator ShowAd() {   
		// Polls once per frame until Unity Ads is ready, then shows the ad.
		while (!Advertisement.IsReady()) {
			yield return null;
		}   
		Advertisement.Show();
	}
}
