using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Any collider tagged Player entering this trigger loads the completion scene.
/// </summary>
public class FinalCollider : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter (Collider collision) {
		if (collision.gameObject.tag == "Player") {
			SceneManager.LoadScene ("complete");
			Debug.Log ("Done");
		}
	}
}
