/*
 * Shows the unlocked objects for levels 50 to 56, based on saved progress. Start hides all seven,
 * Main loads SavedLevel50 to SavedLevel56 into the levelReached fields, and Update activates the
 * objects whose field matches its level number.
 */
using UnityEngine;


public class LevelUnlockToggles : MonoBehaviour
{
	public GameObject Level50Unlocked;
	public GameObject Level51Unlocked;
	public GameObject Level52Unlocked;
	public GameObject Level53Unlocked;
	public GameObject Level54Unlocked;
	public GameObject Level55Unlocked;
	public GameObject Level56Unlocked;
	
	// Save game
	public int levelReached50;
	public int levelReached51;
	public int levelReached52;
	public int levelReached53;
	public int levelReached54;
	public int levelReached55;
	public int levelReached56;
	
	// Use this for initialization
	void Start () {
		// Every object starts hidden, so only saved levels appear.
		Level50Unlocked.SetActive(false);
		Level51Unlocked.SetActive(false);
		Level52Unlocked.SetActive(false);
		Level53Unlocked.SetActive(false);
		Level54Unlocked.SetActive(false);
		Level55Unlocked.SetActive(false);
		Level56Unlocked.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
		// The checks form one else-if chain, so each frame activates at most the first match. For
		// example, with levelReached50 = 50 and levelReached51 = 51, only Level50Unlocked turns
		// on, and Level51Unlocked stays hidden for as long as the first condition holds. Objects
		// that were activated stay active.
		if (levelReached50 == 50) // ARABA1AÇIK
		{
			Level50Unlocked.SetActive(true);
		}	
		else if (levelReached51 == 51)
		{
			Level51Unlocked.SetActive(true);
		}
		else if (levelReached52 == 52)
		{
			Level52Unlocked.SetActive(true);
		}
		else if (levelReached53 == 53)
		{
			Level53Unlocked.SetActive(true);
		}
		else if (levelReached54 == 54)
		{
			Level54Unlocked.SetActive(true);
		}
		else if (levelReached55 == 55)
		{
			Level55Unlocked.SetActive(true);
		}
		else if (levelReached56 == 56)
		{
			Level56Unlocked.SetActive(true);
		}
	}
	
	void Main () 
	{
		// Keys that were never written read as 0 and match no condition.
		levelReached50 = PlayerPrefs.GetInt ("SavedLevel50");
		levelReached51 = PlayerPrefs.GetInt ("SavedLevel51");
		levelReached52 = PlayerPrefs.GetInt ("SavedLevel52");
		levelReached53 = PlayerPrefs.GetInt ("SavedLevel53");
		levelReached54 = PlayerPrefs.GetInt ("SavedLevel54");
		levelReached55 = PlayerPrefs.GetInt ("SavedLevel55");
		levelReached56 = PlayerPrefs.GetInt ("SavedLevel56");
		
	}		
	}
