using UnityEngine;

public class playerlevel6 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Writes the value Level checks for lev7, unlocking the level 7 button.
		PlayerPrefs.SetInt ("lev7", 7);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
