/*
 * Spends 30000 of the saved "umumixal" balance to unlock saved levels 21 and 32. Start reads the
 * balance and shows Threshold30kObject only when it is at least 30000. A tap that begins on the
 * GUITexture tints it, plays ClickSound, saves the new balance and both SavedLevel keys, then
 * reloads this scene.
 */
using UnityEngine;
public class LevelUnlockCost30kButton : MonoBehaviour
{	
	[System.NonSerialized]
	public static bool ShowGUI;
	public int umumixal;
	public int samalyotxal;	
	public AudioClip ClickSound;	
	public GameObject Threshold30kObject;
	
	void Start ()
	{	
		umumixal = PlayerPrefs.GetInt("umumixal");
		if(umumixal >= 30000) Threshold30kObject.SetActive(true);
		else Threshold30kObject.SetActive(false);	
		ShowGUI = true;	
	}
	
	void Update () {
		if(ShowGUI == true) GetComponent<GUITexture>().enabled = true;
		else GetComponent<GUITexture>().enabled = false;
		if(ShowGUI == true && Input.touchCount > 0)
		{
			for (var i = 0; i < Input.touchCount; ++i) 
			{
				var touch = Input.GetTouch(i);		
				if (touch.phase == TouchPhase.Began && GetComponent<GUITexture>().HitTest(touch.position))
				{
				GetComponent<GUITexture>().enabled = true;				
				GetComponent<GUITexture>().color = new Color32(0,255,170,192);
				AudioSource.PlayClipAtPoint(ClickSound,this.transform.position);
				samalyotxal = 30000;
				// The cost comes off the balance read in Start, so 45000 leaves 15000.
				umumixal -= samalyotxal;
				PlayerPrefs.SetInt("umumixal",umumixal);				
				PlayerPrefs.SetInt("SavedLevel21",21);
				PlayerPrefs.SetInt("SavedLevel32",32);				
				// The reload runs Start again, so the threshold object reflects the lowered
				// balance.
				Application.LoadLevel (Application.loadedLevelName);	
				}
			}
		}
	}
}
