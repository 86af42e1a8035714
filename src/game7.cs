/*
 * Turns this GUITexture into a touch button that shows loading, plays a click and loads the
 * OceanIndie7 scene.
 */
using UnityEngine;

[System.Serializable]
public class game7 : MonoBehaviour {
	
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
				// Every current touch is checked, so a tap by any finger that begins over the
				// texture starts the load.
				for (var i = 0; i < Input.touchCount; i++) {
					Touch touch = Input.GetTouch (i);
					if (touch.phase == TouchPhase.Began) {
						
						if (guiTexture.HitTest (touch.position)) {
							guiTexture.enabled = true;
							loading.SetActive(true);
							AudioSource.PlayClipAtPoint (ClickSound, transform.position);
							Application.LoadLevel("OceanIndie7");
							
							
						}
					}
				}
			}
		}
	
	}
	
	
	
	public void Main () {
		
		
	
	
	}
}
