/*
 * Touching this object's GUITexture plays Sound and rewrites the saved-level keys in PlayerPrefs.
 */
using UnityEngine;

[System.Serializable]
public class victorunlock : MonoBehaviour
{
	public AudioClip Sound;
	[System.NonSerializedAttribute]
	public static bool ShowGUI;

	public virtual void  Start (){
		ShowGUI = true;
	}
	
	public virtual void  Update (){
		if (Input.touchCount > 0) {
			for( int i  = 0; i < Input.touchCount; ++i) {
				var touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position)) {
					guiTexture.enabled = true;
					AudioSource.PlayClipAtPoint(Sound, transform.position);
					// All seven keys SavedLevel50 through SavedLevel56 are deleted first.
					// SavedLevel55 is then written as 55, so after a tap it is the only one of the
					// seven that remains.
					PlayerPrefs.DeleteKey("SavedLevel50");
					PlayerPrefs.DeleteKey("SavedLevel51");
					PlayerPrefs.DeleteKey("SavedLevel52");
					PlayerPrefs.DeleteKey("SavedLevel53");
					PlayerPrefs.DeleteKey("SavedLevel54");
					PlayerPrefs.DeleteKey("SavedLevel55");
					PlayerPrefs.DeleteKey("SavedLevel56");
					PlayerPrefs.SetInt("SavedLevel55", 55);
				}
			}
			
		}
		
	}
	
	public virtual void  Main (){
		
	}
	
}
