using UnityEngine;

public class roter3 : MonoBehaviour {
    public GameObject centerpoint;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// 150 degrees per second around centerpoint: a full orbit every 2.4 seconds.
		transform.RotateAround(centerpoint.transform.position, Vector3.up , 150* Time.deltaTime);
	}
}
