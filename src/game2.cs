/*
 * Turns this GUITexture into a touch button that clears the keys SavedLevel50 through
 * SavedLevel56, stores 51 under SavedLevel51, shows loading, plays a click and loads OceanIndie2,
 * with no progress check.
 */
using UnityEngine;

[System.Serializable]
public class game2 : MonoBehaviour {
	
	public AudioClip ClickSound;
	public static bool ShowGUI = false;
	
	public GameObject loading ;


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
							PlayerPrefs.DeleteKey("SavedLevel50");
							PlayerPrefs.DeleteKey("SavedLevel51");
							PlayerPrefs.DeleteKey("SavedLevel52");
							PlayerPrefs.DeleteKey("SavedLevel53");
							PlayerPrefs.DeleteKey("SavedLevel54");
							PlayerPrefs.DeleteKey("SavedLevel55");
							PlayerPrefs.DeleteKey("SavedLevel56");
							// This is set after the deletes, so 51 is the only one of those seven
							// keys left; StartLevelButton then reads 0 for the rest and skips its
							// SavedLevel50 default.
							PlayerPrefs.SetInt("SavedLevel51", 51);
							loading.SetActive(true);
							AudioSource.PlayClipAtPoint (ClickSound, transform.position);
							Application.LoadLevel("OceanIndie2");
							

							
						}
					}
				}
			}
		}
	
	}
	
	
	
	public void Main () {
		
		
		
	

	}
}
