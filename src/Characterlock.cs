/*
 * Shows the level 22 to 27 buttons as unlocked or locked, based on saved progress. Main copies the
 * PlayerPrefs values SavedLevel21 to SavedLevel27 into the levelReached fields. Update checks
 * those fields every frame: when a value equals its level number, the next level's unlocked object
 * is activated and its locked texture is hidden. Nothing here ever relocks a button.
 */
using UnityEngine;

public class Characterlock : MonoBehaviour 
{
	public GameObject level22Unlocked;
	public GUITexture level22Locked;
	
	public GameObject level23Unlocked;
	public GUITexture level23Locked;
	
	public GameObject level24Unlocked;
	public GUITexture level24Locked;
	
	public GameObject level25Unlocked;
	public GUITexture level25Locked;
	
	public GameObject level26Unlocked;
	public GUITexture level26Locked;
	
	public GameObject level27Unlocked;
	public GUITexture level27Locked;
	
	// Save game
	public int levelReached21;
	public int levelReached22;
	public int levelReached23;
	public int levelReached24;
	public int levelReached25;
	public int levelReached26;
	public int levelReached27;
	
	// Use this for initialization
	void Start () 
	{
		// Restores normal time and unpaused audio in case the previous scene left them stopped.
		Time.timeScale = 1;
		AudioListener.pause = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		// A saved 21 means level 21 is finished, so level 22 opens; every check below follows the
		// same offset by one.
		if(levelReached21 == 21)
		{
			level22Unlocked.SetActive(true);
			level22Locked.enabled = false;
		}
		
		if(levelReached22 == 22)
		{
			print("asd");
			level23Unlocked.SetActive(true);
			level23Locked.enabled = false;
		}
		else if(levelReached22 == 0)
			print("as");
		
		if(levelReached23 == 23)
		{
			level24Unlocked.SetActive(true);
			level24Locked.enabled = false;
		}
		
		if(levelReached24 == 24)
		{
			level25Unlocked.SetActive(true);
			level25Locked.enabled = false;
		}
		
		if(levelReached25 == 25)
		{
			level26Unlocked.SetActive(true);
			level26Locked.enabled = false;
		}
		
		if(levelReached26 == 26)
		{
			level27Unlocked.SetActive(true);
			level27Locked.enabled = false;
		}
		
		
	}
	
	void Main () 
	{
		// GetInt returns 0 for a key that was never saved, which keeps the matching button locked.
		levelReached21 = PlayerPrefs.GetInt ("SavedLevel21");
		levelReached22 = PlayerPrefs.GetInt ("SavedLevel22");
		levelReached23 = PlayerPrefs.GetInt ("SavedLevel23");
		levelReached24 = PlayerPrefs.GetInt ("SavedLevel24");
		levelReached25 = PlayerPrefs.GetInt ("SavedLevel25");
		levelReached26 = PlayerPrefs.GetInt ("SavedLevel26");
		levelReached27 = PlayerPrefs.GetInt ("SavedLevel27");
	}		
}
