/*
 * Turns this GUITexture into a touch button gated on levelReached33, which Main fills from
 * SavedLevel33 and so must run before the tap. Only at 33 does the tap clear SavedLevel50 through
 * SavedLevel56, store 52 under SavedLevel52, show loading and load OceanIndie4.
 */
using UnityEngine;

[System.Serializable]
public class game4 : MonoBehaviour {
	
	public AudioClip ClickSound;
	public static bool ShowGUI = false;
	
	public GameObject loading ;

	public int levelReached33;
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
							
						// Any other value, including the 0 that GetInt returns for a missing key,
						// leaves the tap with no effect beyond keeping the texture shown.
						if(levelReached33 == 33){
							PlayerPrefs.DeleteKey("SavedLevel50");
							PlayerPrefs.DeleteKey("SavedLevel51");
							PlayerPrefs.DeleteKey("SavedLevel52");
							PlayerPrefs.DeleteKey("SavedLevel53");
							PlayerPrefs.DeleteKey("SavedLevel54");
							PlayerPrefs.DeleteKey("SavedLevel55");
							PlayerPrefs.DeleteKey("SavedLevel56");
							PlayerPrefs.SetInt("SavedLevel52", 52);
							loading.SetActive(true);
							AudioSource.PlayClipAtPoint (ClickSound, transform.position);
							Application.LoadLevel("OceanIndie4");
				
							
						}
						}
					}
				}
			}
		}
	
	}
	
	
	
	public void Main () {
		
		levelReached33 = PlayerPrefs.GetInt("SavedLevel33");
	
	}
}
