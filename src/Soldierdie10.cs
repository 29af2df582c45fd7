/*
 * Tracks a soldier's hit points and, on the killing bullet, plays its death, adds to the shared
 * kills.killcount and hides the soldier four seconds later. Health starts at 100 and each bullet
 * removes 50, so the soldier dies on the second hit; ten kills activate done and switch off
 * audios.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class Soldierdie10 : MonoBehaviour {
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
			
			// Trace: the first bullet takes Enemy from 100 to 50 and the bar to 0.5; the second
			// takes it from 50 to 0, which runs the death branch once.
			Enemy -= 50;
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
		killText.text="kills: "+kills.killcount.ToString();
		// The test is >=, so kill counts past ten simply re-activate done and re-disable audios.
		if(kills.killcount >= 10)
		{
			done.SetActive(true);
            audios.SetActive(false);
        }
        
    }

	void UpdateHealthbar()
	{
		float ratio = Enemy/maxHitpoint;
		currentHealthbar.rectTransform.localScale = new Vector3(ratio,1,1);
	}

	 
}
