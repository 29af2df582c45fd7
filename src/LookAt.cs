using UnityEngine;

public class LookAt : MonoBehaviour {
	public Transform target;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Turns this object to face target every frame, so target must be assigned.
		transform.LookAt (target);
			
	}
}
