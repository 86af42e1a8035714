/*
 * Turns on a fly object for each of levels 32 to 37, based on saved progress. Main loads
 * SavedLevel32 to SavedLevel37 into the levelReached fields. Update checks them every frame: when
 * a field equals its level number, it activates the matching fly object and hides that level's
 * unlocked object.
 */
using UnityEngine;

public class Getinlocker : MonoBehaviour 
{
		
	public GameObject fly1;
	
	public GameObject fly2;
	
	public GameObject fly3;
	
	public GameObject fly4;
	
	public GameObject fly5;
	
	public GameObject fly6;
	
	public GameObject fly7;

	public GameObject level32Unlocked;
	
	public GameObject level33Unlocked;

	public GameObject level34Unlocked;

	public GameObject level35Unlocked;
	
	public GameObject level36Unlocked;
	
	public GameObject level37Unlocked;
	
	// Save game
	public int levelReached32;
	public int levelReached33;
	public int levelReached34;
	public int levelReached35;
	public int levelReached36;
	public int levelReached37;
	
	// Use this for initialization
	void Start () 
	{
		Time.timeScale = 1;
		AudioListener.pause = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		
		
		if(levelReached32 == 32)
		{
			print("32 isledi");
			// Level 32 pairs with fly2 and level 33 with fly3, so the fly index is the level
			// number minus 30.
			fly2.SetActive(true);
			level32Unlocked.SetActive(false);
			
			print("fly2 isledi");
		}
		else if(levelReached32 == 0)
			print("as");
		
		if(levelReached33 == 33)
		{
			print("33 isledi");
			fly3.SetActive(true);
			level33Unlocked.SetActive(false);
		}
		
		if(levelReached34 == 34)
		{
			fly4.SetActive(true);
			level34Unlocked.SetActive(false);
		}
		
		if(levelReached35 == 35)
		{
			fly5.SetActive(true);
			level35Unlocked.SetActive(false);
		}
		
		if(levelReached36 == 36)
		{
			fly6.SetActive(true);
			level36Unlocked.SetActive(false);
		}
		
		if(levelReached37 == 37)
		{
			fly7.SetActive(true);
			level37Unlocked.SetActive(false);
		}
		
			}
	
	void Main () 
	{
		// A missing key reads as 0, which leaves both objects of that level as they were set in
		// the scene.
		levelReached32 = PlayerPrefs.GetInt ("SavedLevel32");
		levelReached33 = PlayerPrefs.GetInt ("SavedLevel33");
		levelReached34 = PlayerPrefs.GetInt ("SavedLevel34");
		levelReached35 = PlayerPrefs.GetInt ("SavedLevel35");
		levelReached36 = PlayerPrefs.GetInt ("SavedLevel36");
		levelReached37 = PlayerPrefs.GetInt ("SavedLevel37");
		
		}		
	
}
