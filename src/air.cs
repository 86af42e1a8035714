/*
 * Touch button whose GUI texture shows only while the static ShowGUI flag is true. A touch
 * beginning over it plays a sound, activates airnav and deactivates the three option panels.
 */
using UnityEngine;


[System.Serializable]
public class air : MonoBehaviour {
	public static bool ShowGUI;
	public GameObject airnav;
	public GameObject OptionPanelA;
	public GameObject OptionPanelB;
	public GameObject OptionPanelC;
	public AudioClip ses;

	public virtual void  Start (){
		// Audio pause and time scale are global settings, so Start clears both when this object
		// starts.
		AudioListener.pause = false;
		Time.timeScale = 1;
		ShowGUI=true;
	}
	
	public virtual void  Update (){
		if (ShowGUI==true)
			guiTexture.enabled=true;
		else
			guiTexture.enabled=false;
		
		// check if GUI is shown
		if (ShowGUI==true && Input.touchCount > 0){
			for (int id = 0; id < Input.touchCount; id++){
				Touch touch = Input.GetTouch(id);
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position)){
					guiTexture.enabled=true;
					AudioSource.PlayClipAtPoint(ses, transform.position);
					airnav.SetActive(true);
					OptionPanelA.SetActive(false);
					OptionPanelB.SetActive(false);
					OptionPanelC.SetActive(false);
				}
			}
		}
	}

	public virtual void Main (){
	}
}
