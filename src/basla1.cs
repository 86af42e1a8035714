/*
 * Start button that hides TerLabel at Start. A touch beginning over its GUI texture shows TerLabel
 * and MenuPanel, then a coroutine loads scene OceanIndie after three seconds.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class basla1 : MonoBehaviour {
	public GUIText TerLabel;
	public GameObject MenuPanel;
	public static bool ShowGUI;
	public virtual void  Start (){
		TerLabel.enabled=false;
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
					TerLabel.enabled=true;
					MenuPanel.SetActive(true);
					// Every qualifying touch starts another delay coroutine, including touches in
					// later frames before the load happens.
					StartCoroutine(LoadLevelAfterDelay());
				}
			}
		}
	}
	public virtual IEnumerator  LoadLevelAfterDelay (){
		yield return new WaitForSeconds (3);
		Application.LoadLevel("OceanIndie");
	}

	public virtual void Main (){
	}
}
