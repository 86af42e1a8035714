/*
 * Loads scene OceanIndie1 as soon as a touch begins over this object's GUI texture. Update never
 * reads the ShowGUI flag.
 */
using UnityEngine;


[System.Serializable]
public class basla2 : MonoBehaviour {
	public static bool ShowGUI;
	public virtual void  Start (){
		ShowGUI=true;
	}

	public virtual void  Update (){
		
		if (Input.touchCount > 0)
		{
			for (int id = 0; id < Input.touchCount; id++)
			{
				Touch touch = Input.GetTouch(id);
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
				{
					guiTexture.enabled=true;
					Application.LoadLevel("OceanIndie1");
				}
			}
		}
	}

	public virtual void Main (){
	}
}
