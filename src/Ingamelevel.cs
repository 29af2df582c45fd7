using UnityEngine;

public class Ingamelevel : MonoBehaviour {
	public GameObject[] levels;
	// Use this for initialization
	void Start () {
		for (int i = 0; i < levels.Length; i++) {
			levels [i].SetActive (false);
		}
		// Only the entry at the saved Levelnumber stays active; it must be below levels.Length,
		// and an unset key reads as 0.
		levels [PlayerPrefs.GetInt ("Levelnumber")].SetActive (true);

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
