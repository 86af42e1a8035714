/*
 * When a touch begins over its GUITexture, this plays ClickSound, deletes the PlayerPrefs keys
 * SavedLevel50 through SavedLevel56, and then sets SavedLevel51 to 51.
 */
using UnityEngine;
 
public class herculesunlock: MonoBehaviour {
	public AudioClip ClickSound;
	[System.NonSerialized]
	public static bool ShowGUI;
	void Start () 
	{
		ShowGUI = true;
	}	
	
	void Update () 	
	{	
	if(Input.touchCount > 0)
		{
			for (var i = 0; i < Input.touchCount; ++i) 
			{
				var touch = Input.GetTouch(i);		
				if (touch.phase == TouchPhase.Began && GetComponent<GUITexture>().HitTest(touch.position))
				{
				GetComponent<GUITexture>().enabled = true;
				AudioSource.PlayClipAtPoint(ClickSound,this.transform.position);
				PlayerPrefs.DeleteKey("SavedLevel50");
				PlayerPrefs.DeleteKey("SavedLevel51");
				PlayerPrefs.DeleteKey("SavedLevel52");
				PlayerPrefs.DeleteKey("SavedLevel53");
				PlayerPrefs.DeleteKey("SavedLevel54");
				PlayerPrefs.DeleteKey("SavedLevel55");
				PlayerPrefs.DeleteKey("SavedLevel56");
				// This runs after the deletes, so SavedLevel51 ends up as 51 and the other six
				// keys stay absent.
				PlayerPrefs.SetInt("SavedLevel51",51);
				}
			}
		}
	}
}
