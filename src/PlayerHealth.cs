/*
 * Tracks player health from hits: each collision with an object tagged emebullet removes 10
 * points, refreshes the text and bar, and plays a sound. Update watches the value to show the
 * blood overlay at 30 or less and to load GameOver once it reaches 0.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PlayerHealth : MonoBehaviour {
	private float maxHitpoint=100f;
	public AudioClip fire;
	public GameObject blood;
	public Image currentHealthbar;
	int health;
	public int Playerhealth=100;
	private bool GameOver;
	public Text Showhealth;
	float cachedY;
	float minXValue;
	float maxXValue;
	int currenthealth;
	int maxHealth;
	bool onCD;

	int Currenthealth{get{return currenthealth;}

		set{ currenthealth = value;
			showhealth ();
		}
	}

	// Use this for initialization
	void Start () {
		showhealth ();
		currenthealth = maxHealth;
		onCD = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (!GameOver && Playerhealth <= 0) {
			GameOver = true;
			// The flag makes this fire once; starting from 100, the tenth hit reaches 0 and the
			// scene loads 0.5 s later.
			Invoke ("Gameover", 0.5f);
		}
		if (!GameOver && Playerhealth <= 30) {
			blood.SetActive (true);
		}

	}
	 void OnCollisionEnter (Collision collision){
		if (collision.gameObject.tag == "emebullet") {
			if((!onCD)&&(currenthealth > 0))
			{
				currenthealth--;
			}
			Playerhealth -=10;
			showhealth ();
			AudioSource.PlayClipAtPoint(fire,transform.position);
			Debug.Log ("health");
		}
	}
	void Gameover()
	{
		SceneManager.LoadScene ("GameOver");
	}
	void showhealth(){
		Showhealth.text = "Health" + Playerhealth.ToString ();
		float xValue = MapValues (currenthealth, 0, maxHealth, minXValue, maxXValue);
		// Bar width is the fraction of 100, so 70 health gives a scale of 0.7.
		float calc_health = (Playerhealth/maxHitpoint);
		currentHealthbar.rectTransform.localScale = new Vector3(calc_health,1,1);
	}
	float MapValues(float x,float inMin,float inMax,float outMin,float outMax){
		return (x - inMin) * (outMax - outMin) / (inMax - inMin) + outMin;
	}
}
