/*
 * Wakes a group of placed soldiers when something enters this object's trigger volume. It plays
 * their firing animation, shows their guns, enables their LookAt components and switches on an
 * audio object. A Player tag alone triggers the first block on every instance. Each remaining
 * block pairs a tag (bullet, or Player in two cases) with an exact object name, and that name
 * decides how many array slots are used (one to five) and whether the hide object is switched off.
 * All state lives in the inspector-filled arrays, whose indices line up soldier by soldier.
 */
using UnityEngine;

public class SoldierActive : MonoBehaviour {
	/// <summary>
	/// Enabled by every block once any condition matches; no code here disables it again.
	/// </summary>
	public GameObject audios;
	/// <summary>
	/// Deactivated by each bullet block up to 'SoldierActive1 7'; the Player blocks and every block
	/// from 'SoldierActive2 8' on leave it as it is.
	/// </summary>
	public GameObject hide;
	/// <summary>
	/// Soldiers whose Animation component plays the 'Fire_standing' clip; entry i belongs to the
	/// same soldier as gunactive[i] and lookat[i], so the three arrays must be filled in the same
	/// order.
	/// </summary>
	public GameObject[] allactive;
    /// <summary>
    /// Guns made visible when the matching soldier starts firing; a block that reads index n needs
    /// at least n+1 entries here, or it throws IndexOutOfRangeException, which skips the rest of
    /// that block and every block after it.
    /// </summary>
    public GameObject[] gunactive;
    /// <summary>
    /// Objects that each hold a LookAt component to be enabled; the 'SoldierActive3' bullet block
    /// is the only block that enables none, so its soldiers fire without it.
    /// </summary>
    public GameObject[] lookat;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// Unity calls this each time another collider starts overlapping this trigger, which needs a
    /// trigger collider here and a Rigidbody on one side. The tests are independent ifs, so every
    /// block whose tag and name match runs for the same entry, and a second entry replays the whole
    /// activation.
    /// </summary>
    void OnTriggerEnter(Collider collision)
    {
        // This test ignores the object's name, so every instance wakes soldiers 0 and 1 when the
        // Player enters, without touching hide; on 'SoldierActive2 7' and 'SoldierActive1 8' the
        // named Player blocks below then repeat the same steps.
        if (collision.gameObject.tag == "Player")
        {
            
                // Each entry needs an Animation component; without one the call throws, leaving
                // the gun, LookAt and audio steps of this block undone.
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                // Soldier 1 repeats the steps of soldier 0; the order between them only matters if
                // one of them throws.
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                // Only the enabled flag is set; each lookat entry must carry a LookAt component or
                // this assignment throws.
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
               
                // Every block logs the same 'Active' text, so a Player entry on 'SoldierActive2 7'
                // prints it twice.
                Debug.Log("Active");
            

        }
        // Bullet blocks match the exact GameObject name, spaces and digits included. For example,
        // a bullet entering 'SoldierActive3 2' fails the Player test and every other name test, so
        // only the four-soldier block below runs. Renaming an object in the scene means none of
        // its named blocks run.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive")
        {

                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                // Unlike the generic Player block, this bullet block switches hide off.
                hide.SetActive(false);
                audios.SetActive(true);
                Debug.Log("Active");

        }

        // Wakes three soldiers, indices 0 to 2, and enables all three LookAt components.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive2")
        {
           
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                allactive[2].GetComponent<Animation>().Play("Fire_standing");
                gunactive[2].gameObject.SetActive(true);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                lookat[2].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                hide.SetActive(false);
                Debug.Log("Active");

        }

        // Wakes soldiers 0 to 2 without enabling any LookAt, so lookat may be empty on this
        // object; hide goes off before the audio starts.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive3")
        {
           
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                allactive[2].GetComponent<Animation>().Play("Fire_standing");
                gunactive[2].gameObject.SetActive(true);
                hide.SetActive(false);
                audios.SetActive(true);
                Debug.Log("Active");
            
        }

        // Two-soldier block; arrays longer than two are fine because only indices 0 and 1 are
        // read.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive2 2")
        {
           
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                hide.SetActive(false);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }

        // Four soldiers: animations and guns are set for indices 0 to 3 first, then hide goes off,
        // then the four LookAt components are enabled.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive3 2")
        {
         
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                allactive[2].GetComponent<Animation>().Play("Fire_standing");
                gunactive[2].gameObject.SetActive(true);
                allactive[3].GetComponent<Animation>().Play("Fire_standing");
                gunactive[3].gameObject.SetActive(true);
                hide.SetActive(false);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                lookat[2].GetComponent<LookAt>().enabled = true;
                lookat[3].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }

        // Same two-soldier pattern as the base name, keyed to this object name.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive1 3")
        {
            
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                hide.SetActive(false);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }

        // Three soldiers here, so every array needs index 2 even though the neighbouring blocks
        // use only two.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive2 3")
        {
         
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                allactive[2].GetComponent<Animation>().Play("Fire_standing");
                gunactive[2].gameObject.SetActive(true);
                hide.SetActive(false);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                lookat[2].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }

        // Logs before enabling audio, the reverse of the other blocks; because both happen in the
        // same call, the order has no visible effect.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive1 4")
        {
          
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                hide.SetActive(false);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                Debug.Log("Active");
                audios.SetActive(true);
            
        }

        // Two soldiers, the same as 'SoldierActive1 4'; among the names ending in 4, only
        // 'SoldierActive3 4' differs.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive2 4")
        {
         
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                hide.SetActive(false);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }

        // The only block that wakes a single soldier: just index 0 of each array is read.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive3 4")
        {
           
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                hide.SetActive(false);
                lookat[0].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }

        // The names ending in 5 each wake two soldiers with the same steps; only the name decides
        // which instance runs.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive1 5")
        {
           
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                hide.SetActive(false);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }

        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive2 5")
        {
           
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                hide.SetActive(false);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }

        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive3 5")
        {
           
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                hide.SetActive(false);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }
        // Despite the different number, this behaves exactly like the other names ending in 5.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive4 5")
        {
           
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                hide.SetActive(false);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }
        // The names ending in 6 follow the same two-soldier pattern as those ending in 5.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive1 6")
        {
            
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                hide.SetActive(false);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }

        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive2 6")
        {
          
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                hide.SetActive(false);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }

        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive3 6")
        {
           
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                hide.SetActive(false);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }

        // Last of the names ending in 6, with the same two-soldier steps.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive4 6")
        {
         
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                hide.SetActive(false);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            

        }
        // Five soldiers, the largest group, so each array needs five entries; if one is short, the
        // soldiers before the missing index are already firing when the exception ends the call.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive1 7")
        {
           
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                allactive[2].GetComponent<Animation>().Play("Fire_standing");
                gunactive[2].gameObject.SetActive(true);
                allactive[3].GetComponent<Animation>().Play("Fire_standing");
                gunactive[3].gameObject.SetActive(true);
                allactive[4].GetComponent<Animation>().Play("Fire_standing");
                gunactive[4].gameObject.SetActive(true);
                hide.SetActive(false);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                lookat[2].GetComponent<LookAt>().enabled = true;
                lookat[3].GetComponent<LookAt>().enabled = true;
                lookat[4].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }

        // Player rather than bullet: the generic Player block above has already run for this
        // object with the same two soldiers, so this block repeats that work; neither block
        // touches hide.
        if (collision.gameObject.tag == "Player" && transform.name.ToString() == "SoldierActive2 7")
        {
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            

        }

        // Same duplication as the previous block, here for 'SoldierActive1 8'.
        if (collision.gameObject.tag == "Player" && transform.name.ToString() == "SoldierActive1 8")
        {
          
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }

        // From this block on nothing touches hide, so on these objects it stays in whatever state
        // the scene gave it.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive2 8")
        {
         
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }

        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive3 8")
        {
          
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }

        // Three soldiers with LookAt enabled, and hide left alone.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive1 9")
        {
          
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                allactive[2].GetComponent<Animation>().Play("Fire_standing");
                gunactive[2].gameObject.SetActive(true);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                lookat[2].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }

        // Two soldiers; hide is left alone, as in the other blocks from here on.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive1 10")
        {
          
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }
        // Three soldiers, with the same steps as the block for 'SoldierActive1 9'.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive2 10")
        {
        
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                allactive[2].GetComponent<Animation>().Play("Fire_standing");
                gunactive[2].gameObject.SetActive(true);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                lookat[2].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }
        // Three soldiers: allactive, gunactive and lookat each need at least three entries.
        if (collision.gameObject.tag == "bullet" && transform.name.ToString() == "SoldierActive3 10")
        {
        
                allactive[0].GetComponent<Animation>().Play("Fire_standing");
                gunactive[0].gameObject.SetActive(true);
                allactive[1].GetComponent<Animation>().Play("Fire_standing");
                gunactive[1].gameObject.SetActive(true);
                allactive[2].GetComponent<Animation>().Play("Fire_standing");
                gunactive[2].gameObject.SetActive(true);
                lookat[0].GetComponent<LookAt>().enabled = true;
                lookat[1].GetComponent<LookAt>().enabled = true;
                lookat[2].GetComponent<LookAt>().enabled = true;
                audios.SetActive(true);
                Debug.Log("Active");
            
        }
    }
}
