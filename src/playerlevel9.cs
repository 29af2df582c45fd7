using UnityEngine;

public class playerlevel9 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Writes the value Level checks for lev10, unlocking the level 10 button.
		PlayerPrefs.SetInt ("lev10", 10);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
