/*
 * Back button whose GUI texture is visible while the static ShowGUI flag is true. A touch
 * beginning over it tints the texture, plays a sound and loads the scene esas.
 */
using UnityEngine;


[System.Serializable]
public class backgeri : MonoBehaviour {
	public static bool ShowGUI;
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
					guiTexture.enabled=true;
					// Color32 takes byte values from 0 to 255 for red, green, blue and alpha.
					guiTexture.color = new Color32 (0,255,170, 192);
					AudioSource.PlayClipAtPoint(ses, transform.position);
					Application.LoadLevel ("esas");
				}
			}
		}
	}

	public virtual void Main (){
	}
}
