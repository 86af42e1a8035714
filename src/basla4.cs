/*
 * Keeps its GUI texture visible only while the static ShowGUI flag is true. While the texture is
 * visible, a touch beginning over it loads scene OceanIndie3.
 */
using UnityEngine;


[System.Serializable]
public class basla4 : MonoBehaviour {
	public static bool ShowGUI;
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
					Application.LoadLevel ("OceanIndie3");
				}
			}
		}
	}

	public virtual void Main (){
	}
}
