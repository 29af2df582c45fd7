/*
 * Main menu handlers: starting play shows a loading overlay and loads character selection 5 s
 * later, while the settings panel toggles global audio on or off by swapping its icons.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class Mainmenu : MonoBehaviour {
	public GameObject sound;
	public GameObject soundon,soundoff,loading;
	// Use this for initialization
	void Start () {
		// The second argument enables Unity Ads test mode.
		Advertisement.Initialize ("YOUR_GAME_ID", true);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void play()
	{
		Invoke ("nextscene", 5f);
		Invoke ("loadingdeactive", 5.1f);
		loading.SetActive (true);
	}
	public void nextscene()
	{
		SceneManager.LoadScene ("CharacterSelection");
	}
	public void  loadingdeactive(){
		loading.SetActive (false);
	}
	public void settings()
	{
		sound.SetActive (true);
	}
	public void back()
	{
		sound.SetActive (false);
	}
	public void soundOn()
	{
		soundon.SetActive (true);
		soundoff.SetActive (false);
		// AudioListener.volume is global, and it is not stored in PlayerPrefs here.
		AudioListener.volume = 1;
	}
	public void soundOff()
	{
		soundon.SetActive (false);
		soundoff.SetActive (true);
		AudioListener.volume = 0;
	}
	public void moregames()
	{
		Application.OpenURL ("https://play.google.com/store/search?q=lorrazo&hl=en");
	}
	public void quit()
	{
		Application.Quit ();
	}
}
