/*
 * Gives a soldier hit points that bullets lower on collision. When they reach zero it plays the
 * death clip, shows blood, hides fire, counts the kill in the shared kills.killcount and hides the
 * whole soldier four seconds later. Health starts at 50, so one bullet kills, and five kills show
 * done.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;


public class Soldierdie : MonoBehaviour {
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
		// This overwrites any inspector value of Enemy, and each instance also zeroes the shared
		// kill count when it starts.
		Enemy = 50;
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
			// Equality, not <= 0: only the hit landing exactly on 0 counts a kill, and later
			// bullets push Enemy below zero without counting again.
			if (Enemy == 0)
			{
               
                healthDisapper.SetActive(false);
				Soldier.GetComponent<Animation>().Play("Daying_on_belt");
				Blood.gameObject.SetActive(true);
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
		killText.text="Kills: "+kills.killcount.ToString();
		if(kills.killcount>=5)
		{
			done.SetActive(true);
            audios.SetActive(false);
        }
        
    }

	void UpdateHealthbar()
	{
		// Enemy is promoted to float, so for example 50/100f = 0.5 halves the bar.
		float ratio = Enemy/maxHitpoint;
		currentHealthbar.rectTransform.localScale = new Vector3(ratio,1,1);
	}

	 
}
