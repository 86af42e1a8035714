/*
 * Selection button: a touch beginning over its GUI texture deactivates six other aircraft objects,
 * activates DwPanel and plays a click sound at this object's position.
 */
using UnityEngine;


[System.Serializable]
public class airbus : MonoBehaviour {
	public AudioClip ses;
	public static bool ShowGUI;
	public GameObject hercul;
	public GameObject boeing;
	public GameObject DwPanel;
	public GameObject concord;
	public GameObject mulligan;
	public GameObject victor;
	public GameObject b25;
	public virtual void  Start (){
		ShowGUI=true;
	}

	public virtual void  Update (){
		
		if (Input.touchCount > 0)
		{
			for (int id = 0; id < Input.touchCount; id++)
			{
				Touch touch = Input.GetTouch(id);
				// Each touch that began this frame over the texture runs the block again, so two
				// such touches in one frame repeat every step.
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
				{
					guiTexture.enabled=true;
					hercul.SetActive(false);
					boeing.SetActive(false);
					mulligan.SetActive(false);
					DwPanel.SetActive(true);
					victor.SetActive(false);
					concord.SetActive(false);
					b25.SetActive(false);
					AudioSource.PlayClipAtPoint(ses, transform.position);
				}
			}
		}
	}

	public virtual void Main (){
	}
}
