using UnityEngine;

public class playerlevel7 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Writes the value Level checks for lev8, unlocking the level 8 button.
		PlayerPrefs.SetInt ("lev8", 8);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
