using UnityEngine;

public class playerlevel1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Writes the value Level checks for lev2, unlocking the level 2 button.
		PlayerPrefs.SetInt ("lev2", 2);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
