/*
 * Pause menu for a level with six player controllers. pauses starts a Unity Ads coroutine, mutes
 * audio, shows the popup, freezes time and disables each controller; continues undoes all of this
 * and cancels a still-waiting ad. missions and home load another scene after restoring volume,
 * time scale and controllers. mapview and back toggle the minimap and its on/off buttons.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class pause : MonoBehaviour {
    public GameObject popup;
    /// <summary>
    /// Needs at least six entries, each carrying an FPSInputControllerMobile; indices 0 to 5 are
    /// used directly.
    /// </summary>
    public GameObject[] player;
	public GameObject map;
	public GameObject mapbuttonon;
	public GameObject mapbuttonoff;
	public GameObject canvas1;
	public GameObject canvas2;
	public GameObject sun;
	public GameObject[] hideGUI;
	public GameObject[] showGUI;
    void Start () {
	}
	// Update is called once per frame
	void Update () {
	}
    //popup active
    public void pauses()
    {        StartCoroutine (ShowAd());

		AudioListener.volume = 0;
        popup.SetActive(true);
        // A timeScale of 0 halts physics and scaled timers, but ShowAd's yield return null still
        // advances each frame, so the ad can appear while paused.
        Time.timeScale = 0f;
        player[0].GetComponent<FPSInputControllerMobile>().enabled = false;
		player[1].GetComponent<FPSInputControllerMobile>().enabled = false;
		player[2].GetComponent<FPSInputControllerMobile>().enabled = false;
		player[3].GetComponent<FPSInputControllerMobile>().enabled = false;
		player[4].GetComponent<FPSInputControllerMobile>().enabled = false;
		player[5].GetComponent<FPSInputControllerMobile>().enabled = false;
    }
    //popup unactive
    public void continues()
    {        AudioListener.volume = 1;

		// Cancels ShowAd if it is still waiting for an ad, so none pops up after resuming.
		StopAllCoroutines ();
        popup.SetActive(false);
        Time.timeScale = 1f;
        player[0].GetComponent<FPSInputControllerMobile>().enabled = true;
		player[1].GetComponent<FPSInputControllerMobile>().enabled = true;
		player[2].GetComponent<FPSInputControllerMobile>().enabled = true;
		player[3].GetComponent<FPSInputControllerMobile>().enabled = true;
		player[4].GetComponent<FPSInputControllerMobile>().enabled = true;
		player[5].GetComponent<FPSInputControllerMobile>().enabled = true;
    }
    //scene navigation
    public void missions()
    {
		// Volume and timeScale are global and outlive the scene, so they are reset here; otherwise
		// the loaded scene would start muted and frozen.
		AudioListener.volume = 1;

        // LoadScene does not end this method; the restore lines below still run.
        SceneManager.LoadScene("LevelSelection");	
        Time.timeScale = 1f;
        player[0].GetComponent<FPSInputControllerMobile>().enabled = true;
		player[1].GetComponent<FPSInputControllerMobile>().enabled = true;
		player[2].GetComponent<FPSInputControllerMobile>().enabled = true;
		player[3].GetComponent<FPSInputControllerMobile>().enabled = true;
		player[4].GetComponent<FPSInputControllerMobile>().enabled = true;
		player[5].GetComponent<FPSInputControllerMobile>().enabled = true;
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
		player[4].GetComponent<FPSInputControllerMobile>().enabled = true;
		player[5].GetComponent<FPSInputControllerMobile>().enabled = true;
	}
    //minimap view on and off
	public void mapview(){
		// Opens the minimap and swaps which toggle button is visible.
		map.SetActive (true);
		mapbuttonoff.SetActive (true);
		mapbuttonon.SetActive (false);
		foreach (GameObject guiObject in hideGUI) 
		{
		}
	}
	public void back(){
		map.SetActive (false);
		mapbuttonoff.SetActive (false);
		mapbuttonon.SetActive (true);
		// back also turns the sun object on, which mapview does not turn off.
		sun.SetActive (true);
		foreach (GameObject guiObject in hideGUI) 
		{
		}   
	}

	//unity ads 
	IEnumerator ShowAd() {   
		while (!Advertisement.IsReady ()) {  yield return null; }   Advertisement.Show ();  }
}
