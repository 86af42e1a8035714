/*
 * Spends 150000 of the saved "umumixal" balance to unlock saved levels 23 and 34. Start loads the
 * balance and shows Threshold150kObject only once the balance reaches 150000. A tap that begins on
 * the GUITexture tints it, plays ClickSound, saves the lowered balance and both SavedLevel keys,
 * then reloads the scene.
 */
using UnityEngine;
public class LevelUnlockCost150kButton : MonoBehaviour
{	
	[System.NonSerialized]
	public static bool ShowGUI;
	public int umumixal;
	public int samalyotxal;	
	public AudioClip ClickSound;	
	public GameObject Threshold150kObject;
	
	void Start ()
	{	
		umumixal = PlayerPrefs.GetInt("umumixal");
		if(umumixal >= 150000) Threshold150kObject.SetActive(true);
		else Threshold150kObject.SetActive(false);	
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
				samalyotxal = 150000;
				// This subtracts from the value read in Start, so a saved 200000 leaves 50000.
				umumixal -= samalyotxal;
				PlayerPrefs.SetInt("umumixal",umumixal);				
				PlayerPrefs.SetInt("SavedLevel23",23);
				PlayerPrefs.SetInt("SavedLevel34",34);				
				// Reloading runs Start again, which reads the new balance and checks the threshold
				// again.
				Application.LoadLevel (Application.loadedLevelName);	
				}
			}
		}
	}
}
