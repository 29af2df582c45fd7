using UnityEngine;

public class playerlevel5 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Writes the value Level checks for lev6, unlocking the level 6 button.
		PlayerPrefs.SetInt ("lev6", 6);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
