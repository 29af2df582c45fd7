using UnityEngine;

public class dooranim : MonoBehaviour {
    public Animator door;
    public GameObject lighteffect;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
	//door animation and light setactive false
	void OnTriggerEnter(Collider col){
		// Only the Player tag opens the door; the log below runs for any collider.
		if (col.gameObject.tag == "Player") {
			door.enabled = true;
			lighteffect.SetActive (false);
		}
		Debug.Log ("animation");
	}
}
