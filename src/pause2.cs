/*
 * Pause menu for a level with four player controllers: pausing starts a Unity Ads wait, mutes
 * audio, shows the popup, sets timeScale to 0 and disables each controller, and resuming reverses
 * it. missions and home leave for another scene after restoring those global settings.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class pause2 : MonoBehaviour {
    public GameObject popup;
    /// <summary>
    /// Indices 0 to 3 are read directly, so four entries with FPSInputControllerMobile are
    /// required.
    /// </summary>
    public GameObject[] player;
    // Use this for initialization
    void Start () {}
	// Update is called once per frame
	void Update () {}
    //popup active
    public void pauses()
    {
		StartCoroutine (ShowAd());

		AudioListener.volume = 0;

        popup.SetActive(true);
        Time.timeScale = 0f;
        player[0].GetComponent<FPSInputControllerMobile>().enabled = false;
        player[1].GetComponent<FPSInputControllerMobile>().enabled = false;
        player[2].GetComponent<FPSInputControllerMobile>().enabled = false;
		player[3].GetComponent<FPSInputControllerMobile>().enabled = false;
    }
    //popup unactive
    public void continues()
    {
		AudioListener.volume = 1;

		// Stops a ShowAd still waiting for readiness, so the ad does not show after resuming.
		StopAllCoroutines ();
        popup.SetActive(false);
        Time.timeScale = 1f;
        player[0].GetComponent<FPSInputControllerMobile>().enabled = true;
        player[1].GetComponent<FPSInputControllerMobile>().enabled = true;
        player[2].GetComponent<FPSInputControllerMobile>().enabled = true;
		player[3].GetComponent<FPSInputControllerMobile>().enabled = true;
    }
	// scene navigation
    public void missions()
    {
		AudioListener.volume = 1;
        // timeScale and volume persist into the new scene, hence the resets around this load.
        SceneManager.LoadScene("LevelSelection");	
        Time.timeScale = 1f;
        player[0].GetComponent<FPSInputControllerMobile>().enabled = true;
        player[1].GetComponent<FPSInputControllerMobile>().enabled = true;
        player[2].GetComponent<FPSInputControllerMobile>().enabled = true;
		player[3].GetComponent<FPSInputControllerMobile>().enabled = true;
    }
	public void home()
	{
		AudioListener.volume = 1;
		SceneManager.LoadScene("mainmenu");   
		Time.timeScale = 1f;
		player[0].GetComponent<FPSInputControllerMobile>().enabled = true;
		player[1].GetComponent<FPSInputControllerMobile>().enabled = true;
		player[2].GetComponent<FPSInputControllerMobile>().enabled = true;
		player[3].GetComponent<FPSInputControllerMobile>().enabled = true;
	}
	//unity ads 
	IEnumerator ShowAd() {   
		// yield return null runs every frame regardless of timeScale, so polling continues while
		// paused.
		while (!Advertisement.IsReady ()) {  yield return null; }   Advertisement.Show ();      }
}
