/*
 * Button handlers for the character selection screen. back and missions show the loading panel,
 * hide the soldier model, and schedule the mainmenu or LevelSelection scene load after five
 * seconds, hiding the loading panel a tenth of a second later; moreaction opens an external store
 * page.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class characterselect : MonoBehaviour {

    public GameObject loading;
    public GameObject soldier;
    // Use this for initialization
    void Start () {
	}
	// Update is called once per frame
	void Update () {
	}
	public void back(){
		Invoke ("main", 5);
		Invoke ("loadingdeactive", 5.1f);
		loading.SetActive (true);
		soldier.SetActive (false);
	}
    //scene navigation
    public void main()  {
        SceneManager.LoadScene("mainmenu");
    }
    public void moreaction(){
		Application.OpenURL ("https://play.google.com/store/search?q=examplestudio&hl=en");
	}
	public void missions(){
		Invoke ("levelselect", 5);
		Invoke ("loadingdeactive", 5.1f);
		loading.SetActive (true);
		soldier.SetActive (false);
	}
    public void levelselect(){
        SceneManager.LoadScene("LevelSelection");
	}
	public void loadingdeactive(){
		loading.SetActive (false);
	}
}
