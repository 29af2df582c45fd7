/*
 * Level-select menu: on start it unlocks each level button whose PlayerPrefs key holds the
 * expected number, and its button handlers store the chosen level index, show the loading overlay
 * and load a scene after a delay through Invoke. Screen paging swaps two panels, and every delayed
 * step is called by method name, so these method names must match the strings passed to Invoke.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Level : MonoBehaviour {
	public GameObject one, two,loading;
	int sub;
	public Button Level2,Level3,Level4,Level5,Level6,Level7,Level8,Level9,Level10;
	// Use this for initialization
	void Start () {
		// A key that was never written reads as 0, so the button keeps its inspector state;
		// playerlevel1 stores 2 under lev2, which unlocks Level2 here.
		if (PlayerPrefs.GetInt ("lev2") == 2) {
			Level2.GetComponent<Button> ().interactable = true;
		}
		if (PlayerPrefs.GetInt ("lev3") == 3) {
			Level3.GetComponent<Button> ().interactable = true;
		}
		if (PlayerPrefs.GetInt ("lev4") == 4) {
			Level4.GetComponent<Button> ().interactable = true;
		}
		if (PlayerPrefs.GetInt ("lev5") == 5) {
			Level5.GetComponent<Button> ().interactable = true;
		}
		if (PlayerPrefs.GetInt ("lev6") == 6) {
			Level6.GetComponent<Button> ().interactable = true;
		}
		if (PlayerPrefs.GetInt ("lev7") == 7) {
			Level7.GetComponent<Button> ().interactable = true;
		}
		if (PlayerPrefs.GetInt ("lev8") == 8) {
			Level8.GetComponent<Button> ().interactable = true;
		}
		if (PlayerPrefs.GetInt ("lev9") == 9) {
			Level9.GetComponent<Button> ().interactable = true;
		}
		if (PlayerPrefs.GetInt ("lev10") == 10) {
			Level10.GetComponent<Button> ().interactable = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void level_start(int levelNumber)
	{
		// Ingamelevel later uses this value as an index into its levels array.
		PlayerPrefs.SetInt ("Levelnumber",levelNumber);
		Invoke ("game1", 5f);
		Invoke ("loadingdeactive", 5.1f);
		loading.SetActive (true);
	}
	public void level_start2(int levelNumber)
	{
		PlayerPrefs.SetInt ("Levelnumber",levelNumber);
		Invoke ("game2", 5f);
		Invoke ("loadingdeactive", 5.1f);
		loading.SetActive (true);
	}
	public void game1()
	{
		SceneManager.LoadScene ("GamePlay");
	}
	public void game2()
	{
		SceneManager.LoadScene ("GamePlay");
	}
	public void next()
	{
		Invoke ("screennext", 0f);
		Invoke ("loadingdeactive", 0.1f);
		loading.SetActive (true);
	}
	public void back()
	{
		Invoke ("screenback", 2f);
		Invoke ("loadingdeactive", 2.1f);
		// main loads the menu scene at the same moment the overlay is hidden.
		Invoke ("main", 2.1f);
		loading.SetActive (true);
	}
	public void main()
	{
		SceneManager.LoadScene ("mainmenu");
	}
	public void screennext()
	{
		one.SetActive (false);
		two.SetActive (true);
	}
	public void screenback()
	{
		one.SetActive (true);
		two.SetActive (false);
	}
	public void  loadingdeactive(){
		loading.SetActive (false);
	}
}
