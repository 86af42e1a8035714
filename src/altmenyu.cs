/*
 * Copies the static ShowGUI flag onto MenuTexture each frame. While the texture is shown, a touch
 * beginning over it only sets it enabled again.
 */
using UnityEngine;


[System.Serializable]
public class altmenyu : MonoBehaviour {
	public static bool ShowGUI;
	public GUITexture MenuTexture;
	public virtual void  Start (){
		ShowGUI=true;
	}
	
	public virtual void  Update (){
		if (ShowGUI==true)
			MenuTexture.enabled=true;
		else
			MenuTexture.enabled=false;
		
		// check if GUI is shown
		if (ShowGUI==true && Input.touchCount > 0){
			for (int id = 0; id < Input.touchCount; id++){
				Touch touch = Input.GetTouch(id);
				if (touch.phase == TouchPhase.Began && MenuTexture.HitTest(touch.position))
					MenuTexture.enabled=true;
			}
		}
	}

	public virtual void Main (){
	}
}
