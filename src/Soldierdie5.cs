/*
 * Keeps health for one enemy soldier; when it dies it increments the shared kills.killcount and,
 * from six kills on, activates the done object and deactivates the audios object.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Soldierdie5 : MonoBehaviour
{
    public GameObject audios;      
    public int Enemy;
	public Text killText;
	private int health;
	public GameObject healthDisapper;
	public Image currentHealthbar;
	public GameObject CompleteSoldier;
	public GameObject Soldier;
	public GameObject Blood;
	public GameObject Fire;
	public GameObject done;
	private float maxHitpoint = 100f;

	// Use this for initialization
	void Start () {
		Enemy = 100;
		// Shared static reset: any soldier's Start zeroes the count for all of them.
		kills.killcount = 0;
	}
	// Update is called once per frame
	void Update () {

	}
	void OnCollisionEnter(Collision collision){
		if(collision.gameObject.tag == "bullet") {
			Enemy -= 50;
            // 100 minus 50 per bullet reaches 0 only on the second hit, so one kill is counted per
            // soldier.
            if (Enemy == 0)         {
				healthDisapper.SetActive (false);
				Soldier.GetComponent<Animation> ().Play ("Daying_on_belt");
				Blood.gameObject.SetActive (true);
				StartCoroutine(SoldierDisappear ());
				Fire.gameObject.SetActive (false);
				kills.killcount ++;
				SetCountText ();
				Debug.Log ("Hit");}
			UpdateHealthbar ();}
	}
	IEnumerator SoldierDisappear(){
		// WaitForSeconds follows scaled time, so a paused game delays the removal.
		yield return new WaitForSeconds (4);
		CompleteSoldier.gameObject.SetActive (false);
	}
	void SetCountText () {
		killText.text = "kills: "+ kills.killcount.ToString ();
		if (kills.killcount >=6) {
			done.SetActive (true);
			audios.SetActive (false);
		}
	}
	void UpdateHealthbar(){
		float ratio = Enemy / maxHitpoint;
		currentHealthbar.rectTransform.localScale = new Vector3 (ratio, 1, 1);}
}
