/*
 * Opens main-menu level buttons 1 to 15 from the progress saved by triggers such as
 * Level1_Unlocker. Main copies SavedLevel1 to SavedLevel15 from PlayerPrefs into the levelReached
 * fields. Update then runs every frame and, for each field equal to its level number, activates
 * the next level's unlocked object. Level 1 is open from the start, and buttons are only ever
 * turned on, never off.
 */
using UnityEngine;

public class MenuLevelLock : MonoBehaviour 
{
	public GUITexture level1Unlocked;
	public GUITexture level1Locked;
	
	public GameObject level2Unlocked;
	public GUITexture level2Locked;
	
	public GameObject level3Unlocked;
	public GUITexture level3Locked;
	
	public GameObject level4Unlocked;
	public GUITexture level4Locked;
	
	public GameObject level5Unlocked;
	public GUITexture level5Locked;
	
	public GameObject level6Unlocked;
	public GUITexture level6Locked;
	
	public GameObject level7Unlocked;
	public GUITexture level7Locked;
	
	public GameObject level8Unlocked;
	public GUITexture level8Locked;
	
	public GameObject level9Unlocked;
	public GUITexture level9Locked;
	
	public GameObject level10Unlocked;
	public GUITexture level10Locked;
	
	public GameObject level11Unlocked;
	public GUITexture level11Locked;
	
	public GameObject level12Unlocked;
	public GUITexture level12Locked;
	
	public GameObject level13Unlocked;
	public GUITexture level13Locked;
	
	public GameObject level14Unlocked;
	public GUITexture level14Locked;
	
	public GameObject level15Unlocked;
	public GUITexture level15Locked;
	
	// Save game
	public int levelReached1;
	public int levelReached2;
	public int levelReached3;
	public int levelReached4;
	public int levelReached5;
	public int levelReached6;
	public int levelReached7;
	public int levelReached8;
	public int levelReached9;
	public int levelReached10;
	public int levelReached11;
	public int levelReached12;
	public int levelReached13;
	public int levelReached14;
	public int levelReached15;
	
	// Use this for initialization
	void Start () 
	{
		// Resets the time scale and the audio pause, which a paused game scene may have left set.
		Time.timeScale = 1;
		AudioListener.pause = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		// Level 1 shows as unlocked both before any save (0) and after it is finished (1), but
		// only finishing it also opens level 2. Any other value leaves both level 1 textures as
		// they are.
		if(levelReached1 == 1) // LEVEL1 AÇIK
		{
			level1Unlocked.enabled = true;
			level1Locked.enabled = false;
			
			level2Unlocked.SetActive(true);
		}
		else if(levelReached1 == 0)
		{
			level1Unlocked.enabled = true;
			level1Locked.enabled = false;
		}
		
		// For example, Level2_Unlocker stores 2 in SavedLevel2, so levelReached2 becomes 2 and the
		// level 3 button activates.
		if(levelReached2 == 2)
		{
			print("asd");
			level3Unlocked.SetActive(true);
		}
		else if(levelReached2 == 0)
			print("as");
		
		if(levelReached3 == 3)
		{
			level4Unlocked.SetActive(true);
		}
		
		if(levelReached4 == 4)
		{
			level5Unlocked.SetActive(true);
		}
		
		if(levelReached5 == 5)
		{
			level6Unlocked.SetActive(true);
		}
		
		if(levelReached6 == 6)
		{
			level7Unlocked.SetActive(true);
		}
		
		if(levelReached7 == 7)
		{
			level8Unlocked.SetActive(true);
		}
		
		if(levelReached8 == 8)
		{
			level9Unlocked.SetActive(true);
		}
		
		if(levelReached9 == 9)
		{
			level10Unlocked.SetActive(true);
		}
		
		if(levelReached10 == 10)
		{
			level11Unlocked.SetActive(true);
		}
		
		if(levelReached11 == 11)
		{
			level12Unlocked.SetActive(true);
		}
		
		if(levelReached12 == 12)
		{
			level13Unlocked.SetActive(true);
		}
		
		if(levelReached13 == 13)
		{
			level14Unlocked.SetActive(true);
		}
		
		if(levelReached14 == 14)
		{
			level15Unlocked.SetActive(true);
		}
		
		
	}
	
	void Main () 
	{
		// Keys never written read as 0, so with no saved progress only level 1 is open.
		levelReached1 = PlayerPrefs.GetInt ("SavedLevel1");
		levelReached2 = PlayerPrefs.GetInt ("SavedLevel2");
		levelReached3 = PlayerPrefs.GetInt ("SavedLevel3");
		levelReached4 = PlayerPrefs.GetInt ("SavedLevel4");
		levelReached5 = PlayerPrefs.GetInt ("SavedLevel5");
		levelReached6 = PlayerPrefs.GetInt ("SavedLevel6");
		levelReached7 = PlayerPrefs.GetInt ("SavedLevel7");
		levelReached8 = PlayerPrefs.GetInt ("SavedLevel8");
		levelReached9 = PlayerPrefs.GetInt ("SavedLevel9");
		levelReached10 = PlayerPrefs.GetInt ("SavedLevel10");
		levelReached11 = PlayerPrefs.GetInt ("SavedLevel11");
		levelReached12 = PlayerPrefs.GetInt ("SavedLevel12");
		levelReached13 = PlayerPrefs.GetInt ("SavedLevel13");
		levelReached14 = PlayerPrefs.GetInt ("SavedLevel14");
		levelReached15 = PlayerPrefs.GetInt ("SavedLevel15");
	}		
	
}
