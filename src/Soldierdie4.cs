/*
 * Tracks one enemy soldier's health and, when it dies, adds to the shared kills.killcount total;
 * reaching five kills activates done and deactivates audios.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Soldierdie4 : MonoBehaviour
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
		// Every soldier resets this shared static counter in Start, so counting begins from the
		// latest Start.
		kills.killcount = 0;
	}
	// Update is called once per frame
	void Update () {

	}
	void OnCollisionEnter(Collision collision){
		if(collision.gameObject.tag == "bullet") {
			Enemy -= 50;
            // Health falls 100, 50, 0 at 50 per bullet, so this branch runs on exactly the second
            // hit.
            if (Enemy == 0)      {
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
		yield return new WaitForSeconds (4);
		CompleteSoldier.gameObject.SetActive (false);
	}
	void SetCountText () {
		killText.text = "kills: "+ kills.killcount.ToString ();
		if (kills.killcount >=5) {
			done.SetActive (true);
			audios.SetActive (false);
		}
	}
	void UpdateHealthbar(){
		// An int over a float gives a fraction, e.g. 50 / 100f = 0.5 halves the bar.
		float ratio = Enemy / maxHitpoint;
		currentHealthbar.rectTransform.localScale = new Vector3 (ratio, 1, 1);}
}
