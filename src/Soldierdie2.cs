/*
 * Lowers a soldier's health by 50 per bullet collision from 100, so the second hit kills. That hit
 * plays the death clip, shows blood, hides fire and raises the shared kills.killcount, and the
 * whole soldier is hidden four seconds later. At six kills, done appears and audios is switched
 * off.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class Soldierdie2 : MonoBehaviour {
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
				StartCoroutine(SoldierDisappear());
				Fire.gameObject.SetActive(false);
				// The kill is counted before SetCountText reads the counter, so the text and the
				// threshold check already include this kill.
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
		if(kills.killcount >= 6)
		{
			done.SetActive(true);
            audios.SetActive(false);
        }
        
    }

	/// <summary>
	/// This still runs on the killing hit, setting the scale to 0/100 = 0 after healthDisapper has
	/// been hidden.
	/// </summary>
	void UpdateHealthbar()
	{
		float ratio = Enemy/maxHitpoint;
		currentHealthbar.rectTransform.localScale = new Vector3(ratio,1,1);
	}

	 
}
