/*
 * Turns this GUITexture into a touch button that plays a click, clears the keys SavedLevel50
 * through SavedLevel56, and then stores 52 under SavedLevel52.
 */
using UnityEngine;

[System.Serializable]
public class concordunlock : MonoBehaviour {

	public AudioClip ClickSound;
	public static bool ShowGUI = false;

	// Use this for initialization	
	public void Start () {
		ShowGUI = true;
	}
	
	// Update is called once per frame
	public void Update () {
		if(Input.touchCount > 0){
			for(var i = 0 ; i < Input.touchCount; i++){
				Touch touch = Input.GetTouch(i);
				if(touch.phase == TouchPhase.Began){
					
					if(guiTexture.HitTest(touch.position)){
						
						guiTexture.enabled = true;
						AudioSource.PlayClipAtPoint(ClickSound,transform.position);
						// Clearing all seven first leaves SavedLevel52 as the only one still set,
						// so GetInt reads 0 for the other six.
						PlayerPrefs.DeleteKey("SavedLevel50");
						PlayerPrefs.DeleteKey("SavedLevel51");
						PlayerPrefs.DeleteKey("SavedLevel52");
						PlayerPrefs.DeleteKey("SavedLevel53");
						PlayerPrefs.DeleteKey("SavedLevel54");
						PlayerPrefs.DeleteKey("SavedLevel55");
						PlayerPrefs.DeleteKey("SavedLevel56");
						PlayerPrefs.SetInt("SavedLevel52", 52);
					}
				}
				
			}
		}
	}
}
