using UnityEngine;

public class Ingamelevel2 : MonoBehaviour {
	public GameObject[] levels2;
	// Use this for initialization
	void Start () {
		for (int i = 0; i < levels2.Length; i++) {
			levels2 [i].SetActive (false);
		}
		// Only the entry at the saved Levelnumber stays active; it must be below levels2.Length,
		// and an unset key reads as 0.
		levels2 [PlayerPrefs.GetInt ("Levelnumber")].SetActive (true);

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
