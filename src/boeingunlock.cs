/*
 * On a touch beginning over its GUI texture, plays a sound and rewrites the saved-level keys in
 * PlayerPrefs so that only one of them is left.
 */
using UnityEngine;


[System.Serializable]
public class boeingunlock : MonoBehaviour {
	public AudioClip ses;
	public static bool ShowGUI;
	public virtual void  Start (){
		ShowGUI=true;
	}

	public virtual void  Update (){
		
		if (Input.touchCount > 0)
		{
			for (int id = 0; id < Input.touchCount; id++)
			{
				Touch touch = Input.GetTouch(id);
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
				{
					guiTexture.enabled=true;
					AudioSource.PlayClipAtPoint(ses, transform.position);
					// All seven keys are cleared first. Afterwards SavedLevel54 holding 54 is the
					// only key from SavedLevel50 to SavedLevel56 that is present.
					PlayerPrefs.DeleteKey("SavedLevel50");
					PlayerPrefs.DeleteKey("SavedLevel51");
					PlayerPrefs.DeleteKey("SavedLevel52");
					PlayerPrefs.DeleteKey("SavedLevel53");
					PlayerPrefs.DeleteKey("SavedLevel54");
					PlayerPrefs.DeleteKey("SavedLevel55");
					PlayerPrefs.DeleteKey("SavedLevel56");
					PlayerPrefs.SetInt("SavedLevel54",54);
				}
			}
		}
	}

	public virtual void Main (){
	}
}
