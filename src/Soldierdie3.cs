/*
 * Handles bullets hitting a soldier with 100 health, removing 50 each time, so the second hit
 * plays its death, shows blood, hides fire and counts the kill in the shared kills.killcount. The
 * soldier object is disabled four seconds later, and at five kills done is shown and audios
 * disabled.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;


public class Soldierdie3 : MonoBehaviour {
	public GameObject audios;
	public int Enemy;
	public Text killText;
	int health;
	public GameObject healthDisapper;
	public Image currentHealthbar;
	public GameObject CompleteSoldier;
	public GameObject Soldier;
	public GameObject Blood;
	public GameObject Fire;
	public GameObject done;
	float maxHitpoint = 100f;

	// Use this for initialization
	void Start () {
		Enemy = 100;
		kills.killcount = 0;
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.tag == "bullet")
		{
			
			Enemy -= 50;
			if (Enemy == 0)
			{
                
                healthDisapper.SetActive(false);
				Soldier.GetComponent<Animation>().Play("Daying_on_belt");
				Blood.gameObject.SetActive(true);
				// The coroutine waits four seconds so the death animation can play before
				// CompleteSoldier is deactivated.
				StartCoroutine(SoldierDisappear());
				Fire.gameObject.SetActive(false);
				kills.killcount++;
                SetCountText();
                Debug.Log("Hit");
            }

			UpdateHealthbar();
		}
	}

	IEnumerator SoldierDisappear()
	{
		yield return new WaitForSeconds(4);
		CompleteSoldier.gameObject.SetActive(false);
	}
	void SetCountText()
	{
		killText.text="kills: "+kills.killcount.ToString();
		if(kills.killcount >= 5)
		{
			done.SetActive(true);
            audios.SetActive(false);
        }
        
    }

	void UpdateHealthbar()
	{
		// After one hit the ratio is 50/100f = 0.5; after the killing hit it is 0.
		float ratio = Enemy/maxHitpoint;
		currentHealthbar.rectTransform.localScale = new Vector3(ratio,1,1);
	}

	 
}
