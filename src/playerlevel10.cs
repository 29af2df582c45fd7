using UnityEngine;

public class playerlevel10 : MonoBehaviour {


	// Use this for initialization
	void Start () {
		// Unlocks Level11, which only Level22222 checks, since Level stops at lev10.
		PlayerPrefs.SetInt ("lev11", 11);
	}

	// Update is called once per frame
	void Update () {

	}
}
