/*
 * Second level-select menu with eleven unlockable level buttons and three panels paged by next and
 * back buttons. Start enables a button when its key, such as lev11, equals its number, which is
 * the value stored by the matching playerlevel script. Choosing a level or going back shows
 * Loading and loads a scene by a delayed Invoke, with the overlay hidden 0.1 s after the load
 * call.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Level22222 : MonoBehaviour {
	public GameObject Loading;
	int score;
	public Text scoreText;
	public int Total;
	public Text TotalScore;
	public GameObject phase1,phase2,phase3;
	public GameObject next1,next2;
	public GameObject back2,back3;
	public Button Level2,Level3,Level4,Level5,Level6,Level7,Level8,Level9,Level10,Level11;

	// Use this for initialization
	void Start () {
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
		if (PlayerPrefs.GetInt ("lev11") == 11) {
			Level11.GetComponent<Button> ().interactable = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
	/// <summary>
	/// Saves the chosen index that Ingamelevel reads, then loads GamePlay at 5.9 s with Loading shown.
	/// </summary>
	public void level_start(int levelNumber)
	{
		PlayerPrefs.SetInt ("Levelnumber",levelNumber);
		Loading.SetActive (true);
		Invoke ("loadingdeactive", 6f);
		Invoke ("scene2", 5.9f);
	}
	public void back()
	{
		Loading.SetActive (true);
		Invoke ("loadingdeactive", 6f);
		// Same timing as level_start, but loads PlayerSelection instead.
		Invoke ("scene", 5.9f);
	}
	public void scene()
	{
		SceneManager.LoadScene ("PlayerSelection");
	}
	public void scene2()
	{
		SceneManager.LoadScene ("GamePlay");
	}
	public void  loadingdeactive()
	{
		Loading.SetActive (false);
	}
	public void nxt2 ()
	{
		// Moves from phase1 to phase2: next1 is swapped for next2, and back2 appears so the user
		// can return.
		phase1.SetActive (false);
		phase3.SetActive (false);
		phase2.SetActive (true);
		next1.SetActive (false);
		next2.SetActive (true);
		back2.SetActive (true);
	}
	public void nxt3()
	{
		phase2.SetActive (false);
		phase3.SetActive (true);
		phase1.SetActive (false);
		// next2 and back2 are not touched here, so they keep the visibility they had over phase2.
		back3.SetActive (true);

	}
	public void bck3()
	{
			// Undoes nxt3, restoring the phase2 layout that nxt2 produces and hiding back3.
			phase1.SetActive (false);
		phase3.SetActive (false);
		phase2.SetActive (true);
		next2.SetActive (true);
		back2.SetActive (true);
		back3.SetActive (false);
	}
	public void bck2()
	{
		// Restores phase1 with next1 and hides both back buttons; next2 is not changed here.
		phase1.SetActive (true);
		phase3.SetActive (false);
		phase2.SetActive (false);
		next1.SetActive (true);
		back2.SetActive (false);
		back3.SetActive (false);
	}
}
