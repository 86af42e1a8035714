/*
 * Close button shown while the static ShowGUI flag is true. A touch beginning over its GUI texture
 * plays a sound and deactivates panel, Strike, start and EgPanel.
 */
using UnityEngine;


[System.Serializable]
public class close : MonoBehaviour {
	public static bool ShowGUI;
	public GameObject start;
	public GameObject panel;
	public GameObject Strike;
	public GameObject EgPanel;
	public AudioClip ses;
	public virtual void  Start (){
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
					AudioSource.PlayClipAtPoint(ses, transform.position);
					panel.SetActive(false);
					Strike.SetActive(false);
					start.SetActive(false);
					EgPanel.SetActive(false);
				}
			}
		}
	}

	public virtual void Main (){
	}
}
