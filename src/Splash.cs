/*
 * Waits five seconds after the splash scene starts, then loads mainmenu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Splash : MonoBehaviour {

    // Use this for initialization
    void Start () {
		Invoke ("image", 5);
    }
	public void image()
	{
		SceneManager.LoadScene ("mainmenu");
	}
}
