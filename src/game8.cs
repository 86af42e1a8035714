/*
 * Turns this GUITexture into a touch button gated on levelReached35, which Main fills from
 * SavedLevel35 and so must run before the tap. Only at 35 does the tap clear SavedLevel50 through
 * SavedLevel56, store 54 under SavedLevel54, show loading and load OceanIndie8.
 */
using UnityEngine;

[System.Serializable]
public class game8 : MonoBehaviour {
	
	public AudioClip ClickSound;
	public static bool ShowGUI = false;
	
	public GameObject loading ;
	
	public int levelReached35;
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
						if(levelReached35 == 35){
							PlayerPrefs.DeleteKey("SavedLevel50");
							PlayerPrefs.DeleteKey("SavedLevel51");
							PlayerPrefs.DeleteKey("SavedLevel52");
							PlayerPrefs.DeleteKey("SavedLevel53");
							PlayerPrefs.DeleteKey("SavedLevel54");
							PlayerPrefs.DeleteKey("SavedLevel55");
							PlayerPrefs.DeleteKey("SavedLevel56");
							PlayerPrefs.SetInt("SavedLevel54", 54);
							loading.SetActive(true);
							AudioSource.PlayClipAtPoint (ClickSound, transform.position);
							Application.LoadLevel("OceanIndie8");
				
							
						}
						}
					}
				}
			}
		}
	
	}
	
	
	
	public void Main () {
		
		levelReached35 = PlayerPrefs.GetInt("SavedLevel35");
	
	}
}
