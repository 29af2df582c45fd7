using UnityEngine;
using UnityEngine.UI;

public class timescript : MonoBehaviour {
    public GameObject timeup;
	public Text  text;
	/// <summary>
	/// Seconds; 300 is five minutes unless set in the Inspector.
	/// </summary>
	public float timeLeft = 300.0f;

	// Use this for initialization
	void Start () {
      
	}
	
	// Update is called once per frame
	void Update () {
		timeLeft -= Time.deltaTime;
		text.text = "Time Left:" + Mathf.Round (timeLeft);
        // Warning shows below five seconds; GameOver loads once past zero.
        if (timeLeft < 5)
        {            timeup.SetActive (true);        }
		if(timeLeft < 0){
            Application.LoadLevel("GameOver");}
    }

}
