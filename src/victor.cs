/*
 * Touching this object's GUITexture activates ShownObject, deactivates the six other assigned
 * objects and plays Sound at this object's position.
 */
using UnityEngine;

[System.Serializable]
public class victor : MonoBehaviour
{
	public AudioClip Sound;
	[System.NonSerializedAttribute]
	public static bool ShowGUI;
	public GameObject hercul;
	public GameObject boeing;
	public GameObject airbus;
	public GameObject concord;
	public GameObject mulligan;
	public GameObject ShownObject;
	public GameObject BomberObject;

	public virtual void  Start (){
		ShowGUI = true;
	}
	
	public virtual void  Update (){
		if (Input.touchCount > 0) {
			// Every touch that begins on the texture this frame repeats the same switch, and the
			// result is the same each time.
			for( int i  = 0; i < Input.touchCount; ++i) {
				var touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position)) {
					guiTexture.enabled = true;
					hercul.SetActive(false);
					boeing.SetActive(false);
					mulligan.SetActive(false);
					airbus.SetActive(false);
					// ShownObject is activated before concord and BomberObject are deactivated, so
					// if it is also assigned as either of them, it ends up hidden.
					ShownObject.SetActive(true);
					concord.SetActive(false);
					BomberObject.SetActive(false);
					AudioSource.PlayClipAtPoint(Sound, transform.position);
				}
			}
			
		}
		
	}
	
	public virtual void  Main (){
		
	}
	
}
