using UnityEngine;

public class playerlevel8 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Writes the value Level checks for lev9, unlocking the level 9 button.
		PlayerPrefs.SetInt ("lev9", 9);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
