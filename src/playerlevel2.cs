using UnityEngine;

public class playerlevel2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Writes the value Level checks for lev3, unlocking the level 3 button.
		PlayerPrefs.SetInt ("lev3", 3);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
