/*
 * Spends 80000 of the saved "umumixal" balance to unlock saved levels 22 and 33. Start reads the
 * balance and shows Threshold80kObject only when it is at least 80000. A tap that begins on the
 * GUITexture tints it, plays ClickSound, saves the new balance and both SavedLevel keys, then
 * reloads this scene.
 */
using UnityEngine;
public class LevelUnlockCost80kButton : MonoBehaviour
{	
	[System.NonSerialized]
	public static bool ShowGUI;
	public int umumixal;
	public int samalyotxal;	
	public AudioClip ClickSound;	
	public GameObject Threshold80kObject;
	
	void Start ()
	{		
		umumixal = PlayerPrefs.GetInt("umumixal");
		if(umumixal >= 80000) Threshold80kObject.SetActive(true);
		else Threshold80kObject.SetActive(false);	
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
				samalyotxal = 80000;
				// The cost comes off the balance read in Start, so 100000 leaves 20000.
				umumixal -= samalyotxal;
				PlayerPrefs.SetInt("umumixal",umumixal);				
				PlayerPrefs.SetInt("SavedLevel22",22);
				PlayerPrefs.SetInt("SavedLevel33",33);				
				// The reload runs Start again, so the threshold object reflects the lowered
				// balance.
				Application.LoadLevel (Application.loadedLevelName);	
				}
			}
		}
	}
}
