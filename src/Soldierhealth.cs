/*
 * Tracks health for one rifle soldier: each collision with an object tagged exactly Bullet removes
 * 25 of 100 points and rescales the health bar, and death plays the animation, shows blood, hides
 * fire and the bar, then removes the soldier four seconds later. It keeps no kill count.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

//single enemy health checker script
public class Soldierhealth : MonoBehaviour
{
    public int RifelEnemy;
	int health;
	public GameObject healthDisapper;
	public Image crrentHealthbar;
	public GameObject CompleteSoldier;
	public GameObject Soldier;
	public GameObject Blood;
	public GameObject Fire;
	public Text countText;
	public Text scoreText;
	private float maxHitpoint = 100f;

	// Use this for initialization
	void Start () {
        RifelEnemy = 100;
	}
	// Update is called once per frame
	void Update () {

	}
	void OnCollisionEnter(Collision collision)
	{
		// The tag comparison is case-sensitive, so Bullet matches but bullet does not.
		if(collision.gameObject.tag == "Bullet") {
            RifelEnemy -= 25;
            // 100, 75, 50, 25, 0: the death branch runs on exactly the fourth hit.
            if (RifelEnemy == 0)             {
				healthDisapper.SetActive (false);
				Soldier.GetComponent<Animation> ().Play ("Daying_on_belt");
				Blood.gameObject.SetActive (true);
				StartCoroutine(SoldierDisappear ());
				Fire.gameObject.SetActive (false);
				Debug.Log ("Hit");}
			UpdateHealthbar ();}
	}
	//soldier disappear coroutine-4 seconds
	IEnumerator SoldierDisappear(){
		yield return new WaitForSeconds (4);
		CompleteSoldier.gameObject.SetActive (false);
	}
	//health-bar
	void UpdateHealthbar(){
		float ratio = RifelEnemy / maxHitpoint;
		crrentHealthbar.rectTransform.localScale = new Vector3 (ratio, 1, 1);}
}
