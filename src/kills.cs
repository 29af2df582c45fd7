using UnityEngine;

public class kills : MonoBehaviour {
	/// <summary>
	/// Static, so shared by all soldier scripts and kept across scene loads.
	/// </summary>
	public static int killcount = 0;

	// Use this for initialization
	void Start () {
	
	}
	// Update is called once per frame
	void Update () {
	
	}
}
