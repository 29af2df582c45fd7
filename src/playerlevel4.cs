using UnityEngine;

public class playerlevel4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Writes the value Level checks for lev5, unlocking the level 5 button.
		PlayerPrefs.SetInt ("lev5", 5);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
