/*
 * Turns this GUITexture into a touch button that shows loading, plays a click and loads the
 * OceanIndie scene. Before loading, it stores 50 under SavedLevel50 if all seven levelReached
 * fields are 0. Main fills those fields from PlayerPrefs, so it must run before the tap for saved
 * values to count.
 */
using UnityEngine;

[System.Serializable]
public class StartLevelButton : MonoBehaviour {
	
	public AudioClip ClickSound;
	/// <summary>
	/// Static and shared by all instances; while it is false, Update hides the texture and ignores
	/// touches.
	/// </summary>
	public static bool ShowGUI = false;
	
	public GameObject loading ;
	
	public int levelReached50 ;
	public int levelReached51 ;
	public int levelReached52 ;
	public int levelReached53 ;
	public int levelReached54 ;
	public int levelReached55 ;
	public int levelReached56 ;

	// Use this for initialization	
	public void Start () {
		ShowGUI = true;
	}
	
	// Update is called once per frame
	public void Update () {
		if (ShowGUI == true)
			guiTexture.enabled = true;
		else
			guiTexture.enabled = false;
		
		if (ShowGUI == true) {
			if (Input.touchCount > 0) {
				for (var i = 0; i < Input.touchCount; i++) {
					Touch touch = Input.GetTouch (i);
					if (touch.phase == TouchPhase.Began) {
						
						if (guiTexture.HitTest (touch.position)) {
							guiTexture.enabled = true;
							loading.SetActive(true);
							if(levelReached50==0 && levelReached51==0 && levelReached52==0 && levelReached53==0 && levelReached54==0 &&levelReached55==0 && levelReached56==0) PlayerPrefs.SetInt("SavedLevel50",50);

							AudioSource.PlayClipAtPoint (ClickSound, transform.position);
							Application.LoadLevel("OceanIndie");
							
						}
					}
				}
			}
		}
	
	}
	
	
	
	public void Main () {
		
		
		
		// GetInt returns 0 for a missing key, so with no saved progress all seven fields become 0.
		levelReached50 = PlayerPrefs.GetInt("SavedLevel50");
		levelReached51 = PlayerPrefs.GetInt("SavedLevel51");
		levelReached52 = PlayerPrefs.GetInt("SavedLevel52");
		levelReached53 = PlayerPrefs.GetInt("SavedLevel53");
		levelReached54 = PlayerPrefs.GetInt("SavedLevel54");
		levelReached55 = PlayerPrefs.GetInt("SavedLevel55");
		levelReached56 = PlayerPrefs.GetInt("SavedLevel56");
		
	}
}
