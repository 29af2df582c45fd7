using UnityEngine;

public class playerlevel3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Writes the value Level checks for lev4, unlocking the level 4 button.
		PlayerPrefs.SetInt ("lev4", 4);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
